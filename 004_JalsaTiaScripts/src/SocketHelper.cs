/*
 * Frames outgoing requests and passes them to PlatformProxy. Incoming frames wait in a thread-safe
 * queue until the timer's update handler drains them into ProtoManager. Init must run before any
 * received frame is processed.
 */
using System.Collections.Concurrent;
using Q;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 蓝牙收发：AddToSendQueue 把请求写成一帧（32 位总长度、协议头和内容、0D 0A）经 PlatformProxy 发出；
    /// AddToReceiveQueue 在蓝牙线程收下去掉长度头的一帧，主线程每帧交给 ProtoManager 解析分发
    /// </summary>
    public class SocketHelper : TSingleton<SocketHelper>
    {
        private ConcurrentQueue<byte[]> mReceiveQueue = new ConcurrentQueue<byte[]>();

        public override void Init()
        {
            base.Init();
            GlobalFunction.GTimer.AddUpdateHandler(OnUpdate);
        }

        public void AddToSendQueue(Request request)
        {
            DataStream body = new DataStream(new byte[0], true);
            request.Serialize(body);
            request.AddEndBytes(body);
            byte[] bytes = body.ToByteArray();
            body.Close();

            DataStream frame = new DataStream(new byte[0], true);
            // The length counts its own four bytes: a 10-byte body is written with the value 14,
            // in a 14-byte frame.
            frame.WriteInt32((uint)(bytes.Length + 4));
            frame.WriteBytes(bytes);
            // Requests of any other type are framed but not sent from here.
            if (request.GetReqType() == Request.REQ_TYPE.REQ_BLUETOOTH)
            {
                TSingleton<PlatformProxy>.Instance.SendData(frame.ToByteArray());
            }
            frame.Close();
        }

        public void AddToReceiveQueue(byte[] data)
        {
            mReceiveQueue.Enqueue(data);
        }

        private bool OnUpdate(float t)
        {
            // Drains everything queued so far, in arrival order, so several frames that arrive
            // between two updates are all handled in one call.
            while (mReceiveQueue.TryDequeue(out byte[] data))
            {
                ProtoManager.Instance.TryDeserialize(data);
            }
            return false;
        }
    }
}
