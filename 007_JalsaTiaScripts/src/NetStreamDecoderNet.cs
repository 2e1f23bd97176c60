/*
 * Each call to ProcessBody either completes one frame or leaves the decoder waiting. mCurMsgSize
 * carries a decoded header across calls, so while body bytes are still arriving the header is not
 * decoded again. Update keeps calling it until a frame is incomplete or the buffer is gone.
 */
using System;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 服务器消息的解码：socket 线程把收到的字节放进 Buffer，主循环每帧取出所有完整的帧
    /// （包头 HEAD_SIZE 字节 + 包体 + 0D 0A，包头的 data_len 是整帧长度），去掉包头和 0D 0A 后交给 bridge
    /// </summary>
    public class NetStreamDecoderNet : NetStreamDecoderBase
    {
        /// <summary>
        /// Scratch array for peeking at the header; it is sized to HEAD_SIZE by the constructor.
        /// </summary>
        byte[] mHead;
        /// <summary>
        /// Grows to the largest frame seen so far and never shrinks.
        /// </summary>
        byte[] mFrame = new byte[1024];

        public NetStreamDecoderNet(IBridge aBridge, int aHeadSize) : base(aBridge, aHeadSize)
        {
            mHead = new byte[aHeadSize];
        }

        public override void SetUp()
        {
            mBuffer = new QueueBuffer();
            mCachedStream = new StreamTool(1024);
            base.SetUp();
        }

        protected override void Update()
        {
            // A handler may dispose this decoder, which drops the buffer.
            while (mBuffer != null && ProcessBody())
            {
            }
        }

        /// <summary>
        /// 处理一帧；帧还不完整时返回 false
        /// </summary>
        protected override bool ProcessBody()
        {
            if (mCurMsgSize == 0)
            {
                // Peek leaves the header in the buffer, and the Read below takes it again as part
                // of the whole frame, because data_len counts the header.
                if (mBuffer.Peek(mHead, 0, HEAD_SIZE) < HEAD_SIZE)
                {
                    return false;
                }
                ClientHeader header = ClientHeader.ServerCurrent.Decode(mHead);
                mCurMsgSize = header.data_len;
                mCurCmd = header.cmd;
            }
            if (mBuffer.Length < mCurMsgSize)
            {
                return false;
            }
            if (mFrame.Length < mCurMsgSize)
            {
                Array.Resize(ref mFrame, mCurMsgSize);
            }
            mBuffer.Read(mFrame, 0, mCurMsgSize);
            // The body is the frame minus the header and the trailing 0D 0A. For example, a
            // 16-byte header with data_len 30 leaves a 12-byte body.
            int bodySize = mCurMsgSize - HEAD_SIZE - 2;
            // Cleared before the handler runs, so the next call starts by reading a new header.
            mCurMsgSize = 0;

            // One stream is reused for every frame. Handlers must finish with it before returning,
            // since the next frame overwrites it. Position 0 lets them read from the start.
            var body = mCachedStream.Buffer;
            body.SetLength(0);
            body.Write(mFrame, HEAD_SIZE, bodySize);
            body.Position = 0;
            mBridge.Invoke(mCurCmd, mCachedStream);
            return true;
        }

        public override void Dispose()
        {
            Dispose(true);
        }
    }
}
