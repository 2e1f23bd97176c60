/// <summary>
/// .Net framework 4.5 可用
/// 即使用TCP通过net socket传输数据
/// </summary>
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Connects to a TCP endpoint asynchronously, keeps one read pending at a time into a 1024-byte
    /// buffer, and pushes each received chunk into the decoder's Buffer, while SendData writes to
    /// the stream synchronously. The endpoint is resolved once in the constructor, and
    /// ConnectServer must be called before SendData can succeed. A connect failure, a read
    /// exception or a zero-byte read sets the manager's NetState to NETSTATE_NEED_DISPOSE and then
    /// drops the manager reference, so later callbacks return early. Dispose closes the socket and
    /// clears fields once, guarded by DisposeFlag.
    /// </summary>
    public sealed class TCPProtocolClient : ProtocolClient
    {
        TcpClient mTcpClient;
        IPEndPoint mIPEndPoint;
        byte[] mRecvBuffer;
        NetStreamDecoderBase decoder;
        INetWorkManager mNetManager;

        public TCPProtocolClient(string ip,int port, NetStreamDecoderBase decoder,INetWorkManager manager)
        {
            this.decoder = decoder;

            // The same buffer is reused for every read, so one read delivers at most 1024 bytes,
            // and each chunk is pushed into decoder before the next BeginRead overwrites it.
            mRecvBuffer = new byte[1024];
            Logger.Log(ip+","+port);
            // GetHostAddresses accepts both host names and literal addresses, and only the first
            // result is used. If it returns an empty array, IPAddress.Parse is tried instead and
            // throws for anything that is not a literal address.
            IPAddress[] ips = Dns.GetHostAddresses(ip);
            IPAddress tempIP = null;
            if (ips != null && ips.Length > 0)
            {
                tempIP = ips[0];
                Logger.Log("IPAddress_IPV4/IPV6----Before：" + ip + "---After：" + tempIP);
            }
            else
            {
                tempIP = IPAddress.Parse(ip);
                Logger.Log("IPAddress_IPV4----Before：" + ip + "---After：" + tempIP);
            }

            mIPEndPoint = new IPEndPoint(tempIP, port);
            // The client is built for the resolved address family, so an IPv6 first result gives
            // an IPv6 socket.
            mTcpClient = new TcpClient(tempIP.AddressFamily);

            mNetManager = manager;
        }

        public void ConnectServer()
        {
            // BeginConnect returns at once, and OnConnectServer runs later when the attempt
            // completes.
            mNetManager.NetState = NETSTATE.NETSTATE_CONNECTING;
            ConnectingFlag = true;
            mTcpClient.BeginConnect(mIPEndPoint.Address, mIPEndPoint.Port, OnConnectServer, mTcpClient);
            
        }

        void OnConnectServer(IAsyncResult iar)
        {
            Logger.Log("OnConnectServer");
            // The flag is cleared before the guards below, so it reads false even when they return
            // early.
            ConnectingFlag = false;
            // Dispose sets mTcpClient to null, so a connect that completes after disposal ends
            // here.
            if (mTcpClient == null)
            {
                Logger.LogError("OnConnectServer mTcpClient == null return");
                E_NetMsg.sPipe.DispatchCmd("CONNECT_EXCEPTION", "ConnectServer TcpClient异常");
                return;
            }

            if (mNetManager == null)
            {
                Logger.LogError("OnConnectServer mNetManager == null return");
                E_NetMsg.sPipe.DispatchCmd("CONNECT_EXCEPTION", "ConnectServer NetManager异常");
                return;
            }
            
            try
            {
                // Function successful
                mTcpClient.EndConnect(iar);
                // 处理完成，继续下一步处理
                if (IsConnected)
                {
                    // This starts the receive loop. A failed connect throws from EndConnect and
                    // lands in the catch instead.
                    mTcpClient.GetStream().BeginRead(mRecvBuffer, 0, mRecvBuffer.Length, mAsyncCallback, null);
                }
            }
            catch (Exception e)
            {
                // Function failed.
                Logger.Log("TCPProtocolClient Deal Connect Fail : " + e);
                if (mNetManager != null)
                {
                    Logger.Log(mNetManager.GetType().Name);
                    // The manager is told to tear down, then the reference is dropped so this
                    // client signals it only once.
                    mNetManager.NetState = NETSTATE.NETSTATE_NEED_DISPOSE;
                    mNetManager = null;
                }
            }
        }

        #region public function
        /// <summary>
        /// 发送字节数组类数据
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="size"></param>
        public override bool SendData(byte[] buffer, int size)
        {
            try
            {
                // Every byte of buffer is logged as hex pairs, not just the first size bytes;
                // {0x01,0xAB} logs "01-AB". A null buffer throws here and returns false.
                Logger.Log("==>"+string.Join("-",(buffer.Select(b => b.ToString("X2")))));
                if (mTcpClient != null && IsConnected)
                {
                    // Only the first size bytes are written, and the call blocks until the stream
                    // accepts them.
                    mTcpClient.GetStream().Write(buffer,0,size);
                    return true;
                }
                else
                {
                    Logger.LogError("TCPProtocolClient 没有调用 ConnectServer()方法");
                }
            }
            catch (Exception e)
            {
                Logger.LogError(e);
            }
            return false;
        }

        public override bool IsConnected
        {
            get
            {
                if (mTcpClient != null)
                {
                    // TcpClient.Connected reflects the socket state as of its last I/O operation,
                    // not a live check.
                    if (mTcpClient.Connected)
                    {
                        return true;
                    }
                }
                else
                {
                    Logger.LogError("IsConnected false because mTcpClient==null");
                }
                return false;
            }
        }
        #endregion

        protected override void ReceiveCallBack(IAsyncResult iar)
        {
            try
            {
                // These guards end the read loop silently, without signalling the manager.
                if (mTcpClient == null)
                {
                    Logger.LogError("ReceiveCallBack mTcpClient == null return");
                    return;
                }

                if (!mTcpClient.Connected)
                {
                    Logger.LogError("ReceiveCallBack !mTcpClient.Connected return");
                    return;
                }

                if (mNetManager == null)
                {
                    Logger.LogError("ReceiveCallBack mNetManager == null return");
                    return;
                }

                var stream = mTcpClient.GetStream();
                // EndRead completes the pending BeginRead and returns how many bytes landed in
                // mRecvBuffer.
                int readSize = stream.EndRead(iar);
                // 当一方 Shutdow 的时候，也会收到读取内容为 0 的情况
                // 通过这种方式识别出是否连接中断
                if (readSize <= 0)
                {
                    Logger.LogError("~~~~~~服务器主动断开连接");
                    if (mNetManager != null)
                    {
                        Logger.Log("mNetManager.GetType().Name is : " + mNetManager.GetType().Name);
                        // This is the same teardown signal as a failed connect, sent at most once
                        // because the reference is then nulled.
                        mNetManager.NetState = NETSTATE.NETSTATE_NEED_DISPOSE;
                        mNetManager = null;
                    }
                    return;
                }

                // 数据放入 ByteArray
                decoder.Buffer.Push(mRecvBuffer, 0, readSize);

                // 继续接收
                if (mTcpClient.Connected)
                {
                    // The next read is issued only after the current chunk is pushed, so chunks
                    // reach the decoder in arrival order.
                    stream.BeginRead(mRecvBuffer, 0, mRecvBuffer.Length, mAsyncCallback, null);
                }
                else
                {
                    Logger.LogError("mTcpClient.Connected==false");
                }
            }
            catch (Exception e)
            {
                Logger.Log("TCPProtocolClient Receive Deal Fail : " + e);
               Logger.Log((mNetManager == null).ToString());
                if (mNetManager != null)
                {
                    Logger.Log(mNetManager.GetType().Name);
                    // Any exception, including one from EndRead after disposal, stops the loop and
                    // asks the manager to dispose.
                    mNetManager.NetState = NETSTATE.NETSTATE_NEED_DISPOSE;
                    mNetManager = null;
                }
            }
        }

        #region Override 2
        public override void Close()
        {
            Logger.Log("TcpClient.Close");
            // mTcpClient and DisposeFlag are left unchanged, so a later Dispose still runs its
            // full cleanup.
            mTcpClient.Close();
        }


        public override void Dispose()
        {
            Dispose(true);
            // Finalization is skipped because Dispose(true) has already released everything.
            GC.SuppressFinalize(this);
        }

        protected override void Dispose(bool disposing)
        {
            Logger.Log(string.Format("Dispose disposing:{0},DisposeFlag:{1}", disposing, DisposeFlag));
            // DisposeFlag makes repeated Dispose calls do nothing.
            if (!DisposeFlag)
            {
                if (mTcpClient != null)
                {
                    Logger.Log("TcpClient.Close");
                    mTcpClient.Close();
                    mTcpClient.TryDispose();
                    mTcpClient = null;
                }
                else
                {
                    Logger.LogError("TCPProtocolClient 没有调用 ConnectServer()方法");
                }

                // Only the Dispose() path clears references. A call with false closes the socket
                // without touching these fields.
                if (disposing)
                {
                    // No more delegate when releasing, release the object before releasing
                    mAsyncCallback = null;
                    mRecvBuffer = null;
                    mIPEndPoint = null;
                    decoder = null;
                    mNetManager = null;
                }

                DisposeFlag = true;
            }
        }
        #endregion
    }
}
