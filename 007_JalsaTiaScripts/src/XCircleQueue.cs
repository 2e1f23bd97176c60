/*
 * A ring buffer of references that grows instead of refusing items. mHeadIndex marks the slot last
 * dequeued, so stored items run from NextIndex(mHeadIndex) to a tail index, and one slot always
 * stays empty. Writes advance mTempTailIndex, while DeQueue reads only up to mTailIndex.
 * mTailIndex catches up at once when no read is flagged, or otherwise when SetReadingState(false)
 * is called. Only DeQueue and ExpandCapacity take the lock.
 */
namespace JalsaTia.Scripts
{
    public class XCircleQueue<T> where T : class
    {
        public XCircleQueue(int capacity, int expandLen)
        {
            mList = new T[capacity];
            mCapacity = capacity;
            mHeadIndex = mTailIndex = mTempTailIndex = 0;
            mIsWriting = false;
            mIsReading = false;
            mMaxDataCount = mCapacity - 1;
            ExpandCapacityDefaultLen = expandLen;
        }

        XCircleQueue()
        {
        }

        readonly int ExpandCapacityDefaultLen;
        private T[] mList;
        private int mCapacity;

        private int mHeadIndex;
        private int mTailIndex;
        private int mTempTailIndex;
        private bool mIsWriting;
        private bool mIsReading;
        private int mMaxDataCount;
        private object obj = new object();

        public void SetWritingState(bool state)
        {
            mIsWriting = state;
        }

        public void SetReadingState(bool state)
        {
            mIsReading = state;
            if (!mIsReading)
                mTailIndex = mTempTailIndex;
        }

        public void Clear()
        {
        }

        public bool IsEmpty()
        {
            return mHeadIndex == mTailIndex && mHeadIndex == mTempTailIndex;
        }

        public int GetCount()
        {
            // Counts the slots after head up to the write end. When the buffer has wrapped,
            // capacity 5 with head 3 and tail 1 gives 4 - 3 + 1 + 1 = 3, for slots 4, 0 and 1.
            return mTempTailIndex >= mHeadIndex ? mTempTailIndex - mHeadIndex : mMaxDataCount - mHeadIndex + mTempTailIndex + 1;
        }

        public bool EnQueue(T item)
        {
            if (!CheckCanEnQueue())
                ExpandCapacity();

            int t_index = NextIndex(mTempTailIndex);

            // With no read flagged, DeQueue can see the item at once. During a read, only a
            // flagged write may add the item, and DeQueue sees it only once the read ends.
            if (!mIsReading)
            {
                mList[t_index] = item;
                mTempTailIndex = t_index;
                mTailIndex = mTempTailIndex;
                return true;
            }

            if (mIsWriting)
            {
                mList[t_index] = item;
                mTempTailIndex = t_index;
                return true;
            }

            Logger.LogError("This EnQueue situation should not exist.");
            return false;
        }

        public T DeQueue()
        {
            // The lock is always taken, so a dequeue waits for any array rewrite in progress.
            lock (obj)
            {
                return PDeQueue();
            }
        }

        private int NextIndex(int index)
        {
            index++;
            if (index >= mCapacity)
                index = 0;
            return index;
        }

        private bool CheckCanEnQueue()
        {
            if (mTempTailIndex >= mHeadIndex)
            {
                // When the buffer has not wrapped, it is full only if the tail is the last slot
                // and head is slot 0, because the next write would land on head.
                return mTempTailIndex != mMaxDataCount || mHeadIndex != 0;
            }
            else
            {
                return !(mHeadIndex - mTempTailIndex == 1);
            }
        }

        private T PDeQueue()
        {
            if (!mIsReading && mIsWriting)
            {
                Logger.LogError("This DeQueue situation should not exist.");
                return default(T);
            }

            if (mHeadIndex != mTailIndex)
            {
                var t_nextIndex = NextIndex(mHeadIndex);
                T t_item = mList[t_nextIndex];
                mList[t_nextIndex] = default(T);
                mHeadIndex = t_nextIndex;
                return t_item;
            }
            else return default(T);
        }

        /// <summary>
        /// 扩充内存.
        /// 扩大数组容量；若数据已环绕到数组开头，则将头部索引之后的数据整体后移扩充的长度，并更新头部索引.
        /// </summary>
        private void ExpandCapacity()
        {
            lock (obj)
            {
                //1.扩充存储能力
                mList = mList.ArrayExpand(ExpandCapacityDefaultLen);
                // Example: capacity 4, expand 2, head 2 and tail 1 hold slots 3, 0 and 1. Slot 3
                // moves to 5 and head becomes 4, so the order 5, 0, 1 survives and slot 4 is the
                // empty one.
                if (mTempTailIndex < mHeadIndex)
                {
                    //从数据尾部到头部,不为0的索引位置 数据全部后移
                    for (int i = mCapacity - 1; i > mHeadIndex; i--)
                    {
                        //后移
                        mList[i + ExpandCapacityDefaultLen] = mList[i];
                        //清除缓存,方便GC
                        mList[i] = null;
                    }
                    if (mTailIndex >= mHeadIndex)
                        mTailIndex += ExpandCapacityDefaultLen;
                    //最后取回头部索引
                    mHeadIndex += ExpandCapacityDefaultLen;
                }
                //更新容量数
                mCapacity += ExpandCapacityDefaultLen;
                //更新最大存储索引
                mMaxDataCount = mCapacity - 1;
            }
        }
    }
}
