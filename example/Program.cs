/*
 * Builds one sample of each of five game events and one message, sends each through a protobuf
 * write and read in memory, and prints the fields of the copy read back. RoundTrip is a static
 * local function, so the top-level statements above it can call it, and it infers the contract
 * type from its argument.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using RentaBex.PlayReal.Plugin.Domain.GameState;
using RentaBex.PlayReal.Samples.Domain.GameState.Events;
using RentaBex.PlayReal.Samples.Domain.Message;

// One short game: each event and the message go through protobuf and are printed as read back.
var game = RoundTrip(new GameInitialized(0, 1234, 2));
Console.WriteLine($"GameInitialized: player {game.PlayerLocalID}, seed {game.Seed}, players {game.CountPlayers}, time {game.Time}");

var rolled = RoundTrip(new DicesRolled(0, new List<int> { 0, 1, 2, 3, 4 }));
Console.WriteLine($"DicesRolled: player {rolled.PlayerLocalID}, dice [{string.Join(", ", rolled.DicesIndicesRolled)}], time {rolled.Time}");

var selected = RoundTrip(new DicesSelected(0, new List<bool> { true, false, true, false, false }));
Console.WriteLine($"DicesSelected: player {selected.PlayerLocalID}, selected [{string.Join(", ", selected.SelectedDices)}], time {selected.Time}");

var turn = RoundTrip(new TurnEnded(0));
Console.WriteLine($"TurnEnded: player {turn.PlayerLocalID}, time {turn.Time}");

var round = RoundTrip(new RoundEnded(1));
Console.WriteLine($"RoundEnded: player {round.PlayerLocalID}, time {round.Time}");

var message = RoundTrip(new Message(new GameStateBase(), MessageType.NextPlayer));
// GameStateBase has no members, so this line only shows whether the nested field came back, not
// any state inside it.
Console.WriteLine($"Message: type {message.MessageType}, game state {(message.GameState == null ? "none" : "present")}");

static T RoundTrip<T>(T value)
{
    var stream = new MemoryStream();
    Serializer.Serialize(stream, value);
    // After writing, the stream sits at its end; without rewinding, Deserialize would find nothing
    // to read and the copy would come back with every field unset.
    stream.Position = 0;
    return Serializer.Deserialize<T>(stream);
}
