/*
 * An ordered map that keeps its entries densely in an XList of pairs, with a Dictionary mapping
 * each key to its index in that list. Lookups go through the map to the list. Enumeration walks
 * the list, so it follows insertion order until a Remove moves the last entry into a hole. Every
 * change must keep each map index pointing at the pair with the same key.
 */
using System;
using System.Collections.Generic;

namespace JalsaTia.Scripts
{
    [Serializable]
    public class XDictionary<K, V> : IEnumerable<KeyValuePair<K, V>>
    {
        Dictionary<K, int> mMap;
        XList<KeyValuePair<K, V>> mList;
        V mDefaultValue;
        public int Count { get { return mList.Count; } }
        /// <summary>
        /// The list and the map are handed out directly, so a caller who edits either one must keep
        /// the other in step.
        /// </summary>
        public XList<KeyValuePair<K, V>> GetList()
        {
            return mList;
        }
        public Dictionary<K, int> GetMap()
        {
            return mMap;
        }

        public XDictionary(int capacity)
        {
            mMap = new Dictionary<K, int>(capacity);
            mList = new XList<KeyValuePair<K, V>>(capacity);
            mDefaultValue = default(V);
        }

        public XDictionary(IEqualityComparer<K> comparer)
        {
            mMap = new Dictionary<K, int>(comparer);
            mList = new XList<KeyValuePair<K, V>>();
            mDefaultValue = default(V);
        }
        /// <summary>
        /// mDefaultValue is left unset here, which still gives default(V) as the field's default.
        /// </summary>
        public XDictionary(int capacity, IEqualityComparer<K> comparer)
        {
            mMap = new Dictionary<K, int>(capacity, comparer);
            mList = new XList<KeyValuePair<K, V>>(capacity);
        }

        public XDictionary()
        {
            mMap = new Dictionary<K, int>();
            mList = new XList<KeyValuePair<K, V>>();
        }

        public void Add(K key, V val)
        {
            // Adding a key that already exists replaces its pair in place, so the entry keeps its
            // position.
            if (!mMap.ContainsKey(key))
            {
                mList.Add(new KeyValuePair<K, V>(key, val));
                mMap.Add(key, mList.Count - 1);
            }
            else
            {
                var t_i = mMap[key];
                mList[t_i] = new KeyValuePair<K, V>(key, val);
            }
        }

        /// <summary>
        /// 移除数据：用最后一项填补被移除项的位置，再删除末尾项.
        /// </summary>
        public void Remove(K key)
        {
            if (mMap.ContainsKey(key))
            {
                // Example: with [a, b, c], removing a copies c to index 0, drops the last slot and
                // remaps c to 0, giving [c, b].
                var t_i = mMap[key];
                int len = mList.Count;
                if (len > 1)
                {
                    int index = len - 1;
                    var val = mList[index];
                    mList[t_i] = val;
                    mList.RemoveAt(index);
                    // The remap comes before the key is removed, so when the removed entry is
                    // itself the last one, the stale entry written here is then deleted.
                    mMap[val.Key] = t_i;
                    mMap.Remove(key);
                }
                else
                {
                    mList.RemoveAt(t_i);
                    mMap.Remove(key);
                }
            }
        }

        public V this[K key]
        {
            get
            {
                // A missing key yields mDefaultValue instead of throwing, so a stored default and
                // an absent key look the same here; TryGetValue or ContainsKey tells them apart.
                int m_val = 0;
                if (mMap.TryGetValue(key, out m_val))
                {
                    return mList[m_val].Value;
                }
                else return mDefaultValue;
            }
            set
            {
                int m_val = 0;
                if (mMap.TryGetValue(key, out m_val))
                {
                    mList[m_val] = new KeyValuePair<K, V>(key, value);
                }
                else
                {
                    Add(key, value);
                }
            }
        }

        public bool ContainsKey(K key)
        {
            return mMap.ContainsKey(key);
        }

        public bool TryGetValue(K key, out V value)
        {
            int m_val = 0;
            if (mMap.TryGetValue(key, out m_val))
            {
                value = mList[m_val].Value;
                return true;
            }
            value = mDefaultValue;
            return false;
        }

        public void Clear()
        {
            if (Count > 0)
            {
                mMap.Clear();
                mList.Clear();
            }
        }

        #region IEnumerator自动实现

        public IEnumerator<KeyValuePair<K, V>> GetEnumerator()
        {
            return mList.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return mList.GetEnumerator();
        }

        #endregion
    }
}
