/*
 * Gives each concrete server manager a singleton through T, plus the protocol client, decoder and
 * bridge fields it fills in. Connection is tracked in two places, the NetState flag and the
 * client's socket. Subclasses supply login, sending with or without an expected reply id, disposal
 * and the per-frame Update.
 */
using Google.Protobuf;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 服务器连接的基类：单例、连接状态、协议客户端、解码器和消息桥
    /// </summary>
    public abstract class BaseNetWorkManager<T> : SQSingleton<T>, INetWorkManager where T : class, new()
    {
        protected ProtocolClient protocolClient;
        protected NetStreamDecoderBase decoder;
        protected Bridge bridge;

        /// <summary>
        /// TCPProtocolClient 在连接和接收的回调里设置
        /// </summary>
        public NETSTATE NetState { get; set; }

        /// <summary>
        /// 已连上（NETSTATE_CONNECT）且 socket 仍连着
        /// </summary>
        public bool IsConnected()
        {
            // The null check makes this false before a protocol client has been created.
            return NetState == NETSTATE.NETSTATE_CONNECT && protocolClient != null && protocolClient.IsConnected;
        }

        public abstract void LoginServer();
        public abstract void SendCmd(ushort reqId, ushort rspId, IMessage msg);
        public abstract void SendCmd(ushort reqId, IMessage msg);
        public abstract void Dispose();
        public abstract void Dispose(bool disposing);

        /// <summary>
        /// 每帧由 GTimer 调用，返回 true 时移除
        /// </summary>
        protected abstract bool Update(float t);
    }
}
