/*
 * Pairs a game state with a type tag so both travel together as one protobuf-serialized message.
 */
using RentaBex.PlayReal.Plugin.Domain.GameState;
using RentaBex.PlayReal.Plugin.Domain.Message;
using ProtoBuf;

namespace RentaBex.PlayReal.Samples.Domain.Message
{
    [ProtoContract]
    public class Message : IMessage
    {
        [ProtoMember(1)]
        public GameStateBase GameState;

        [ProtoMember(2)]
        public MessageType MessageType;

        public Message()
        {
        }

        /// <summary>
        /// Stores the given state reference as is, including null.
        /// </summary>
        public Message(GameStateBase gameState, MessageType messageType)
        {
            GameState = gameState;
            MessageType = messageType;
        }
    }
}
