/*
 * Holds the protocol version written into every request header, plus a process-wide 16-bit TCP
 * index that wraps around.
 */
namespace JalsaTia.Scripts
{
    public static class NetworkConfig
    {
        /// <summary>
        /// 协议出现修改，这个值需要修改，客户端服务端保持一致
        /// </summary>
        public const ushort VERSION_ID = 2;

        /// <summary>
        /// 本次连接是否已经发过 DISCONNECTED，LoginServer 时清除
        /// </summary>
        public static bool HaveSendDisconnetedCSMsg { get; set; }

        // TCP部分
        public static ushort TCPIndex { get; private set; }

        public static void SetTCPIndex(ushort index)
        {
            Logger.Log($"SetTCPIndex new index:{index},old index:{TCPIndex}");
            TCPIndex = index;
        }

        /// <summary>
        /// Pre-increments, so the first call after SetTCPIndex(5) returns 6; from 65535 the ushort
        /// wraps and returns 0.
        /// </summary>
        public static ushort GetAutoIncrementTCPIndex()
        {
            TCPIndex++;
            return TCPIndex;
        }
    }
}
