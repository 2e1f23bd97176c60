/*
 * Sends commands to a connected Bluetooth peripheral one at a time and routes each reply back to
 * the caller's callback. Callers queue a request with a callback. DealWithSend sends one request,
 * maps its request code to the expected reply code, and registers the callback under that reply
 * code with a timeout that resends the request or finally gives up. Reply handlers registered in
 * InitEvent reset the heartbeat miss counter, update device state such as glass state and battery
 * level, and call DealCMDCallback. That method releases the send lock, starts the next send and
 * then runs the callback. Connection events start a repeating heartbeat check and a battery poll.
 * Disconnect or failure events drop all pending sends and timers, then reconnect or offer to, up
 * to a retry limit.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Linq;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Single shared instance, so the send lock, queue and callback tables below are shared by
    /// every caller.
    /// </summary>
    public class Peripheral : SQSingleton<Peripheral>
    {
        /// <summary>
        /// Pairs a request with the caller's callback. After a timeout the same instance stays in
        /// mCurSendCacheData, so a resend reuses this request object.
        /// </summary>
        public class SendCacheData
        {
            public Request Req { get; private set; }
            public Action<ushort,ushort> ReqCallback { get; private set; }
            public SendCacheData (Request req,Action<ushort,ushort> callback)
            {
                Req = req;
                ReqCallback = callback;
            }
        }
        /// <summary>
        /// Holds the internal callback that DealCMDCallback invokes, together with the request it
        /// answers. That request is passed back as the callback's third argument.
        /// </summary>
        public class SendCallbackData
        {
            public Action<ushort, ushort,SendCacheData> Callback { get; private set; }

            private SendCacheData mSendData;
            /// <summary>
            /// The setter is private and only the constructor assigns it, so the log line runs once
            /// per instance.
            /// </summary>
            public SendCacheData SendData { get { return mSendData; } private set {
                    mSendData = value;
                    Logger.Log(string.Format("{0}",mSendData));
                } }
            public SendCallbackData (Action<ushort,ushort,SendCacheData> callback,SendCacheData sendData)
            {
                Callback = callback;
                SendData = sendData;
            }
        }
        /// <summary>
        /// Keyed by reply code, not request code, so at most one callback can wait per reply code;
        /// registering another for the same code replaces the entry.
        /// </summary>
        private XDictionary<uint, SendCallbackData> mSendCallbackDict;//协议对应的回调
        /// <summary>
        /// Pending timeout per reply code. SetCMDCallback replaces it and DealCMDCallback cancels
        /// it.
        /// </summary>
        private XDictionary<uint, TimeoutInfo> mSendCallbackTInfoDict;//协议对应的计数定时器
        /// <summary>
        /// Timeout count per reply code. It is shared by every request that expects the same reply.
        /// </summary>
        private XDictionary<uint, int> mSendCallbackTimesInfoDict;//缓存的操作次数数据
        private Queue<SendCacheData> mSendDataQueue;
        /// <summary>
        /// True while one request is waiting for its reply; DealWithSend does nothing until a
        /// reply, a resend timeout, a dismissed give-up tip or a teardown clears it.
        /// </summary>
        private bool mIsDoingSend = false;
        private TimeoutInfo mHeartTimeoutInfo;//心跳检测定时器
        private TimeoutInfo mElecticTimeoutInfo;//申请电池电量协议
        /// <summary>
        /// Heartbeat ticks since the last reply of any kind; every reply handler sets it back to 0.
        /// </summary>
        private int mNoRespHeartTimes = 0;
        /// <summary>
        /// The request currently on the air. It is kept after a timeout so DealWithSend picks it
        /// again, ahead of the queue, for a resend.
        /// </summary>
        private SendCacheData mCurSendCacheData;
        /// <summary>
        /// Battery poll interval passed to the repeating timer. It starts at 180, and each
        /// successful battery reply sets it to 180 or 60.
        /// </summary>
        private int mCurElecticTime = 180;
        /// <summary>
        /// Low-battery warning stage from 0 to 2. Each stage fires once until the status leaves 1
        /// or the connection ends.
        /// </summary>
        private int mCurElecticStep = 0;
        private ushort mBElectic;
        /// <summary>
        /// Every assignment dispatches the update event, even when the value has not changed.
        /// </summary>
        public ushort BElectic { get { return mBElectic; } private set { mBElectic = value;
                PanelEventsCenter.sNotifier.DispatchCmdInt("B_UPDATE_ELECTIC", mBElectic);
            } }
        private ushort mBElecticStatus;
        public ushort BElecticStatus { get { return mBElecticStatus; } private set { mBElecticStatus = value;
                PanelEventsCenter.sNotifier.DispatchCmdInt("B_UPDATE_ELECTIC_STATUS", mBElecticStatus);
            } }
        private ushort mGlassState;
        public ushort GlassState { get { return mGlassState; } private set { mGlassState = value;
                PanelEventsCenter.sNotifier.DispatchCmdInt(PanelEvents.B_UPDATE_GLASSSTATE, mGlassState);
            } }
        /// <summary>
        /// Consecutive failed connects plus disconnects. Only Init and a successful connection
        /// reset it, so both kinds of event add to the same count.
        /// </summary>
        private int mRepeatConnectTimes = 0;
        private bool mPauseAutoConnect = false;

        /// <summary>
        /// Must run before any other member, because it creates the queue and dictionaries that the
        /// send path and timer callbacks use. Calling it again replaces them and calls InitEvent
        /// again.
        /// </summary>
        public void Init()
        {
            mRepeatConnectTimes = 0;
            mSendCallbackDict = new XDictionary<uint, SendCallbackData>();
            mSendCallbackTInfoDict = new XDictionary<uint, TimeoutInfo>();
            mSendCallbackTimesInfoDict = new XDictionary<uint, int>();
            mSendDataQueue = new Queue<SendCacheData>();
            SQSingleton<BInput>.Instance.Init();
            InitEvent();
        }
        /// <summary>
        /// 请求发送某个协议并加入发送队列。
        /// </summary>
        /// <param name="request"></param>
        /// <param name="callback"></param>
        public void AddToSendQueue(Request request,Action<ushort,ushort> callback)
        {
            // Appended at the back; a request being resent is held in mCurSendCacheData, so it
            // always goes out before anything queued here.
            mSendDataQueue.Enqueue(new SendCacheData(request, callback));
            DealWithSend();
        }
        /// <summary>
        /// Sends at most one request: the in-flight one when resending, otherwise the oldest queued
        /// one. It does nothing while a send is in progress or when nothing is waiting.
        /// </summary>
        private void DealWithSend()
        {
            Logger.Log(string.Format("DealWithSend mIsDoingSend:{0},mSendDataQueue:{1}",mIsDoingSend,mSendDataQueue.Count));
            if (mIsDoingSend)
            {
                Logger.Log(string.Format("DealWithSend mIsDoingSend:{0} return.please wait for a while", mIsDoingSend));
                return;
            }
            SendCacheData mSendData = null;
            //如果当前执行队列不为空，选择当前执行队列
            if(mCurSendCacheData != null)
            {
                mSendData = mCurSendCacheData;
            }
            //如果当前执行队列为空,选择发送队列，先进先出
            else if (mSendDataQueue.Count > 0)
            {
                mSendData = mSendDataQueue.Dequeue();
            }
            if(mSendData != null && mSendData.Req != null)
            {
                // Only the request codes in this switch expect a reply; any other request gets
                // backCmd 0 and is dropped below without being sent or having its callback run.
                ushort sendCmd = mSendData.Req.GetProtocol();
                ushort backCmd = 0;
                switch (sendCmd)
                {
                    case NetProtocols.cmd_req_bt_inquiry_hardware:
                        backCmd = NetProtocols.cmd_resp_bt_inquiry_hardware;
                        break;
                    case NetProtocols.cmd_req_bt_rest_hardware:
                        backCmd = NetProtocols.cmd_resp_bt_rest_hardware;
                        break;
                    case NetProtocols.cmd_req_bt_set_param:
                        backCmd = NetProtocols.cmd_resp_bt_set_param;
                        break;
                    case NetProtocols.cmd_req_bt_light_control:
                        backCmd = NetProtocols.cmd_resp_bt_light_control;
                        break;
                    case NetProtocols.cmd_req_bt_set_b_input:
                        backCmd = NetProtocols.cmd_resp_bt_set_b_input;
                        break;
                    case NetProtocols.cmd_req_bt_set_bluetoothname:
                        backCmd = NetProtocols.cmd_resp_bt_set_bluetoothname;
                        break;
                    case NetProtocols.cmd_req_bt_back_electric:
                        backCmd = NetProtocols.cmd_resp_bt_back_electric;
                        break;
                    case NetProtocols.cmd_req_bt_glasses_rest:
                        backCmd = NetProtocols.cmd_resp_bt_glasses_rest;
                        break;
                }
                Logger.Log(string.Format("DealWithSend sendCmd:{0},backCmd:{1}", sendCmd, backCmd));
                if (backCmd != 0)
                {
                    // The lock, the callback entry and its timeout all exist before Send is
                    // called, so a reply handled during or after Send finds them in place.
                    mIsDoingSend = true;
                    // The callback is keyed by reply code. An earlier request's entry for the
                    // same code was taken by its reply, or dropped on giving up or disconnect.
                    SetCMDCallback(backCmd, mSendData, (code,cmd, reqData) =>
                    {
                        Logger.Log(string.Format("SetCMDCallback back:{0},code:{1},cmd:{2}", backCmd, code,cmd));
                        if (reqData != null && reqData.ReqCallback != null)
                        {
                            reqData.ReqCallback(code,cmd);
                        }
                        else
                        {
                            Logger.LogError("这里怎么会没有REQ 或者Req.ReqCallback");
                        }
                    });
                    // Remembered so the timeout handler can resend the same request through
                    // DealWithSend.
                    mCurSendCacheData = mSendData;
                    mSendData.Req.Send();
                }
                else
                {
                    // An unmapped request is discarded and the next one is tried. The recursion
                    // stops once the queue is empty, because mSendData is then null and nothing is
                    // sent.
                    mCurSendCacheData = null;
                    DealWithSend();
                }
            }
        }
        /// <summary>
        /// 调整当前播放状态 播放光机转轮 自适应转动 （（结束为准镜为当前镜框度数））
        /// </summary>
        /// <param name="curGlassParameter">当前镜框</param>
        /// <param name="nextGlassParameter">下一种镜框</param>
        /// <param name="callback">完成回调</param>
        public void CallGlassRotation(uint curGlassParameter, uint nextGlassParameter, List<uint> defaultGlasses, Action<ushort, ushort> callback)
        {
            // Treats defaultGlasses as a ring and turns the shorter way round. Only a missing next
            // value is rejected, and it reports CODE_INNER_ERROR with 999 to the callback.
            int nextIndex = defaultGlasses.IndexOf(nextGlassParameter);
            int curIndex = defaultGlasses.IndexOf(curGlassParameter);
            Logger.Log(string.Format("CallGlassRotation curGlassParameter:{0},nextGlassParameter:{1},nextIndex:{2},curIndex:{3}",
                curGlassParameter,nextGlassParameter,nextIndex,curIndex));
            int count = defaultGlasses.Count;
            // Half the ring plus one, truncated. A count of 8 gives 5 and a count of 7 gives 4. A
            // distance at or above this limit is sent the other way round.
            int boder = (int)(count * 0.5f + 1);
            if(nextIndex < 0)
            {
                Logger.LogError(string.Format("神经病，默认镜片里面压根没有你这个度数nextIndex:{0},curIndex:{1}", nextIndex,curIndex));
                if(callback != null)
                    callback(PeripheralConfig.CODE_INNER_ERROR, 999);
                return;
            }
            ushort direction = 0;
            // Example with count 8: cur 1, next 7 gives round 6, which is at least 5, so the
            // direction flips to RIGHT with round 8 − 6 = 2. Cur 7, next 1 starts RIGHT and flips
            // to LEFT with round 2. Cur 2, next 6 stays LEFT with round 4.
            ushort round = (ushort)Mathf.Abs(nextIndex - curIndex);
            if(nextIndex >= curIndex)//可能正向且不过半
            {
                direction = (ushort)PeripheralConfig.E_SIGN_DIR.LEFT;
                if(round >= boder)//过半 需反向
                {
                    direction = (ushort)PeripheralConfig.E_SIGN_DIR.RIGHT;
                    round = (ushort)(count - round);
                }
            }
            else
            {
                direction = (ushort)PeripheralConfig.E_SIGN_DIR.RIGHT;
                if(round >= boder)//过半 需反向
                {
                    direction = (ushort)PeripheralConfig.E_SIGN_DIR.LEFT;
                    round = (ushort)(count - round);
                }
            }
            Logger.Log(string.Format("CallGlassRotation direction:{0},round:{1},curGlassParameter:{2},nextGlassParameter:{3}", 
                direction,round,curGlassParameter,nextGlassParameter));
            // Equal indices give round 0, which SetHardwareParam answers with CODE_INNER_ERROR
            // without sending anything.
            SetHardwareParam(direction, round, callback);
        }
        public void ChangeBluetoothLightState(bool isTraining, Action<ushort, ushort> callback)
        {
            if(isTraining)
            {
                // Light 2 with type 2 while training, type 1 otherwise. The wrapped callback is
                // called without a null check, so callers must pass a non-null one.
                SetLight(2, 2, (c, v) =>
                {
                    Logger.Log(string.Format("设置蓝牙灯熄灭{0},{1}", c, v));
                    callback(c, v);
                });
            }
            else
            {
                SetLight(2, 1, (c, v) =>
                {
                    Logger.Log(string.Format("设置蓝牙灯恢复{0},{1}", c, v));
                    callback(c, v);
                });
            }
        }
        public void CallRestB(Action<ushort,ushort> callback)
        {
            Logger.Log("CallRestB");
            // Resets only after the inquiry reply carries code 0; otherwise the inquiry's code and
            // reply command are passed straight through. If no device is connected, the queued
            // helpers return early, so this callback never fires.
            InquiryHardwareGetReady((codeInquiry, backCMDReady) =>
            {
                if (codeInquiry == 0)
                {
                    SetRestHardware((codeRest, backCMD) =>
                    {
                        callback(codeRest, backCMD);
                    });
                }
                else
                {
                    callback(codeInquiry, backCMDReady);
                }
            });
        }

        /// <summary>
        /// 心率检测
        /// </summary>
        public void ResponseHeart()
        {
            // Heartbeat echoes go out directly, outside the queue, with no callback or timeout.
            if (!TSingleton<BluetoothDataManager>.Instance.HadConnectedDevice())
            {
                Logger.LogError("蓝牙未连接");
                return;
            }
            var holder = new REQ_cmd_req_bt_heart();
            holder.Send();
        }
        /// <summary>
        /// 确认连接
        /// </summary>
        public void ResponseAck()
        {
            if (!TSingleton<BluetoothDataManager>.Instance.HadConnectedDevice())
            {
                Logger.LogError("蓝牙未连接");
                return;
            }
            var holder = new REQ_cmd_req_bt_connected_confirmed();
            holder.Send();
        }
        /// <summary>
        /// 查询状态 准备好
        /// </summary>
        public void InquiryHardwareGetReady(Action<ushort,ushort> callback)
        {
            if (!TSingleton<BluetoothDataManager>.Instance.HadConnectedDevice())
            {
                Logger.LogError("蓝牙未连接");
                return;
            }
            // Queued helpers like this one return silently, without calling the callback, when
            // nothing is connected. In that case the caller hears nothing.
            AddToSendQueue(new REQ_cmd_req_bt_inquiry_hardware(), callback);
        }
        /// <summary>
        /// 光机复位操作
        /// </summary>
        public void SetRestHardware(Action<ushort,ushort> callback)
        {
            if (!TSingleton<BluetoothDataManager>.Instance.HadConnectedDevice())
            {
                Logger.LogError("蓝牙未连接");
                return;
            }
            AddToSendQueue(new REQ_cmd_req_bt_rest_hardware(), callback);
        }
        /// <summary>
        /// 参数设置  播放光机转轮，自动转动才真。
        /// </summary>
        public void SetHardwareParam(ushort direction, ushort round, Action<ushort,ushort> callback)
        {
            if (!TSingleton<BluetoothDataManager>.Instance.HadConnectedDevice())
            {
                Logger.LogError("蓝牙未连接");
                // Unlike the other helpers, this one also shows a tip when not connected.
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN", TipPanelParam.Get().Init("提示", "蓝牙未连接", "确定", () =>
                {
                }));
                return;
            }
            // round is a ushort, so this only catches 0; the callback receives CODE_INNER_ERROR
            // and the set_param reply code without any request being sent.
            if(round <= 0)
            {
                Logger.LogError("当前判断转圈是0，不需要转圈。");
                if (callback != null)
                    callback(PeripheralConfig.CODE_INNER_ERROR, NetProtocols.cmd_resp_bt_set_param);
                return;
            }
            Logger.Log(string.Format("SetHardwareParam direction:{0},round:{1}", direction, round));
            AddToSendQueue(new REQ_cmd_req_bt_set_param(direction, round), callback);
        }
        /// <summary>
        /// B拨轮的位置是否正确
        /// </summary>
        public void ResponseBInput(Action<ushort,ushort> callback)
        {
            if (!TSingleton<BluetoothDataManager>.Instance.HadConnectedDevice())
            {
                Logger.LogError("蓝牙未连接");
                return;
            }
            // Sent directly, outside the queue, like the other Response methods.
            var holder = new REQ_cmd_req_bt_b_input();
            holder.Send();
        }
        /// <summary>
        /// 错误应答
        /// </summary>
        public void ResponseGeneralError()
        {
            if (!TSingleton<BluetoothDataManager>.Instance.HadConnectedDevice())
            {
                Logger.LogError("蓝牙未连接");
                return;
            }
            var holder = new REQ_cmd_req_bt_general_error();
            holder.Send();
        }
        /// <summary>
        /// 灯光控制
        /// </summary>
        /// <param name="light">传进某个灯光or全部灯光</param>
        /// <param name="type">亮灭or恢复</param>
        public void SetLight(ushort light, ushort type, Action<ushort,ushort> callback)
        {
            if (!TSingleton<BluetoothDataManager>.Instance.HadConnectedDevice())
            {
                Logger.LogError("蓝牙未连接");
                return;
            }
            AddToSendQueue(new REQ_cmd_req_bt_light_control(light, type), callback);
        }
        /// <summary>
        /// B拨轮状态控制
        /// </summary>
        /// <param name="type">开启or关闭</param>
        public void SetBInput(ushort type, Action<ushort,ushort> callback)
        {
            if (!TSingleton<BluetoothDataManager>.Instance.HadConnectedDevice())
            {
                Logger.LogError("蓝牙未连接");
                return;
            }
            AddToSendQueue(new REQ_cmd_req_bt_set_b_input(type), callback);
        }
        /// <summary>
        /// 修改蓝牙名称
        /// </summary>
        /// <param name="name">dk+5位数字或其他</param>
        public void ChangeBluetoothName(string name, Action<ushort,ushort> callback)
        {
            if (!TSingleton<BluetoothDataManager>.Instance.HadConnectedDevice())
            {
                Logger.LogError("蓝牙未连接");
                return;
            }
            AddToSendQueue(new REQ_cmd_req_bt_set_bluetoothname(name), callback);
        }
        /// <summary>
        /// 电池电量申请
        /// </summary>
        public void RequestElectric(Action<ushort,ushort> callback)
        {
            if (!TSingleton<BluetoothDataManager>.Instance.HadConnectedDevice())
            {
                Logger.LogError("蓝牙未连接");
                return;
            }
            AddToSendQueue(new REQ_cmd_req_bt_back_electric(), callback);
        }
        /// <summary>
        /// 准镜复位
        /// </summary>
        public void RestGlass(Action<ushort,ushort> callback)
        {
            if(!TSingleton<BluetoothDataManager>.Instance.HadConnectedDevice())
            {
                Logger.LogError("蓝牙未连接");
                return;
            }
            AddToSendQueue(new REQ_cmd_req_bt_glasses_rest(), callback);
        }
        /// <summary>
        /// 设备关机&恢复
        /// </summary>
        public void SetShutdown(ushort time)
        {
            if (!TSingleton<BluetoothDataManager>.Instance.HadConnectedDevice())
            {
                Logger.LogError("蓝牙未连接");
                return;
            }
            // Sent directly, outside the queue; OnShutdown handles the reply.
            var holder = new REQ_cmd_req_bt_shutdown(time);
            holder.Send();
        }
        public bool CanSnedCMD()
        {
            // False from the moment a set_param request is sent until its reply, its give-up or a
            // teardown removes the entry; rotations still waiting in the queue do not count.
            if (mSendCallbackDict.ContainsKey(NetProtocols.cmd_resp_bt_set_param))
            {
                return false;
            }
            return true;
        }
        private void SetCMDCallback(uint backCMD, SendCacheData reqData, Action<ushort,ushort, SendCacheData> callback)
        {
            // Registers the callback under the reply code, restarts that code's timeout and makes
            // sure a retry counter exists. DealWithSend calls it for every send, including
            // resends.
            SendCallbackData cData = new SendCallbackData(callback,reqData);
            if (!mSendCallbackDict.ContainsKey(backCMD))
            {
                mSendCallbackDict.Add(backCMD, cData);
            }
            else
            {
                mSendCallbackDict[backCMD] = cData;
            }
            // After a resend, the handle of the timer that already fired is still stored here, and
            // it is removed first so the Add below never meets an existing key.
            if (mSendCallbackTInfoDict.ContainsKey(backCMD))
            {
                TimeoutInfo info = mSendCallbackTInfoDict[backCMD];
                GlobalFunction.GTimer.DelTimeout(info);
                mSendCallbackTInfoDict.Remove(backCMD);
            }
            // The retry count is only created here, never reset here. It survives resends and is
            // zeroed by a matching reply or on giving up, or cleared on disconnect.
            if (!mSendCallbackTimesInfoDict.ContainsKey(backCMD))
            {
                mSendCallbackTimesInfoDict.Add(backCMD, 0);
            }
            // Runs when no reply arrives within the delay of 5. Each run adds one to the counter;
            // up to 3 it releases the lock and resends, and beyond 3 it gives up.
            var timeoutInfo = GlobalFunction.GTimer.SetTimeout((timeoutinfo) =>
            {
                if (mSendCallbackTimesInfoDict.ContainsKey(backCMD))
                {
                    mSendCallbackTimesInfoDict[backCMD] += 1;
                    // Trace: the first timeout sets the count to 1 and resends, the second and
                    // third do the same, and the fourth makes the count 4, which is over 3. The
                    // request has then gone out 4 times.
                    if (mSendCallbackTimesInfoDict[backCMD] > 3)
                    {
                        // On giving up, mIsDoingSend stays true until the user dismisses this tip,
                        // so the queue stalls until then.
                        var param = TipPanelParam.Get().Init("提示", string.Format("协议返回错误{0}无返回", timeoutinfo.intValue), "确定", () =>
                        {
                            Logger.LogError(string.Format("协议返回错误{0}无返回", timeoutinfo.intValue));
                            mIsDoingSend = false;
                            DealWithSend();
                        });
                        PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN", param);
                        // The caller's callback is removed without being invoked, so the caller
                        // gets no result for a request that was given up.
                        mCurSendCacheData = null;
                        mSendCallbackTimesInfoDict[backCMD] = 0;
                        mSendCallbackDict.Remove(backCMD);
                        Logger.Log("fail back.remove send mCurSendCacheData");
                    }
                    else
                    {
                        Logger.Log(string.Format("fail back repeat send first element mSendCallbackTimesInfoDict[backCMD]:{0}", mSendCallbackTimesInfoDict[backCMD]));
                        mIsDoingSend = false;
                        DealWithSend();
                    }
                }
            }, 5, (int)backCMD);
            mSendCallbackTInfoDict.Add(backCMD, timeoutInfo);
        }

        /// <summary>
        /// Handles any reply whose code is in the send map. It cancels the timeout, zeroes the
        /// retry count and takes out the waiting callback. It then clears the current request and
        /// the lock, even when no callback was waiting.
        /// </summary>
        private void DealCMDCallback(uint backCMD, ushort code)
        {
            if (mSendCallbackTInfoDict.ContainsKey(backCMD))
            {
                TimeoutInfo info = mSendCallbackTInfoDict[backCMD];
                GlobalFunction.GTimer.DelTimeout(info);
                mSendCallbackTInfoDict.Remove(backCMD);
            }
            if (mSendCallbackTimesInfoDict.ContainsKey(backCMD))
            {
                mSendCallbackTimesInfoDict[backCMD] = 0;
            }
            SendCallbackData doneData = null;
            if (mSendCallbackDict.ContainsKey(backCMD))
            {
                doneData = mSendCallbackDict[backCMD];
                mSendCallbackDict.Remove(backCMD);
            }
            mCurSendCacheData = null;
            Logger.Log("success back.");
            mIsDoingSend = false;
            // The next send starts before this reply's callback runs, so a callback that queues
            // more work lands behind anything already queued.
            DealWithSend();
            Logger.Log(string.Format("DealCMDCallback code:{0}", code));
            // A nonzero code first shows an error tip, and the callback runs only when the user
            // dismisses it, with that nonzero code.
            if (code > 0)
            {
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN", TipPanelParam.Get().Init("错误", Error.GetErrorContent(code), "确定", () =>
                {
                    if (doneData != null)
                    {
                        SendCallbackData cData = doneData;
                        doneData = null;
                        if (cData != null)
                        {
                            if (cData.Callback != null)
                            {
                                cData.Callback(code, (ushort)backCMD, cData.SendData);
                            }
                        }
                        else
                        {
                            Logger.LogError(string.Format("这里这个数值为什么是空？b:{0}", backCMD));
                        }
                    }
                    else
                    {
                        Logger.Log(string.Format("DealCMDCallback DealWithSendBack not containskey:{0},c:{1}", backCMD, code));
                    }
                }));
            }
            else
            {
                // Code 0 runs the callback at once with the reply code cast to ushort.
                if (doneData != null)
                {
                    SendCallbackData cData = doneData;
                    if (cData != null)
                    {
                        if (cData.Callback != null)
                        {
                            cData.Callback(code, (ushort)backCMD, cData.SendData);
                        }
                    }
                    else
                    {
                        Logger.LogError(string.Format("这里这个数值为什么是空？b:{0}", backCMD));
                    }
                }
                else
                {
                    Logger.Log(string.Format("DealCMDCallback DealWithSendBack not containskey:{0},c:{1}", backCMD, code));
                }
            }
        }
        /// <summary>
        /// Reply codes here match the handlers below. Only handlers that call DealCMDCallback take
        /// part in the send queue; heartbeat, B input, general error, electric notice and shutdown
        /// replies do not.
        /// </summary>
        private void InitEvent()
        {
            SQSingleton<InnerNetBridge>.Instance.Regist(NetProtocols.cmd_resp_bt_heart, OnHeart);
            SQSingleton<InnerNetBridge>.Instance.Regist(NetProtocols.cmd_resp_bt_connected_confirmed, OnConnectedConfirmed);
            SQSingleton<InnerNetBridge>.Instance.Regist(NetProtocols.cmd_resp_bt_inquiry_hardware, OnInquiryHardware);
            SQSingleton<InnerNetBridge>.Instance.Regist(NetProtocols.cmd_resp_bt_rest_hardware, OnRestHardware);
            SQSingleton<InnerNetBridge>.Instance.Regist(NetProtocols.cmd_resp_bt_set_param, OnSetParam);
            SQSingleton<InnerNetBridge>.Instance.Regist(NetProtocols.cmd_resp_bt_b_input, OnBInput);
            SQSingleton<InnerNetBridge>.Instance.Regist(NetProtocols.cmd_resp_bt_general_error, OnGeneralError);
            SQSingleton<InnerNetBridge>.Instance.Regist(NetProtocols.cmd_resp_bt_light_control, OnLightControl);
            SQSingleton<InnerNetBridge>.Instance.Regist(NetProtocols.cmd_resp_bt_set_b_input, OnSetBInput);
            SQSingleton<InnerNetBridge>.Instance.Regist(NetProtocols.cmd_resp_bt_set_bluetoothname, OnSetBBluetoothName);
            SQSingleton<InnerNetBridge>.Instance.Regist(NetProtocols.cmd_resp_bt_notice_electric, OnNoticeBElectic);
            SQSingleton<InnerNetBridge>.Instance.Regist(NetProtocols.cmd_resp_bt_back_electric, OnBackBElectic);
            SQSingleton<InnerNetBridge>.Instance.Regist(NetProtocols.cmd_resp_bt_glasses_rest, OnGlassesRest);
            SQSingleton<InnerNetBridge>.Instance.Regist(NetProtocols.cmd_resp_bt_shutdown, OnShutdown);
            PanelEventsCenter.sNotifier.Regist("BLUETOOTH_CONNECTED_SUCC", onBeginHeartCheck);
            PanelEventsCenter.sNotifier.Regist("BLUETOOTH_CONNECTED_FAIL", onEndHeartCheck);
            PanelEventsCenter.sNotifier.Regist("BLUETOOTH_DISCONNECTED", onDisConnectCheck);
        }

        /// <summary>
        /// Runs on a successful connection and resets the per-connection counters and the battery
        /// poll interval. Timers are created only when null, so repeated success events do not
        /// stack them.
        /// </summary>
        private void onBeginHeartCheck(ref EventArguments ea)
        {
            mRepeatConnectTimes = 0;
            mIsDoingSend = false;
            mNoRespHeartTimes = 0;
            mCurElecticStep = 0;
            mCurElecticTime = 180;
            Logger.Log(string.Format("onBeginHeartCheck"));
            if (mHeartTimeoutInfo == null)
            {
                // One tick every 16; OnUpdate counts ticks without any reply.
                mHeartTimeoutInfo = GlobalFunction.GTimer.InvokeRepeating(OnUpdate, 16, int.MaxValue);
            }
            if (mElecticTimeoutInfo == null)
            {
                // First battery poll after 180; OnBackBElectic may later restart it with a new
                // interval.
                mElecticTimeoutInfo = GlobalFunction.GTimer.InvokeRepeating(OnRequestElectic, mCurElecticTime, int.MaxValue);
            }
        }

        /// <summary>
        /// Tears down the send state, then counts the disconnect. On the third consecutive failure
        /// or disconnect, it shows a final tip and offers no reconnect.
        /// </summary>
        private void onDisConnectCheck(ref EventArguments ea)
        {
            SourceManager.Instance.PlayDisconnected();
            var deviceID = ea.param as string;
            EndBluetooth();
            mRepeatConnectTimes++;
            if (mRepeatConnectTimes >= 3)
            {
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN", TipPanelParam.Get().Init("提示", "蓝牙连接失败,请确保相关设备正常运行", "确定", () =>
                {
                }));
                return;
            }
            // Reconnects to the device id carried in the event parameter only after the user
            // confirms.
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN", TipPanelParam.Get().Init("提示", "蓝牙连接已断开，是否确定重连？", "确定", "取消", () =>
            {
                Logger.Log("will connect deviceID:" + deviceID);
                TSingleton<PlatformProxy>.Instance.Connect(deviceID);
            }, () =>
                {
                }));
        }

        /// <summary>
        /// Connection failure: same teardown and count as a disconnect, but reconnects
        /// automatically. The event parameter must be a BluetoothFailData, because DeviceID is read
        /// from it without a null check.
        /// </summary>
        private void onEndHeartCheck(ref EventArguments ea)
        {
            SourceManager.Instance.PlayConnectedFail();
            var bluetoothUpData = ea.param as BluetoothFailData;
            EndBluetooth();
            mRepeatConnectTimes++;
            if(mRepeatConnectTimes >= 3)
            {
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN", TipPanelParam.Get().Init("提示", "蓝牙连接失败,请确保相关设备正常运行", "确定", () =>
                {
                }));
                return;
            }
            TSingleton<PlatformProxy>.Instance.Connect(bluetoothUpData.DeviceID);
        }

        /// <summary>
        /// Drops every pending request and callback without invoking any, stops both timers and
        /// releases the lock. mRepeatConnectTimes is left as is so the retry limit can build up.
        /// </summary>
        private void EndBluetooth()
        {
            mIsDoingSend = false;
            mCurSendCacheData = null;
            mNoRespHeartTimes = 0;
            mCurElecticStep = 0;
            Logger.Log(string.Format("onEndHeartCheck"));
            if (mHeartTimeoutInfo != null)
            {
                GlobalFunction.GTimer.DelTimeout(mHeartTimeoutInfo);
                mHeartTimeoutInfo = null;
            }
            if (mElecticTimeoutInfo != null)
            {
                GlobalFunction.GTimer.DelTimeout(mElecticTimeoutInfo);
                mElecticTimeoutInfo = null;
            }
            if (mSendCallbackDict != null)
                mSendCallbackDict.Clear();
            if (mSendCallbackTInfoDict != null)
            {
                // Each pending reply timeout is cancelled before the table is cleared, so no
                // resend fires after teardown.
                foreach (var pair in mSendCallbackTInfoDict)
                {
                    pair.Value.Cancel();
                }
                mSendCallbackTInfoDict.Clear();
            }
            if (mSendCallbackTimesInfoDict != null)
            {
                mSendCallbackTimesInfoDict.Clear();
            }
            if (mSendDataQueue != null)
            {
                mSendDataQueue.Clear();
            }
            TSingleton<PlatformProxy>.Instance.Reset();
        }

        /// <summary>
        /// Example: with no reply of any kind, the ticks at 16, 32 and 48 raise the count to 3. The
        /// third tick stops the heartbeat timer and disconnects the connected device.
        /// </summary>
        private void OnUpdate(TimeoutInfo obj)
        {
            mNoRespHeartTimes++;
            Logger.Log(string.Format("OnUpdate mNoRespHeartTimes:{0}",mNoRespHeartTimes));
            if(mNoRespHeartTimes >= 3)
            {
                if(mHeartTimeoutInfo != null)
                {
                    GlobalFunction.GTimer.DelTimeout(mHeartTimeoutInfo);
                    mHeartTimeoutInfo = null;
                }
                TSingleton<PlatformProxy>.Instance.Disconnect(TSingleton<BluetoothDataManager>.Instance.ConnectedDeviceID);//这里先假设只连接过一个设备
            }
        }
        void OnRequestElectic(TimeoutInfo info)
        {
            // The empty callback is intended; the battery values are applied in OnBackBElectic
            // when the reply arrives.
            RequestElectric((b, c) =>
            {
            });
        }
        void OnHeart(Resp resp)
        {
            var model = resp.model as Model_cmd_resp_bt_heart;
            mNoRespHeartTimes = 0;
            Logger.Log("RESP_cmd_bt_heart");
            // Each heartbeat from the device is answered with a heartbeat request.
            ResponseHeart();
        }
        void OnConnectedConfirmed(Resp resp)
        {
            Logger.Log("OnConnectedConfirmed");
            var model = resp.model as Model_cmd_resp_bt_connected_confirmed;
            mNoRespHeartTimes = 0;
            ConnectedConfirm();
        }
        /// <summary>
        /// 蓝牙概念 连接成功之后发给B端一个connect_confirm 确认连接
        /// </summary>
        public void ConnectedConfirm()
        {
            // Acknowledges at once, then after a delay of 0.5 turns the B input off and restores
            // the Bluetooth light. Success is announced only if both steps return code 0; a
            // failure at either step ends the chain without further action.
            ResponseAck();
            GlobalFunction.GTimer.SetTimeout((fn) =>
            {
                SetBInput(0, (c1, b1) =>
                {
                    if (c1 == 0)
                    {
                        ChangeBluetoothLightState(false, (c2, b2) =>
                        {
                            if (c2 == 0)
                            {
                                Logger.Log("OnConnectedConfirmed ChangeBluetoothLightState succ");
                                SourceManager.Instance.PlayConnectSuceed();
                                PanelEventsCenter.sNotifier.DispatchCmd("BLUETOOTH_CONNECTED_CONFIRM_SUCC", TSingleton<BluetoothDataManager>.Instance.ConnectedDeviceID);
                            }
                        });
                    }
                });
            }, 0.5f);
        }

        void OnInquiryHardware(Resp resp)
        {
            var model = resp.model as Model_cmd_resp_bt_inquiry_hardware;
            mNoRespHeartTimes = 0;
            // A nonzero system state only shows a self-check tip. The reply is still processed
            // through DealCMDCallback with the model's own code.
            ushort sysState = model.SysState;
            if(sysState > 0)
            {
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN", TipPanelParam.Get().Init("错误", Error.GetErrorWithSelfCheck(sysState), "确定", () =>
                {
                }));
            }
            // Assigning the setter dispatches the glass state event before the caller's callback
            // runs.
            GlassState = model.GlassState;
            DealCMDCallback(resp.GetProtocol(), model.Code);
        }
        void OnRestHardware(Resp resp)
        {
            var model = resp.model as Model_cmd_resp_bt_rest_hardware;
            GlassState = model.GlassState;
            mNoRespHeartTimes = 0;
            DealCMDCallback(resp.GetProtocol(), model.Code);
        }
        void OnSetParam(Resp resp)
        {
            var model = resp.model as Model_cmd_resp_bt_set_param;
            GlassState = model.GlassState;
            mNoRespHeartTimes = 0;
            DealCMDCallback(resp.GetProtocol(), model.Code);
        }
        void OnBInput(Resp resp)
        {
            var model = resp.model as Model_cmd_resp_bt_b_input;
            // The B input state is analysed, then acknowledged with a direct request. This reply
            // does not release the send queue.
            SQSingleton<BInput>.Instance.Analyse(model.State);
            new REQ_cmd_req_bt_b_input().Send();
            GlassState = model.GlassState;
            PanelEventsCenter.sNotifier.DispatchCmd("B_RECEIVE_INPUT", model);
            mNoRespHeartTimes = 0;
        }
        void OnGeneralError(Resp resp)
        {
            var model = resp.model as Model_cmd_resp_bt_general_error;
            // Only counts as proof of life for the heartbeat check.
            mNoRespHeartTimes = 0;
        }
        void OnLightControl(Resp resp)
        {
            var model = resp.model as Model_cmd_resp_bt_light_control;
            mNoRespHeartTimes = 0;
            DealCMDCallback(resp.GetProtocol(), model.Code);
        }
        void OnSetBInput(Resp resp)
        {
            var model = resp.model as Model_cmd_resp_bt_set_b_input;
            mNoRespHeartTimes = 0;
            DealCMDCallback(resp.GetProtocol(), model.Code);
        }
        void OnSetBBluetoothName(Resp resp)
        {
            var model = resp.model as Model_cmd_resp_bt_set_bluetoothname;
            mNoRespHeartTimes = 0;
            DealCMDCallback(resp.GetProtocol(), model.Code);
        }
        void OnNoticeBElectic(Resp resp)
        {
            // Only counts as proof of life; battery values come from the back_electric reply.
            mNoRespHeartTimes = 0;
        }
        void OnBackBElectic(Resp resp)
        {
            mNoRespHeartTimes = 0;
            var model = resp.model as Model_cmd_resp_bt_back_electric;
            Logger.Log(string.Format("OnBackBElectic Code:{0},Power:{1},Status:{2},mNoRespHeartTimes:{3}",model.Code, model.Power, model.Status,mNoRespHeartTimes));
            // The queue is released before the battery values are applied, so the caller's
            // callback sees the previous BElectic value.
            DealCMDCallback(resp.GetProtocol(), model.Code);
            if (model.Code == 0)
            {
                BElectic = model.Power;
                BElecticStatus = model.Status;
                // Power 45 gives 3 × 60 = 180 and power 20 gives 60; Max keeps the interval at
                // least 60. The poll timer is restarted only when the interval changes.
                int timer = BElectic >= 30 ? 3 : 1;
                timer = Mathf.Max(60,timer * 60);
                //电量变化后，申请电量的间隔随之变更
                if (mCurElecticTime != timer)
                {
                    if (mElecticTimeoutInfo != null)
                    {
                        GlobalFunction.GTimer.DelTimeout(mElecticTimeoutInfo);
                        mElecticTimeoutInfo = null;
                    }
                    mCurElecticTime = timer;
                    mElecticTimeoutInfo = GlobalFunction.GTimer.InvokeRepeating(OnRequestElectic, mCurElecticTime, int.MaxValue);
                }
                // Only status 1 drives warnings, one stage per reply. Example: a reading of 8 at
                // stage 0 gives only the first warning, the next reading of 8 gives the second,
                // and a reading of 5 or less after that triggers shutdown. Any other status resets
                // the stage to 0.
                if (BElecticStatus == 1)
                {
                    if (BElectic <= 30 && mCurElecticStep == 0)
                    {
                        VSingleton<AudioManager>.Instance.LowElectic();
                        PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN", TipPanelParam.Get().Init("提示", string.Format("尊敬的用户，您的灵睱设备电量剩余{0}%，请及时充电", BElectic), "确定", () =>
                        {
                        }));
                        mCurElecticStep++;
                    }
                    else if (BElectic <= 10 && mCurElecticStep == 1)
                    {
                        VSingleton<AudioManager>.Instance.LowElectic();
                        PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN", TipPanelParam.Get().Init("提示", string.Format("尊敬的用户，您的灵睱设备电量剩余{0}%，请及时充电", BElectic), "确定", () =>
                        {
                        }));
                        mCurElecticStep++;
                    }
                    else if (BElectic <= 5 && mCurElecticStep == 2)
                    {
                        VSingleton<AudioManager>.Instance.WillShutdown();
                        // Sends the shutdown with 5 and stops battery polling; the stage stays at
                        // 2, so no further warning fires on this connection.
                        SetShutdown(5);
                        if (mElecticTimeoutInfo != null)
                        {
                            GlobalFunction.GTimer.DelTimeout(mElecticTimeoutInfo);
                            mElecticTimeoutInfo = null;
                        }
                        PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN", TipPanelParam.Get().Init("提示", "尊敬的用户，您的灵睱设备电量过低，将在5秒后自动关机", "确定", () =>
                        {
                        }));
                    }
                }
                else
                    mCurElecticStep = 0;
            }
        }
        void OnGlassesRest(Resp resp)
        {
            var model = resp.model as Model_cmd_resp_bt_glasses_rest;
            mNoRespHeartTimes = 0;
            DealCMDCallback(resp.GetProtocol(), model.Code);
        }
        void OnShutdown(Resp resp)
        {
            var model = resp.model as Model_cmd_resp_bt_shutdown;
            mNoRespHeartTimes = 0;
            // Only a success code dispatches the shutdown notice; otherwise the reply just resets
            // the heartbeat counter.
            if(model.Code == 0)
            {
                PanelEventsCenter.sNotifier.DispatchCmd("B_SHUTDOWN_NOTICE", null);
            }
        }
    }

    public static class PeripheralConfig
    {
        /// <summary>
        /// Direction values sent in set_param; CallGlassRotation uses only LEFT and RIGHT.
        /// </summary>
        public enum E_SIGN_DIR
        {
            LEFT = 1,
            RIGHT = 2,
            UP = 3,
            DOWN = 4
        }
        public const ushort CODE_SUCCESS = 0;
        /// <summary>
        /// Reported to callbacks for failures found locally, before or instead of sending, such as
        /// an unknown glass value or a zero rotation.
        /// </summary>
        public const ushort CODE_INNER_ERROR = 999;    //协议返回外的错误
        /// <summary>
        /// Builds the message text around the numeric code.
        /// </summary>
        public static string GetPeripheralError(ushort code)
        {
            return string.Format("交互过程中产生的错误码({0})", code);
        }
    }
}
