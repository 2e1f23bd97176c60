/*
 * Manages one TCP connection and sends protobuf requests through it one at a time. A timer calls
 * Update on each tick to advance the connection state, check heartbeat timeouts, drive
 * AutoReconnect and look for requests that have gone unanswered too long. SendCmd with a response
 * id lets only one request wait at a time (CurRspId), queues the rest and drops any whose response
 * id is already pending. OnRsp, registered on the Bridge, clears the answered request and sends
 * the next one in the queue. Sent requests stay in mDictReqBufferInfo until they are answered, and
 * Dispose does not clear them, so DealWithNoBackCMD can resend them after reconnecting.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using IxriTro.Account;
using Google.Protobuf;
using System.Linq;
using System.Net.Sockets;

namespace JalsaTia.Scripts
{
    public class NetWorkManager : BaseNetWorkManager<JalsaTia.Scripts.NetWorkManager>
    {
        /// <summary>
        /// Threshold passed to GameTool.IsOverTm when deciding that a pending request has waited
        /// too long and the connection should be dropped.
        /// </summary>
        private const int REQ_ERRO_OVER_TIME = 10;    

        public HeartBeatLogic HeartBeatLogic { get; private set; }
        public AutoReconnect AutoReconnect { get; private set; }

        /// <summary>
        /// Gate for the timeout scan in UpdateNoBack; it is switched off when a timeout fires and
        /// switched back on by DealWithNoBackCMD.
        /// </summary>
        public bool NeedJudgeTimeOver { get; private set; }
        public void SetNeedJudgeTimeOver(bool v)
        {
            Logger.Log($"SetNeedJudgeTimeOver old:{NeedJudgeTimeOver},new:{v}");
            NeedJudgeTimeOver = v;
        }

        /// <summary>
        /// Scratch stream reused for every send: it is cleared, filled with the protobuf body plus
        /// two trailing bytes, then read back into mSendBuffer.
        /// </summary>
        MemoryStream mStreamCached;
        StreamTool mByteArray;
        /// <summary>
        /// Packet assembly buffer with the header at offset 0 and the body at offset 12; it starts
        /// at 1024 bytes and is only ever enlarged.
        /// </summary>
        byte[] mSendBuffer;
        bool mIsRequesting = false;
        
        /// <summary>
        /// All queues and buffers are created before OnRsp is registered on the Bridge, because
        /// OnRsp reads them.
        /// </summary>
        public NetWorkManager() : base()
        {
            mHasCmd = new HashSet<uint>();
            mQueReqInfo = new Queue<ReqInfo>() ;
            mDictReqBufferInfo = new XDictionary<uint, ReqCacheBufferInfo>();
            AutoReconnect = new AutoReconnect();
            mStreamCached = new MemoryStream();
            mStreamCached.SetLength(0);
            mStreamCached.Capacity = 1024;
            mByteArray = new StreamTool(12);
            mSendBuffer = new byte[1024];

            bridge = Bridge.Instance;
            Bridge.Instance.SetCallBack(OnRsp);
            // The heartbeat ids passed here are the same ids that SendCmd and OnRsp treat apart
            // from other requests.
            HeartBeatLogic = new HeartBeatLogic(this, bridge, E_NetCSCmd.HEARTBEAT_REQ, E_NetCSCmd.HEARTBEAT_RSP);
            // Update now runs on every GlobalFunction.GTimer tick.
            GlobalFunction.GTimer.AddUpdateHandler(Update);
        }

        /// <summary>
        /// Response ids that are in flight or queued; a second request that expects the same
        /// response id is rejected until OnRsp removes the id.
        /// </summary>
        HashSet<uint> mHasCmd;
        /// <summary>
        /// Requests waiting for the current one to be answered; OnRsp sends them in FIFO order.
        /// </summary>
        Queue<ReqInfo> mQueReqInfo;
        class ReqInfo:IXPoolable
        {
            public ushort reqId;
            public ushort rspId;
            public IMessage msg;  

            public int InPool { get; set; }
            public void Set(ushort reqId, ushort rspId, IMessage msg)
            {
                this.reqId = reqId;
                this.rspId = rspId;
                this.msg = msg;
            }

            public static XPool<ReqInfo> sPool = new XPool<ReqInfo>().AutoCleanup();
        }
        /// <summary>
        /// Sent, unanswered non-heartbeat requests keyed by the response id they await; each holds
        /// a time that UpdateNoBack checks and the data that DealWithNoBackCMD resends.
        /// </summary>
        XDictionary<uint, ReqCacheBufferInfo> mDictReqBufferInfo;
        public void Init()
        {
            // 注册协议
            ProtoBufCSRegister.RegisterPBMsg();
            NetRspDispatcher.Init();
            AutoReconnect.Init();
        }

        /// <summary>
        /// State transitions run first, so the heartbeat and timeout checks see the current
        /// NetState.
        /// </summary>
        protected override bool Update(float t)
        {
            UpdateNetState();
            UpdateHeartBeat(t);
            UpdateReConnect(t);
            UpdateNoBack(t);
            return false;
        }

        /// <summary>
        /// Moves CONNECTING to CONNECT and broadcasts CONNECTED once the client reports a
        /// connection, and disposes on NEED_DISPOSE or when a client in CONNECT state has lost its
        /// link.
        /// </summary>
        void UpdateNetState()
        {
            if (protocolClient == null)
            {
                return;
            }
            if (NetState == NETSTATE.NETSTATE_CONNECTING)
            {
                if (protocolClient.IsConnected)
                {
                    NetState = NETSTATE.NETSTATE_CONNECT;
                    //连接上服务器
                    E_NetMsg.sPipe.DispatchCmd("CONNECTED", null);
                }
            }
            else if (NetState == NETSTATE.NETSTATE_NEED_DISPOSE)
            {
                Dispose(true);
            }
            else if (NetState == NETSTATE.NETSTATE_CONNECT)
            {
                //判断在连接状态时，是否还在连接着
                if (!protocolClient.IsConnected)
                {
                    Dispose(true);
                }
            }
        }

        void UpdateHeartBeat(float t)
        {
            if (NetState == NETSTATE.NETSTATE_CONNECT)
            {
                HeartBeatLogic?.OnCheckingTimeout(t);               
            }
        }

        void UpdateReConnect(float t)
        {
            AutoReconnect.Update(t);
        }

        /// <summary>
        /// Drops the connection when any pending request is past REQ_ERRO_OVER_TIME, but only when
        /// a client exists, the state is neither CONNECTING nor DISCONNECTED, and NeedJudgeTimeOver
        /// is set.
        /// </summary>
        void UpdateNoBack(float t)
        {
            if (protocolClient == null)
            {
                return;
            }
            //如果在连接中不检查
            if (NetState == NETSTATE.NETSTATE_CONNECTING)
            {
                return;
            }
            if (NetState == NETSTATE.NETSTATE_DISCONNECTED)
            {
                return;
            }
            if (!NeedJudgeTimeOver)
            {
                return;
            }
            foreach (var kvp in mDictReqBufferInfo)
            {
                var time = kvp.Value.time;
                if(GameTool.IsOverTm(time, REQ_ERRO_OVER_TIME))
                {
                    Logger.LogError($"IsOverTm protocol:{kvp.Value.protocol},time:{time}");
                    // Turned off before disposing because Dispose keeps these stale entries, and
                    // they would otherwise fire again on every tick.
                    SetNeedJudgeTimeOver(false);
                    Dispose(true);
                    // One stale entry is enough to drop the link, so the scan stops there.
                    break;
                }
            }
        }

        /// <summary>
        /// Reports a failure to AutoReconnect when the device has no network, announces CONNECTED
        /// again if already connected, and otherwise calls ConnectServer on the client.
        /// </summary>
        public override void LoginServer()
        {
            if(!NetworkStatus.GetNetConnected())
            {
                AutoReconnect.NetFail();
                return;
            }
            Logger.Log("LoginServer");
            if (IsConnected())
            {
                Logger.Log("与服务器已经连接");
                //连接上服务器
                E_NetMsg.sPipe.DispatchCmd("CONNECTED", null);
                return;
            }

            try
            {
                // A new decoder and client are built only from DISCONNECTED or NONE; in any other
                // state the existing protocolClient is reused.
                if (NetState == NETSTATE.NETSTATE_DISCONNECTED || NetState == NETSTATE.NETSTATE_NONE)
                {
                    decoder = new NetStreamDecoderNet(bridge,18);
                    decoder.SetUp();
                    protocolClient = new TCPProtocolClient(GameConfig.SERVER_IP, GameConfig.SERVER_PORT, decoder,this);               
                }
                // Reset so that the next Dispose(true) can broadcast DISCONNECTED again for this
                // attempt.
                NetworkConfig.HaveSendDisconnetedCSMsg = false;
                ((TCPProtocolClient)protocolClient).ConnectServer();
            }
            catch (System.Exception ex)
            {
                Logger.LogException(ex);
                E_NetMsg.sPipe.DispatchCmd("CONNECT_EXCEPTION", ex.Message);
                Dispose(true);
            }
        }

        /// <summary>
        /// Response id that the in-flight request waits for; the two-argument SendCmd uses it as
        /// the key for the pending entry, so it has to be set before that call.
        /// </summary>
        public ushort CurRspId { get; private set; }

        public bool IsRequesting
        {
            get => mIsRequesting;
            set
            {
                Logger.Log($"IsRequesting set old:{mIsRequesting},new:{value}");
                mIsRequesting = value;
            }
        }

        /// <summary>
        /// When idle, sends the request at once and makes it current; when busy, queues it for
        /// OnRsp. Example: while idle, a request that expects 101 is sent and CurRspId becomes 101;
        /// a second request that expects 102 is queued; a repeat that expects 101 is logged and
        /// dropped until 101 arrives.
        /// </summary>
        public override void SendCmd(ushort reqId,ushort rspId, IMessage msg)
        {    
            if (!IsConnected())
            {
                Logger.LogError("SendCmd IsConnected() ==false");
                return;
            }
            Logger.Log($"==>SendCmd reqId:{reqId},rspId:{rspId},{msg}");
            if (!mHasCmd.Contains(rspId))
            {
                Logger.Log($"SendCmd mHasCmd not contains rspId:{rspId},IsRequesting:{IsRequesting}");
                mHasCmd.Add(rspId);
                if (!IsRequesting)
                {
                    IsRequesting = true;
                    // Set before sending because the lower overload keys the pending entry by
                    // CurRspId.
                    CurRspId = rspId;
                    SendCmd(reqId, msg);
                }
                else
                {
                    Logger.Log($"SendCmd Enqueue reqId:{reqId},rspId:{rspId}");
                    var rei = ReqInfo.sPool.Get(false);
                    rei.Set(reqId, rspId, msg);
                    mQueReqInfo.Enqueue(rei); 
                }
            }
            else
            {
                Logger.LogError($"SendCmd rspId:{rspId},has same send.pass");
            }
        }

        /// <summary>
        /// Builds the packet, sends it and, for non-heartbeat requests that were sent, records a
        /// pending entry under CurRspId. It does not touch the queue or mHasCmd.
        /// </summary>
        public override void SendCmd(ushort reqId,IMessage msg)
        {           
            if (reqId != E_NetCSCmd.HEARTBEAT_REQ)
            {
                Logger.Log($"SendCmd reqId:{reqId}");
            }            
            
            if (!IsConnected())
            {
                Logger.LogError("SendCmd IsConnected()==false return");
                return;
            }

            try
            {
                mStreamCached.SetLength(0);
                mStreamCached.Position = 0;

                // leaveOpen is true, so disposing the CodedOutputStream does not close
                // mStreamCached, which is reused on every send.
                using (var os = new CodedOutputStream(mStreamCached, true))
                {
                    msg.WriteTo(os);
                    os.Flush();
                }
                // Two fixed trailing bytes follow the body and are counted in msgSize and in the
                // header length.
                byte[] protectedData = new byte[2] { 13, 10 };
                mStreamCached.Write(protectedData, 0, protectedData.Length);
                mStreamCached.Position = 0;

                // Example: a 30-byte protobuf body gives msgSize 32 and a 44-byte packet.
                var msgSize = (int)mStreamCached.Length;
                if (mSendBuffer.Length < msgSize + 12)
                    Array.Resize(ref mSendBuffer, msgSize + 12);
                // Clearing removes bytes left over from a longer earlier packet.
                Array.Clear(mSendBuffer, 0, mSendBuffer.Length);

                WriteHead(reqId,msgSize);
                mStreamCached.Read(mSendBuffer, 12, msgSize); //body
                int outputSize = 12 + msgSize;
                // An exact-size copy is sent, because mSendBuffer may be longer than this packet.
                byte[] temp = new byte[outputSize];
                Array.Copy(mSendBuffer, temp, outputSize);

                bool isSuccess = protocolClient.SendData(temp,12 + msgSize);                
                if (reqId != E_NetCSCmd.HEARTBEAT_REQ)
                {
                    Logger.Log("Is send byte[] :" + reqId+"   " + string.Join("-", temp.Select(b => b.ToString("X2"))));
                }
                // Heartbeats are never tracked, so they never time out in UpdateNoBack and are
                // never resent.
                if (isSuccess && reqId != E_NetCSCmd.HEARTBEAT_REQ)
                {
                    Logger.Log($"SendCmd succ add to mDictReqBufferInfo.CurRspId:{CurRspId}");
                    mDictReqBufferInfo.Add(CurRspId, new ReqCacheBufferInfo().Set(reqId, CurRspId, NetworkConfig.TCPIndex,
                        12 + msgSize, mSendBuffer, msg));
                }
            }
            catch (Exception ex)
            {
                // Any serialization or send error drops the connection through Dispose(true).
                Logger.LogException(ex);
                Dispose(true);
            }
        }

        /// <summary>
        /// Bridge callback for each response id. It removes the matching pending entry and, if the
        /// id answers the current request, releases that id and sends the next queued request or
        /// marks the manager idle. Ids that do not match CurRspId only affect mDictReqBufferInfo.
        /// </summary>
        void OnRsp(uint rspId)
        {
            // 20001 (ErrMsgInfo) answers the request in flight in place of its own reply.
            if (rspId == E_NetCSCmd.cmd_logoned_squeeze)
            {
                rspId = CurRspId;
            }
            if(rspId != E_NetCSCmd.HEARTBEAT_RSP)
            {
                Logger.Log($"OnRsp:{rspId},mDictReqBufferInfo.ContainsKey(rspId):{mDictReqBufferInfo.ContainsKey(rspId)},CurRspId:{CurRspId},mQueReqInfo.Count:{mQueReqInfo.Count}");
            }
            if (mDictReqBufferInfo.ContainsKey(rspId))
            {
                mDictReqBufferInfo.Remove(rspId);
            }
            foreach(var kvp in mDictReqBufferInfo)
            {
                Logger.Log($"OnRsp show mDictReqBufferInfo kvp:{kvp.Key}");
            }
            if(CurRspId == rspId)
            {
                if (mHasCmd.Contains(rspId))
                {
                    mHasCmd.Remove(rspId);
                }
                if(mQueReqInfo.Count>0)
                {
                    var rqInfo = mQueReqInfo.Dequeue();
                    // CurRspId is updated before sending so that the new pending entry gets the
                    // dequeued request's response id.
                    CurRspId = rqInfo.rspId;
                    SendCmd(rqInfo.reqId, rqInfo.msg);
                }
                else
                {
                    IsRequesting = false;
                }
            }
        }

        /// <summary>
        /// Clears the queue and the duplicate guard but keeps mDictReqBufferInfo, so unanswered
        /// requests survive for DealWithNoBackCMD.
        /// </summary>
        public void OnNetworkDisconnected()
        {
            Logger.Log("OnNetworkDisconnected");
            IsRequesting = false;
            mHasCmd?.Clear();
            mQueReqInfo?.Clear();
        }

        //释放
        public override void Dispose()
        {
            // Setting DISCONNECTED first stops UpdateNetState and UpdateNoBack from acting, and
            // makes the next LoginServer build a new client.
            NetState = NETSTATE.NETSTATE_DISCONNECTED;
            OnNetworkDisconnected();
            IsRequesting = false;
            if (protocolClient != null)
            {
                protocolClient.Dispose();
                protocolClient = null;
            }
            if (decoder != null)
            {
                decoder.Dispose();
                decoder = null;
            }
        }

        /// <summary>
        /// Always broadcasts CONNECT_FAILED; DISCONNECTED is sent only when disposing is true and
        /// it has not been sent since the last LoginServer.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            Dispose();
            E_NetMsg.sPipe.DispatchCmd("CONNECT_FAILED", null);
            if (!NetworkConfig.HaveSendDisconnetedCSMsg && disposing)
            {
                NetworkConfig.HaveSendDisconnetedCSMsg = true;
                //断开连接
                E_NetMsg.sPipe.DispatchCmd("DISCONNECTED", null);
            }
        }

        /// <summary>
        /// Resends every request that never got a response, starting from the index of the last
        /// written header, then re-enables the timeout check. The resends go through the
        /// three-argument SendCmd, so they are serialized again.
        /// </summary>
        public void DealWithNoBackCMD()
        {
            Logger.Log($"DealWithNoBackCMD mDictReqBufferInfo.Count:{mDictReqBufferInfo.Count}");
            NetworkConfig.SetTCPIndex(ClientHeader.Current.index);
            // Entries are copied out and the dictionary is cleared first, because each successful
            // resend adds its entry back under the same key.
            List<ReqCacheBufferInfo> noBackInfos = new List<ReqCacheBufferInfo>();
            foreach(var kvp in mDictReqBufferInfo)
            {
                noBackInfos.Add(kvp.Value);
            }
            mDictReqBufferInfo.Clear();
            foreach (var info in noBackInfos)
            {
                // A resend is dropped and not restored if the link is down or its response id is
                // still in mHasCmd.
                SendCmd(info.protocol, info.backProtocol, info.msg);
            }
            SetNeedJudgeTimeOver(true);
        }

        //更换包体信息
        void WriteHead(ushort reqId,int msgSize)
        {
            // Fills the shared ClientHeader.Current and encodes it into mSendBuffer; data_len
            // counts header plus body, so a 32-byte body gives 44.
            var header = ClientHeader.Current;
            header.data_len = msgSize + 12;
            header.cmd = reqId;
            header.cmdsubid = (ushort)(reqId == E_NetCSCmd.HEARTBEAT_REQ ? 1 : 0);
            header.version = 0;
            // Every packet, heartbeats included, takes the next index; DealWithNoBackCMD later
            // reads it back from ClientHeader.Current.
            var tcpIndex = NetworkConfig.GetAutoIncrementTCPIndex();
            if (reqId != E_NetCSCmd.HEARTBEAT_REQ)
            {
                Logger.Log($"WriteHead reqId:{reqId},len:{msgSize + 12},version:{0},index:{tcpIndex}");
            }
            header.index = tcpIndex;
            mByteArray.Position = 0;
            header.Encode(mByteArray);
            mByteArray.Position = 0;
            // Exactly 12 bytes are copied, matching the body offset used in SendCmd.
            mByteArray.In.Read(mSendBuffer, 0, 12);     
        }
    }


}
