// Stand-in for the plugin SDK, which no registry serves.
namespace RentaBex.PlayReal.Plugin.Domain.Message
{
    /// <summary>
    /// Marks a message; no member is called through it.
    /// </summary>
    public interface IMessage
    {
    }
}
