/*
 * Routes incoming commands to protobuf message handlers registered per command id. Regist and
 * Remove change each command's handler list through AddDelay and RemoveDelay, and Invoke calls
 * Flush on that list before reading its count and iterating it. On every Invoke, the response
 * callbacks set through SetCallBack are called with the command id first, even when no handler is
 * registered for it. Invoke then builds one message from the stream buffer through
 * PBReflector.MakeInstance and hands it to each non-null handler. Any exception is caught and
 * logged.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalsaTia.Scripts
{
    public abstract class BridgeAbstract<T> : SQSingleton<T>, IBridgeBubble, IBridge
    where T : class, new()
    {
        /// <summary>
        /// 注册协议
        /// </summary>
        //内部处理逻辑
        public Dictionary<uint, XArray<Action<Google.Protobuf.IMessage>>> mMap2 = new Dictionary<uint, XArray<Action<Google.Protobuf.IMessage>>>(128);



        /// <summary>
        /// Created lazily by SetCallBack; stays null until the first callback is added.
        /// </summary>
        protected XArray<Action<uint>> mRspCallbackList;// 回应

        public abstract void Invoke(uint cmd, StreamTool stream);

        protected abstract void InvokeCallback(uint rspID);


        /// <summary>
        /// Null handlers are ignored. The first registration for a command creates its list; later
        /// ones append to it.
        /// </summary>
        public void Regist(uint cmd, Action<Google.Protobuf.IMessage> fn)
        {
            if (fn == null)
            {
                return;
            }
            XArray<Action<Google.Protobuf.IMessage>> fns;
            if (mMap2.TryGetValue(cmd, out fns))
            {
                fns.AddDelay(fn);
            }
            else
            {
                fns = new XArray<Action<Google.Protobuf.IMessage>>();
                fns.AddDelay(fn);
                mMap2.Add(cmd, fns);
            }
        }

        /// <summary>
        /// Does nothing for an unknown command. The list stays in the dictionary even if it becomes
        /// empty.
        /// </summary>
        public void Remove(uint cmd, Action<Google.Protobuf.IMessage> fn)
        {
            XArray<Action<Google.Protobuf.IMessage>> fns = null;
            if (mMap2.TryGetValue(cmd, out fns))
            {
                fns.RemoveDelay(fn);
            }
        }

        /// <summary>
        /// Unlike handler registration, this uses a direct Add rather than a delayed one.
        /// </summary>
        public void SetCallBack(Action<uint> fn)
        {
            if (mRspCallbackList == null) mRspCallbackList = new XArray<Action<uint>>();
            mRspCallbackList.Add(fn);
        }

        public void ClearCallBack()
        {
            if (mRspCallbackList != null) { mRspCallbackList.ClearArray(); }
        }

        /// <summary>
        /// Each handler list is cleared before the dictionary entries are dropped, then the
        /// response callbacks are cleared too.
        /// </summary>
        public void ClearAll()
        {
            foreach (var item in mMap2)
            {
                item.Value.ClearArray();
            }
            mMap2.Clear();
            ClearCallBack();
        }

    }

    public class Bridge : BridgeAbstract<Bridge>
    {


        public override void Invoke(uint cmd, StreamTool stream)
        {
            try
            {
                // Command 20000 is left out of every log line in this method.
                if (cmd != 20000)
                {
                    Logger.Log(string.Format("Bridge invoke cmd:{0}", cmd));
                }
                // Runs before the registration lookup, so callbacks see unregistered commands as
                // well.
                InvokeCallback(cmd);
                XArray<Action<Google.Protobuf.IMessage>> fns = null;
                if (mMap2.TryGetValue(cmd, out fns))
                {
                    // Applies pending delayed adds and removes so the count read below includes
                    // them.
                    fns.Flush();
                    Google.Protobuf.IMessage msg;

                    // Hex dump is only produced when the buffer is a MemoryStream; other stream
                    // types skip it.
                    if (cmd != 20000 && stream.Buffer is System.IO.MemoryStream ms)
                    {
                        var bytes = ms.ToArray();
                        Logger.Log("MakeInstance:" + string.Join("-", bytes.Select(b => b.ToString("X2"))));
                    }
                    // One message instance is shared by every handler of this command.
                    msg = PBReflector.MakeInstance(cmd, stream.Buffer);

                    if (msg != null)
                    {
                        // The count is captured once before the loop starts.
                        for (int i = 0, max = fns.Count; i < max; i++)
                        {
                            if (fns[i] != null)
                            {
                               
                                if (cmd != 20000) {
                                    Logger.Log(string.Format("<==ReceiveCmd cmd:{0},{1}", cmd, msg));
                                }
                                fns[i](msg);
                            }
                        }
                    }
                    else
                    {
                        Logger.LogError("无法解析大厅proto: " + cmd);
                    }
                }
                else
                {
                    Logger.LogError(string.Format("协议cmd:{0}没有注册", cmd));
                }


            }
            catch (Exception ex)
            {
                Logger.LogError("执行指令错误：" + cmd);
                Logger.LogException(ex);
            }
        }
        protected override void InvokeCallback(uint rspID)
        {
            if (mRspCallbackList != null)
            {
                for (int i = 0, max = mRspCallbackList.Count; i < max; ++i)
                {
                    mRspCallbackList[i](rspID);
                }
            }
        }
    }
}
