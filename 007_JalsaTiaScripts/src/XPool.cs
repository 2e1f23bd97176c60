using System.Collections.Generic;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Pool of IXPoolable items. InPool marks an item that sits in the pool (1) or is handed out
    /// (0), so putting the same item twice keeps one copy.
    /// </summary>
    public class XPool<T> : IPool where T : class, IXPoolable, new()
    {
        private readonly Stack<T> mItems = new Stack<T>();

        public bool RemoveWhenAutoCleanup { get; private set; }

        /// <summary>
        /// Adds the pool to PoolManager's cleanup list and returns it, so it can end a field
        /// initializer.
        /// </summary>
        public XPool<T> AutoCleanup()
        {
            PoolManager.AddToAutoCleanUpList(this);
            return this;
        }

        void IPool.AutoCleanup()
        {
            AutoCleanup();
        }

        public IPool SetRemoveWhenAutoCleanup()
        {
            RemoveWhenAutoCleanup = true;
            return this;
        }

        public IPool MakeReserve(int count)
        {
            AddReserve(count - mItems.Count);
            return this;
        }

        public void AddReserve(int aAddCapacity)
        {
            for (int i = 0; i < aAddCapacity; i++)
            {
                Put(new T());
            }
        }

        /// <summary>
        /// With aIsForceCreate a new item is made even when the pool holds some.
        /// </summary>
        public T Get(bool aIsForceCreate)
        {
            T item = !aIsForceCreate && mItems.Count > 0 ? mItems.Pop() : new T();
            item.InPool = 0;
            return item;
        }

        public void Put(T item)
        {
            if (item == null || item.InPool != 0)
            {
                return;
            }
            item.InPool = 1;
            mItems.Push(item);
        }

        public void Clear()
        {
            mItems.Clear();
        }
    }
}
