/*
 * Keeps a process-wide list of weak references to pools, so one call can clear every pool that is
 * still alive without the list keeping any of them alive.
 */
using System;
using System.Collections.Generic;

namespace JalsaTia.Scripts
{
    public class PoolManager : List<WeakReference>
    {
        /// <summary>
        /// 清理缓存
        /// </summary>
        public void CleanCached()
        {
            // Walks backward so RemoveAt does not shift entries not yet visited. Collected targets
            // and targets that are not IPool are dropped; live pools are cleared and are dropped
            // only when they ask to be.
            for (var i = Count - 1; i >= 0; i--)
            {
                var t_ref = this[i];
                var t_val = t_ref.Target as IPool;
                if (t_val != null)
                {
                    t_val.Clear();

                    if (t_val.RemoveWhenAutoCleanup)
                    {
                        RemoveAt(i);
                    }
                }
                else
                {
                    RemoveAt(i);
                }
            }
        }

        public static void AddToAutoCleanUpList(IPool pool)
        {
            sInstance.Add(new WeakReference(pool));
        }

        public static readonly PoolManager sInstance = new PoolManager();
    }
}
