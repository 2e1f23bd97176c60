using UnityEngine;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// MonoBehaviour singleton. Instance returns the live component, finding the GameObject named
    /// after T or creating it (with the component) when there is none. A destroyed instance counts
    /// as missing, so the next access creates a new one.
    /// </summary>
    public class VSingleton<T> : MonoBehaviour where T : VSingleton<T>
    {
        private static T sInstance;

        public static T Instance
        {
            get
            {
                if (sInstance == null)
                {
                    GameObject go = GameObject.Find(typeof(T).Name);
                    if (go == null)
                    {
                        go = new GameObject(typeof(T).Name);
                    }
                    T com = go.GetComponent<T>();
                    if (com == null)
                    {
                        com = go.AddComponent<T>();
                    }
                    sInstance = com;
                }
                return sInstance;
            }
        }

        /// <summary>
        /// Destroys the singleton's GameObject; the next Instance creates a fresh one.
        /// </summary>
        public virtual void Dispose()
        {
            if (sInstance == this)
            {
                sInstance = null;
            }
            Destroy(gameObject);
        }
    }
}
