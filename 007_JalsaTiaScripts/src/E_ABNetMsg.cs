/*
 * Names connection and reconnection events as string constants and owns a static Notifier, sPipe,
 * on which those names are registered and dispatched; listeners match by exact string, so sender
 * and listener must use the same constant.
 */
using UnityEngine;

namespace JalsaTia.Scripts
{
    public class E_ABNetMsg
    {
        public readonly static Notifier sPipe = new Notifier();

        public const string RECONNECT_BATTLE_SERVER = "RECONNECT_BATTLE_SERVER";
        public const string CONNECTED = "CONNECTED";
        public const string DISCONNECTED = "DISCONNECTED";
        public const string NETWORK_ERROR = "NETWORK_ERROR";
        public const string CONNECTING = "CONNECTING";
        public const string CONNECT_FAILED = "CONNECT_FAILED";
        public const string CONNECT_EXCEPTION = "CONNECT_EXCEPTION";
        public const string RECONNECTING = "RECONNECTING";
        public const string RECONNECT_SUCCESS = "RECONNECT_SUCCESS";
        public const string RECONNECT_FAILED = "RECONNECT_FAILED";
        public const string CONNECT_TIMEOUT = "CONNECT_TIMEOUT";
    }
}
