/*
 * Records which dice a player selected, as one flag per die, in a protobuf-serializable event
 * stamped with its creation time.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;

using RentaBex.PlayReal.Plugin.Domain.GameState;


namespace RentaBex.PlayReal.Samples.Domain.GameState.Events
{
    [Serializable]
    [ProtoContract]
    public class DiceSelected : IEvent
    {
        [ProtoMember(1)] public int PlayerLocalID { get; set; }
        [ProtoMember(2)] public long Time { get; set; }
        [ProtoMember(3)] public List<bool> SelectedDice = new List<bool>();

        public DiceSelected()
        {
        }

        public DiceSelected(int playerLocalID, List<bool> selectedDice)
        {
            PlayerLocalID = playerLocalID;
            SelectedDice.AddRange(selectedDice);
            // Local wall-clock time in 100-nanosecond ticks; the parameterless constructor leaves
            // it at zero.
            Time = DateTime.Now.Ticks;
        }
    }
}
