/*
 * Extends List<T> with a bounds test and a copy of a leading slice.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace JalsaTia.Scripts
{
    [Serializable]
    public class XList<T> : System.Collections.Generic.List<T>
    {
        public XList() { }

        public XList(IEnumerable<T> collection) : base(collection)
        {
        }

        public XList(int capacity) : base(capacity)
        {
        }

        public bool IsOutOfRange(int index)
        {
            return index < 0 || index >= Count;
        }

        public XList<T> CopyTo(int lenght)
        {
            // The length is clamped to Count, so copying 10 from a 4-item list yields 4 items. A
            // negative length makes the List capacity constructor throw
            // ArgumentOutOfRangeException.
            var t_len = Mathf.Min(Count, lenght);
            XList<T> t_result = new XList<T>(t_len);

            for (int i = 0; i < t_len; i++)
            {
                t_result.Add(this[i]);
            }

            return t_result;
        }
    }
}
