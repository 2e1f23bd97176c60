/*
 * Counts down a retry timer from the frame time passed to Update and calls LoginServer when it
 * runs out. Connection events from E_NetMsg stop or restart the timer, and Init must be called for
 * those events to arrive.
 */
namespace JalsaTia.Scripts
{
    /// <summary>
    /// 自动重连：连接失败或断开后每 RECONNECT_INTERVAL 秒重连一次；连上后（第一次连上也是）
    /// 调用 DealWithNoBackCMD，补发没有回应的请求并打开超时检查
    /// </summary>
    public class AutoReconnect
    {
        const float RECONNECT_INTERVAL = 3f;

        bool mWaiting;
        float mLeft;
        /// <summary>
        /// 上次连上之后又断开过（或者还没连上过）
        /// </summary>
        bool mNeedDeal = true;

        public void Init()
        {
            E_NetMsg.sPipe.Regist("CONNECTED", OnConnected);
            E_NetMsg.sPipe.Regist("CONNECT_FAILED", OnConnectFailed);
        }

        /// <summary>
        /// 没有网络或连接失败：RECONNECT_INTERVAL 秒后重连
        /// </summary>
        public void NetFail()
        {
            // Each failure restarts the countdown at the full interval, even if a countdown was
            // already running.
            mNeedDeal = true;
            mWaiting = true;
            mLeft = RECONNECT_INTERVAL;
        }

        void OnConnectFailed(ref EventArguments ea)
        {
            NetFail();
        }

        void OnConnected(ref EventArguments ea)
        {
            mWaiting = false;
            // Only the first CONNECTED after a failure replays pending requests; repeated
            // CONNECTED messages do nothing more.
            if (mNeedDeal)
            {
                mNeedDeal = false;
                NetWorkManager.Instance.DealWithNoBackCMD();
            }
        }

        public void Update(float t)
        {
            if (!mWaiting)
            {
                return;
            }
            mLeft -= t;
            if (mLeft <= 0)
            {
                // Cleared before LoginServer, so one expiry makes one attempt; a further attempt
                // needs another failure event.
                mWaiting = false;
                Logger.Log("AutoReconnect LoginServer");
                NetWorkManager.Instance.LoginServer();
            }
        }
    }
}
