using System.Collections.Generic;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// List whose AddDelay/RemoveDelay changes wait in a queue until Flush, so the list can be
    /// walked while handlers ask to add or remove items. Flush applies the queued changes in the
    /// order they were asked for.
    /// </summary>
    public class XArray<T>
    {
        private readonly List<T> mList;
        private readonly List<KeyValuePair<bool, T>> mPending = new List<KeyValuePair<bool, T>>();

        public XArray()
        {
            mList = new List<T>();
        }

        public XArray(int capacity)
        {
            mList = new List<T>(capacity);
        }

        public int Count { get { return mList.Count; } }

        public T this[int index] { get { return mList[index]; } }

        public void Add(T item)
        {
            mList.Add(item);
        }

        public void AddDelay(T item)
        {
            mPending.Add(new KeyValuePair<bool, T>(true, item));
        }

        /// <summary>
        /// Queues removal of the first item equal to the given one.
        /// </summary>
        public void RemoveDelay(T item)
        {
            mPending.Add(new KeyValuePair<bool, T>(false, item));
        }

        public void Flush()
        {
            if (mPending.Count == 0)
            {
                return;
            }
            for (int i = 0; i < mPending.Count; i++)
            {
                if (mPending[i].Key)
                {
                    mList.Add(mPending[i].Value);
                }
                else
                {
                    mList.Remove(mPending[i].Value);
                }
            }
            mPending.Clear();
        }

        public void RemoveAt(int index)
        {
            mList.RemoveAt(index);
        }

        /// <summary>
        /// True for an item in the list or one still waiting in the queue to be added.
        /// </summary>
        public bool Contains(T item)
        {
            if (mList.Contains(item))
            {
                return true;
            }
            EqualityComparer<T> cmp = EqualityComparer<T>.Default;
            for (int i = 0; i < mPending.Count; i++)
            {
                if (mPending[i].Key && cmp.Equals(mPending[i].Value, item))
                {
                    return true;
                }
            }
            return false;
        }

        public void ClearArray()
        {
            mList.Clear();
            mPending.Clear();
        }
    }
}
