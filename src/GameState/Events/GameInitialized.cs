/*
 * Announces game setup as a protobuf-serializable event carrying the initiating player, a seed
 * value, the player count and a local-clock tick timestamp.
 */
using ProtoBuf;
using RentaBex.PlayReal.Plugin.Domain.GameState;
using System;

namespace RentaBex.PlayReal.Samples.Domain.GameState.Events
{
    [Serializable]
    [ProtoContract]
    public class GameInitialized : IEvent
    {
        [ProtoMember(1)]
        public int PlayerLocalID { get; set; }

        [ProtoMember(2)]
        public long Time { get; set; }

        /// <summary>
        /// Seed and CountPlayers are plain fields rather than properties; their ProtoMember numbers
        /// still include them when serialized.
        /// </summary>
        [ProtoMember(3)]
        public int Seed;

        [ProtoMember(4)]
        public int CountPlayers;

        public GameInitialized()
        {

        }

        public GameInitialized(int playerLocalID, int seed, int countPlayers)
        {
            PlayerLocalID = playerLocalID;
            Seed = seed;
            CountPlayers = countPlayers;
            Time = DateTime.Now.Ticks;
        }
    }
}
