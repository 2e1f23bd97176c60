/*
 * Keeps two timers advanced by OnCheckingTimeout: one since the last send, and one since the last
 * response, which the registered response handler resets. The timeout check runs before sending,
 * so an expired link is dropped without a final heartbeat.
 */
using Google.Protobuf;
using IxriTro.Account;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 心跳：连接中每 HEART_INTERVAL 秒发一次心跳请求；超过 HEART_TIMEOUT 秒没有收到心跳回应就断开，
    /// 交给 AutoReconnect 重连
    /// </summary>
    public class HeartBeatLogic
    {
        const float HEART_INTERVAL = 3f;
        const float HEART_TIMEOUT = 10f;

        NetWorkManager mManager;
        ushort mReqId;
        float mSinceSend;
        float mSinceRsp;

        public HeartBeatLogic(NetWorkManager manager, Bridge bridge, ushort reqId, ushort rspId)
        {
            mManager = manager;
            mReqId = reqId;
            bridge.Regist(rspId, OnHeartBeatRsp);
        }

        void OnHeartBeatRsp(IMessage msg)
        {
            mSinceRsp = 0;
        }

        /// <summary>
        /// 连接中每帧调用，t 是这一帧的时间
        /// </summary>
        public void OnCheckingTimeout(float t)
        {
            mSinceSend += t;
            mSinceRsp += t;
            // With no replies, requests go out at 3, 6 and 9 seconds before the 10-second limit
            // passes.
            if (mSinceRsp > HEART_TIMEOUT)
            {
                Logger.LogError("心跳超时，断开连接");
                // Zeroed so that a later call does not time out again straight away.
                mSinceRsp = 0;
                mManager.Dispose(true);
                return;
            }
            if (mSinceSend >= HEART_INTERVAL)
            {
                mSinceSend = 0;
                mManager.SendCmd(mReqId, new HeartBeatReq());
            }
        }
    }
}
