/*
 * Lazily creates one shared T on first access, safely across threads.
 */
namespace JalsaTia.Scripts
{
    /// <summary>
    /// Plain lazy singleton, reachable as SQSingleton&lt;X&gt;.Instance or X.Instance.
    /// </summary>
    public class SQSingleton<T> where T : class, new()
    {
        /// <summary>
        /// Static fields exist once per closed generic type, so each T has its own lock and its own
        /// instance.
        /// </summary>
        private static readonly object sLock = new object();
        private static T sInstance;

        public static T Instance
        {
            get
            {
                // The outer check skips the lock once the instance exists. The inner check stops
                // two threads that both passed the outer check from each creating a T.
                if (sInstance == null)
                {
                    lock (sLock)
                    {
                        if (sInstance == null)
                        {
                            sInstance = new T();
                        }
                    }
                }
                return sInstance;
            }
        }
    }
}
