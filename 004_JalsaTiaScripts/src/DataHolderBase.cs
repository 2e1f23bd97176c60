/*
 * Keeps bytes that arrive in pieces in one growing array until a subclass's IsFinished finds a
 * whole packet. Each push and each removal allocates a new array and copies into it.
 */
using System;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 收到的数据缓存：PushData 追加到 mRecvDataCache 末尾，子类的 IsFinished 判断缓存头上是否有一个完整的包
    /// （长度 packLen，去掉长度头的内容放进 mRecvData），RemoveFromHead 去掉这个包
    /// </summary>
    public abstract class DataHolderBase
    {
        public byte[] mRecvDataCache = new byte[0];
        public byte[] mRecvData;
        public int packLen;

        public int Count
        {
            get { return mRecvDataCache.Length; }
        }

        /// <summary>
        /// 追加 data 的前 length 个字节（data 不够时追加全部）
        /// </summary>
        public void PushData(byte[] data, int length)
        {
            // PushData(buf, 100) with a 40-byte buf appends 40 bytes; a negative length throws
            // during allocation or copy.
            length = Math.Min(length, data.Length);
            byte[] cache = new byte[Count + length];
            Array.Copy(mRecvDataCache, cache, Count);
            Array.Copy(data, 0, cache, Count, length);
            mRecvDataCache = cache;
        }

        /// <summary>
        /// 去掉缓存头上长度为 packLen 的包
        /// </summary>
        public void RemoveFromHead()
        {
            // Clamped to 0..Count, so a stale or oversized packLen cannot read past the cache;
            // packLen 10 with 6 cached bytes empties it.
            int length = Math.Min(Math.Max(packLen, 0), Count);
            byte[] cache = new byte[Count - length];
            Array.Copy(mRecvDataCache, length, cache, 0, cache.Length);
            mRecvDataCache = cache;
            packLen = 0;
        }

        public void Reset()
        {
            mRecvDataCache = new byte[0];
            mRecvData = null;
            packLen = 0;
        }

        public abstract bool IsFinished();
    }
}
