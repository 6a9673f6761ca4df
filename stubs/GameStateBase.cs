// Stand-in for the plugin SDK, which no registry serves.
using ProtoBuf;

namespace RentaBex.PlayReal.Plugin.Domain.GameState
{
    /// <summary>
    /// A game state carried by a message; not abstract, so it reads back with no subtype
    /// registration.
    /// </summary>
    [ProtoContract]
    public class GameStateBase
    {
    }
}
