using System.Collections.Generic;
using System.IO;
using Google.Protobuf;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Maps each reply cmd to the protobuf message type of its body and parses bodies with that
    /// type's parser.
    /// </summary>
    public static class PBReflector
    {
        private static readonly Dictionary<uint, MessageParser> sParsers = new Dictionary<uint, MessageParser>();

        /// <summary>
        /// Registering a cmd again replaces its type.
        /// </summary>
        public static void Regist<T>(uint cmd) where T : IMessage<T>, new()
        {
            sParsers[cmd] = new MessageParser<T>(() => new T());
        }

        /// <summary>
        /// Parses the rest of the stream as the message registered for cmd; null for a cmd that
        /// was never registered.
        /// </summary>
        public static IMessage MakeInstance(uint cmd, Stream stream)
        {
            MessageParser parser;
            if (!sParsers.TryGetValue(cmd, out parser))
            {
                return null;
            }
            return parser.ParseFrom(stream);
        }
    }
}
