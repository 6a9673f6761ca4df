/*
 * Records which dice a player rolled, as a protobuf-serializable event stamped with its creation
 * time in local ticks.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;

using RentaBex.PlayReal.Plugin.Domain.GameState;


namespace RentaBex.PlayReal.Samples.Domain.GameState.Events
{
    [Serializable]
    [ProtoContract]
    public class DiceRolled : IEvent
    {
        [ProtoMember(1)] public int PlayerLocalID { get; set; }
        [ProtoMember(2)] public long Time { get; set; }
        [ProtoMember(3)] public List<int> DiceIndicesRolled = new List<int>();

        public DiceRolled()
        {
        }

        public DiceRolled(int playerLocalID, List<int> diceIndicesRolled)
        {
            PlayerLocalID = playerLocalID;
            // Copies the given indices into this event's own list, so later changes to the
            // caller's list leave the event unchanged.
            DiceIndicesRolled.AddRange(diceIndicesRolled);
            Time = DateTime.Now.Ticks;
        }
    }
}
