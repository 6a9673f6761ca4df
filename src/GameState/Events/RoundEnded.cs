/*
 * Marks the end of a round as a protobuf-serializable event holding only the player ID and a tick
 * timestamp.
 */
using System;
using RentaBex.PlayReal.Plugin.Domain.GameState;
using ProtoBuf;

namespace RentaBex.PlayReal.Samples.Domain.GameState.Events
{
    [Serializable]
    [ProtoContract]
    public class RoundEnded : IEvent
    {

        [ProtoMember(1)]
        public int PlayerLocalID { get; set; }

        [ProtoMember(2)]
        public long Time { get; set; }

        public RoundEnded()
        {

        }

        public RoundEnded(int playerLocalID)
        {
            PlayerLocalID = playerLocalID;
            // DateTime.Now is local time, so the ticks depend on the machine's time zone.
            Time = DateTime.Now.Ticks;
        }
    }
}
