using System;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Byte queue shared by the socket thread, which pushes what it receives, and the decoder on
    /// the main loop, which peeks at and reads whole frames. Every member takes the same lock.
    /// </summary>
    public class QueueBuffer : IDisposable
    {
        private readonly object mLock = new object();
        private byte[] mData;
        private int mHead;
        private int mCount;

        public QueueBuffer(int capacity = 1024)
        {
            mData = new byte[capacity];
        }

        /// <summary>
        /// Bytes waiting to be read.
        /// </summary>
        public int Length
        {
            get { lock (mLock) { return mCount; } }
        }

        public void Push(byte[] src, int offset, int count)
        {
            lock (mLock)
            {
                if (mData == null)
                {
                    return;
                }
                if (mHead + mCount + count > mData.Length)
                {
                    // Moves the waiting bytes to the front, growing the array when they still do
                    // not fit.
                    byte[] dst = mCount + count > mData.Length ? new byte[Math.Max(mData.Length * 2, mCount + count)] : mData;
                    System.Buffer.BlockCopy(mData, mHead, dst, 0, mCount);
                    mData = dst;
                    mHead = 0;
                }
                System.Buffer.BlockCopy(src, offset, mData, mHead + mCount, count);
                mCount += count;
            }
        }

        /// <summary>
        /// Copies up to count waiting bytes into dst without removing them; returns how many.
        /// </summary>
        public int Peek(byte[] dst, int offset, int count)
        {
            lock (mLock)
            {
                int n = Math.Min(count, mCount);
                if (n <= 0)
                {
                    return 0;
                }
                System.Buffer.BlockCopy(mData, mHead, dst, offset, n);
                return n;
            }
        }

        /// <summary>
        /// Copies up to count waiting bytes into dst and removes them; returns how many.
        /// </summary>
        public int Read(byte[] dst, int offset, int count)
        {
            lock (mLock)
            {
                int n = Peek(dst, offset, count);
                mHead += n;
                mCount -= n;
                if (mCount == 0)
                {
                    mHead = 0;
                }
                return n;
            }
        }

        public void Dispose()
        {
            lock (mLock)
            {
                mData = null;
                mHead = 0;
                mCount = 0;
            }
        }
    }
}
