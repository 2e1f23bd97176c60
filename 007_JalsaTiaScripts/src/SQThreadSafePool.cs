/*
 * Wraps an XCircleQueue as an object pool. Put brackets EnQueue with the writing flag and Get
 * brackets DeQueue with the reading flag, so an item put during a read is published when the read
 * ends. An empty queue makes Get build a fresh object.
 */
using System;

namespace JalsaTia.Scripts
{
    public class SQThreadSafePool<T> : IBasePool
        where T : class, new()
    {
        private SQThreadSafePool()
        {
        }

        public SQThreadSafePool(int capacity, int expandLen)
            : this(null, capacity, expandLen)
        {
        }

        public SQThreadSafePool(Func<T> aCreater, int capacity, int expandLen)
        {
            mCapacity = capacity;
            mCreater = aCreater;
            // The queue keeps one slot empty, so it holds capacity - 1 items before growing by
            // expandLen: with 50 and 10, the 50th Put grows it to 60 slots.
            queue = new XCircleQueue<T>(capacity, expandLen);
        }

        XCircleQueue<T> queue;
        private int mCapacity;
        public bool RemoveWhenAutoCleanup { get { return false; } }
        public Func<T> mCreater;

        public void Put(T item)
        {
            queue.SetWritingState(true);
            queue.EnQueue(item);
            queue.SetWritingState(false);
        }

        public T Get()
        {
            queue.SetReadingState(true);
            var t_item = queue.DeQueue();
            queue.SetReadingState(false);

            if (t_item == null)
            {
                // PutX stores null for an object that is not a T, and a null taken from the queue
                // also ends up here.
                if (mCreater != null) t_item = mCreater.Invoke();
                else t_item = new T();
            }

            return t_item;
        }

        public void MakeReserveItems(int count)
        {
            MakeReserveItems(count, false);
        }

        public void MakeReserveItems(int count, bool aIsForceCreate)
        {
            if (!aIsForceCreate)
            {
                count -= queue.GetCount();
            }
        }

        public void PutX(object item)
        {
            Put(item as T);
        }

        public object GetX()
        {
            return Get();
        }

        public void Clear()
        {
        }

        public void AutoCleanup()
        {
        }
    }
}
