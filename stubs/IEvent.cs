// Stand-in for the plugin SDK, which no registry serves.
namespace RentaBex.PlayReal.Plugin.Domain.GameState
{
    /// <summary>
    /// Marks a game event; no member is called through it.
    /// </summary>
    public interface IEvent
    {
    }
}
