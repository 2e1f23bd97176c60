/*
 * Lazily creates one instance per closed type T. Double-checked locking ensures concurrent first
 * reads of Instance make only one instance.
 */
namespace JalsaTia.Scripts
{
    /// <summary>
    /// Lazy singleton whose Init runs once, when Instance first creates it.
    /// </summary>
    public class TSingleton<T> where T : TSingleton<T>, new()
    {
        private static readonly object sLock = new object();
        private static T sInstance;

        public static T Instance
        {
            get
            {
                if (sInstance == null)
                {
                    lock (sLock)
                    {
                        if (sInstance == null)
                        {
                            T ins = new T();
                            // sInstance is set before Init, so an Init that reads Instance gets
                            // this same object instead of starting a second creation.
                            sInstance = ins;
                            ins.Init();
                        }
                    }
                }
                return sInstance;
            }
        }

        public virtual void Init()
        {
        }

        public virtual void Dispose()
        {
        }
    }
}
