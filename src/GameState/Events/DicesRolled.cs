/*
 * Describes one player's dice roll as a protobuf-serializable event holding the player, the
 * indices of the rolled dice and a local-clock tick timestamp set by the second constructor.
 */
using System;
using System.Collections.Generic;
using RentaBex.PlayReal.Plugin.Domain.GameState;
using ProtoBuf;

namespace RentaBex.PlayReal.Samples.Domain.GameState.Events
{
    [Serializable]
    [ProtoContract]
    public class DicesRolled : IEvent
    {
        [ProtoMember(1)]
        public int PlayerLocalID { get; set; }

        [ProtoMember(2)]
        public long Time { get; set; }

        [ProtoMember(3)]
        public List<int> DicesIndicesRolled = new List<int>();

        public DicesRolled()
        {

        }

        public DicesRolled(int playerLocalID, List<int> dicesIndicesRolled)
        {
            PlayerLocalID = playerLocalID;
            // Copies the indices, so later edits to the caller's list leave the event unchanged; a
            // null list throws.
            DicesIndicesRolled.AddRange(dicesIndicesRolled);
            Time = DateTime.Now.Ticks;
        }
    }
}
