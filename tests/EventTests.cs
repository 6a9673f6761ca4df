/*
 * Uses xUnit to check that each event type and Message keep their fields through a protobuf write
 * and read. Every test goes through Read, which writes by the runtime type and reads as the
 * requested type. Because of this, the same helper also checks that the plural and singular dice
 * events can read each other's bytes. The last test pins the exact bytes of a Message, which fixes
 * its wire layout.
 */
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using RentaBex.PlayReal.Plugin.Domain.GameState;
using RentaBex.PlayReal.Samples.Domain.GameState.Events;
using RentaBex.PlayReal.Samples.Domain.Message;
using Xunit;

namespace RentaBex.PlayReal.Samples.Tests
{
    public class EventTests
    {
        /// <summary>
        /// Serializes the value as its own type and reads the bytes back as T.
        /// </summary>
        private static T Read<T>(object value)
        {
            var stream = new MemoryStream();
            // Writing by the runtime type rather than by T is what lets
            // TheTwoVersionsShareTheirTags write one event type and read the bytes as another.
            Serializer.NonGeneric.Serialize(stream, value);
            // Rewinding is needed because Deserialize reads from the current position, which is
            // the end after writing.
            stream.Position = 0;
            return Serializer.Deserialize<T>(stream);
        }

        [Fact]
        public void GameInitializedRoundTrips()
        {
            var sent = new GameInitialized(1, 1234, 3);
            var read = Read<GameInitialized>(sent);
            // Time is compared with the sent object's own value, so the test holds whatever Time
            // the constructor sets.
            Assert.Equal((1, sent.Time, 1234, 3), (read.PlayerLocalID, read.Time, read.Seed, read.CountPlayers));
        }

        [Fact]
        public void RolledEventsRoundTrip()
        {
            var dices = new DicesRolled(1, new List<int> { 0, 2, 4 });
            var readDices = Read<DicesRolled>(dices);
            Assert.Equal((1, dices.Time), (readDices.PlayerLocalID, readDices.Time));
            Assert.Equal(new[] { 0, 2, 4 }, readDices.DicesIndicesRolled);

            var dice = new DiceRolled(2, new List<int> { 3 });
            var readDice = Read<DiceRolled>(dice);
            Assert.Equal((2, dice.Time), (readDice.PlayerLocalID, readDice.Time));
            Assert.Equal(new[] { 3 }, readDice.DiceIndicesRolled);
        }

        [Fact]
        public void SelectedEventsRoundTrip()
        {
            var dices = new DicesSelected(1, new List<bool> { true, false, true });
            var readDices = Read<DicesSelected>(dices);
            Assert.Equal((1, dices.Time), (readDices.PlayerLocalID, readDices.Time));
            Assert.Equal(new[] { true, false, true }, readDices.SelectedDices);

            var dice = new DiceSelected(2, new List<bool> { false, true });
            var readDice = Read<DiceSelected>(dice);
            Assert.Equal((2, dice.Time), (readDice.PlayerLocalID, readDice.Time));
            Assert.Equal(new[] { false, true }, readDice.SelectedDice);
        }

        [Fact]
        public void TurnAndRoundEndsRoundTrip()
        {
            var turn = new TurnEnded(1);
            var readTurn = Read<TurnEnded>(turn);
            Assert.Equal((1, turn.Time), (readTurn.PlayerLocalID, readTurn.Time));

            var round = new RoundEnded(2);
            var readRound = Read<RoundEnded>(round);
            Assert.Equal((2, round.Time), (readRound.PlayerLocalID, readRound.Time));
        }

        [Fact]
        public void MessageRoundTripsWithItsGameState()
        {
            var read = Read<Message>(new Message(new GameStateBase(), MessageType.RollDices));
            // This checks presence only, since GameStateBase has no fields to compare.
            Assert.NotNull(read.GameState);
            Assert.Equal(MessageType.RollDices, read.MessageType);
        }

        [Fact]
        public void TheTwoVersionsShareTheirTags()
        {
            // The lists come through because both types put them under the same protobuf field
            // tag, and the read is checked in both directions.
            var rolled = Read<DiceRolled>(new DicesRolled(1, new List<int> { 0, 4 }));
            Assert.Equal(new[] { 0, 4 }, rolled.DiceIndicesRolled);
            Assert.Equal(new[] { 1 }, Read<DicesRolled>(new DiceRolled(2, new List<int> { 1 })).DicesIndicesRolled);

            var selected = Read<DiceSelected>(new DicesSelected(1, new List<bool> { true, false }));
            Assert.Equal(new[] { true, false }, selected.SelectedDice);
            Assert.Equal(new[] { false, true }, Read<DicesSelected>(new DiceSelected(2, new List<bool> { false, true })).SelectedDices);
        }

        [Fact]
        public void MessageTypeTravelsAsItsOrdinal()
        {
            var stream = new MemoryStream();
            Serializer.Serialize(stream, new Message(null, MessageType.NextPlayer));
            // 0x10 is the key for field 2 with the varint wire type (2 shifted left three bits,
            // type 0), and 3 is NextPlayer's numeric value. The null GameState adds no bytes.
            // Renumbering either the tag or the enum member changes this array.
            Assert.Equal(new byte[] { 0x10, 3 }, stream.ToArray());
        }
    }
}
