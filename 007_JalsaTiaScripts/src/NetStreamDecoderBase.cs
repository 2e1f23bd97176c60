/*
 * Defines a pooled record of a sent request and an abstract base for stream decoders. The base
 * holds the bridge, the fixed header size, a queue buffer and a cached stream for subclasses to
 * fill. SetUp hooks InvokeUpdate into the global timer so the subclass Update runs each tick.
 * Dispose(bool) unhooks it and frees the buffers once, guarded by DisposeFlag. The base never
 * assigns mBuffer or mCachedStream itself.
 */
using System;




namespace JalsaTia.Scripts
{
    public class ReqCacheBufferInfo : IXPoolable
    {
        /// <summary>
        /// One pool shared by all users of this type.
        /// </summary>
        public static XPool<ReqCacheBufferInfo> sPool = new XPool<ReqCacheBufferInfo>().AutoCleanup();
        public int InPool { get; set; }
        public byte[] buffer { get; private set; }
        public Google.Protobuf.IMessage msg { get; private set; }

        public int size { get; private set; }
        public ushort protocol { get; private set; }
        public ushort backProtocol { get; private set; }
        public ushort index { get; private set; }
        public System.DateTime time { get; private set; }

        /// <summary>
        /// Stamps the entry with the current time on every reuse and returns this so calls can be
        /// chained.
        /// </summary>
        public ReqCacheBufferInfo Set(ushort protocol, ushort backProtocol, ushort index, int size, byte[] buffer, Google.Protobuf.IMessage msg)
        {
            this.protocol = protocol;
            this.backProtocol = backProtocol;
            this.index = index;
            this.size = size;
            this.buffer = buffer;
            this.time = System.DateTime.Now;
            this.msg = msg;

            return this;
        }

        /// <summary>
        /// Refreshes the timestamp without touching the other fields.
        /// </summary>
        public void UpdateTime()
        {
            this.time = System.DateTime.Now;
        }
    }

    public abstract class NetStreamDecoderBase : IDisposable
    {
        /// <summary>
        /// HEAD_SIZE is fixed here for the decoder's lifetime.
        /// </summary>
        public NetStreamDecoderBase(IBridge aBridge, int aHeadSize)
        {
            mBridge = aBridge;
            HEAD_SIZE = aHeadSize;
        }
        protected readonly int HEAD_SIZE;
        protected QueueBuffer mBuffer;
        public QueueBuffer Buffer { get { return mBuffer; } }

        protected StreamTool mCachedStream;

        protected IBridge mBridge;
        /// <summary>
        /// Per-message parse state for subclasses; the base class never reads it.
        /// </summary>
        protected int mCurMsgSize = 0;
        protected uint mCurCmd;
        protected bool DisposeFlag = false;

        /// <summary>
        /// Update never runs until this is called.
        /// </summary>
        public virtual void SetUp()
        {
            GlobalFunction.GTimer.AddUpdateHandler(InvokeUpdate);
        }

        protected abstract void Update();

        protected abstract bool ProcessBody();
        public abstract void Dispose();
        /// <summary>
        /// Repeated calls do nothing once DisposeFlag is set. The buffers are released in either
        /// mode, but the bridge reference is only cleared when disposing is true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!DisposeFlag)
            {
                GlobalFunction.GTimer.RemoveUpdateHandler(InvokeUpdate);
                if (mBuffer != null)
                {
                    mBuffer.Dispose();
                    mBuffer = null;
                }

                if (mCachedStream != null)
                {
                    mCachedStream.Dispose();
                    mCachedStream = null;
                }

                if (disposing)
                {
                    mBridge = null;
                }
                DisposeFlag = true;
            }
        }

        protected bool InvokeUpdate(float t)
        {
            Update();
            return false;
        }

    }
}
