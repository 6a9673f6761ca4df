/*
 * Marks the end of a player's turn as a protobuf-serializable event with the player ID and a
 * local-clock tick timestamp.
 */
using System;
using RentaBex.PlayReal.Plugin.Domain.GameState;
using ProtoBuf;

namespace RentaBex.PlayReal.Samples.Domain.GameState.Events
{
    [Serializable]
    [ProtoContract]
    public class TurnEnded : IEvent
    {

        [ProtoMember(1)]
        public int PlayerLocalID { get; set; }

        [ProtoMember(2)]
        public long Time { get; set; }

        public TurnEnded()
        {

        }

        public TurnEnded(int playerLocalID)
        {
            PlayerLocalID = playerLocalID;
            Time = DateTime.Now.Ticks;
        }
    }
}
