/*
 * Describes which dice a player selected as a protobuf-serializable event with one flag per list
 * position and a local-clock tick timestamp set by the second constructor.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using RentaBex.PlayReal.Plugin.Domain.GameState;

namespace RentaBex.PlayReal.Samples.Domain.GameState.Events
{
    [Serializable]
    [ProtoContract]
    public class DicesSelected : IEvent
    {

        [ProtoMember(1)]
        public int PlayerLocalID { get; set; }

        [ProtoMember(2)]
        public long Time { get; set; }

        [ProtoMember(3)]
        public List<bool> SelectedDices = new List<bool>();

        public DicesSelected()
        {

        }

        public DicesSelected(int playerLocalID, List<bool> selectedDices)
        {
            PlayerLocalID = playerLocalID;
            // Copies the flags, so the caller's list can change afterwards; the parameterless
            // constructor leaves the list empty.
            SelectedDices.AddRange(selectedDices);
            Time = DateTime.Now.Ticks;
        }
    }
}
