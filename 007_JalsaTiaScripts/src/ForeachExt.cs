/*
 * Holds small extension helpers: growing arrays, disposing the contents of lists, arrays and
 * XDictionary values, prepending and copying list elements, and converting protobuf RepeatedField
 * into List or XList. The TryDispose overloads all return null or default, so callers can write x
 * = x.TryDispose() to dispose contents and clear the reference in one statement; the value-type
 * overloads only return null, since those elements are never IDisposable.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using Google.Protobuf.Collections;

namespace JalsaTia.Scripts
{
	public static class CommonExt
	{
		public static bool IsNullOrEmpty(this string str)
		{
			return string.IsNullOrEmpty(str);
		}

		/// <summary>
		/// Returns srcArr itself when addCount is zero or negative; otherwise a new array with the
		/// old elements at the front and addCount default slots after them, e.g. length 3 with
		/// addCount 2 gives length 5 with indices 3 and 4 at default(T).
		/// </summary>
		public static T[] ArrayExpand<T>(this T[] srcArr, int addCount)
		{
			T[] result;
			if (addCount <= 0)
			{
				result = srcArr;
			}
			else
			{
				T[] array = new T[srcArr.Length + addCount];
				for (int i = 0; i < srcArr.Length; i++)
				{
					array[i] = srcArr[i];
				}
				result = array;
			}
			return result;
		}
	}
    public static class DisposeExt
    {
		/// <summary>
		/// Disposes t only if it implements IDisposable; either way it returns default(T), which is
		/// null under the class constraint.
		/// </summary>
		public static T TryDispose<T>(this T t) where T : class
	    {
			if (t == null)
			{
				return default(T);
			}
		    IDisposable disposable = t as IDisposable;
		    disposable?.Dispose();
			return default(T);
	    }

		/// <summary>
		/// Disposes each non-null IDisposable element but neither removes elements nor clears the
		/// list.
		/// </summary>
		public static List<T> TryDispose<T>(this List<T> t) where T:class
		{
			if (t == null)
			{
				return null;
			}
			int i = 0;
			int count = t.Count;
			while (i < count)
			{
				T t2 = t[i];
				if (t2 != null)
				{
					IDisposable disposable = t2 as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				i++;
			}
			return null;
		}

		/// <summary>
		/// Exact-typed overloads like this one are chosen for value-type lists and arrays, which
		/// the class-constrained generic versions cannot accept.
		/// </summary>
		public static List<int> TryDispose(this List<int> t)
	    {
			return null;
	    }

		public static List<float> TryDispose(this List<float> t)
		{
			return null;
		}

		public static List<uint> TryDispose(this List<uint> t)
		{
			return null;
		}

		public static T[] TryDispose<T>(this T[] t) where T : class
		{
			T[] result;
			if (t == null)
			{
				result = null;
			}
			else
			{
				int i = 0;
				int count = t.Length;
				while (i < count)
				{
					T t2 = t[i];
					if (t2 != null)
					{
						IDisposable disposable = t2 as IDisposable;
						if (disposable != null)
						{
							disposable.Dispose();
						}
					}
					i++;
				}
				result = null;
			}
			return result;
		}

		public static int[] TryDispose(this int[] t)
		{
			return null;
		}

		public static uint[] TryDispose(this uint[] t)
		{
			return null;
		}

		public static float[] TryDispose(this float[] t)
		{
			return null;
		}

		public static bool[] TryDispose(this bool[] t)
		{
			return null;
		}

		public static byte[] TryDispose(this byte[] t)
		{
			return null;
		}

		/// <summary>
		/// Walks the value list exposed by GetList and disposes each IDisposable value; keys are
		/// left alone.
		/// </summary>
		public static XDictionary<K, V> TryDispose<K, V>(this XDictionary<K, V> map) where V : class
		{
			XDictionary<K, V> result;
			if (map == null)
			{
				result = null;
			}
			else
			{
				XList<KeyValuePair<K, V>> list = map.GetList();
				int i = 0;
				int count = list.Count;
				while (i < count)
				{
					V value = list[i].Value;
					if (value != null)
					{
						IDisposable disposable = value as IDisposable;
						if (disposable != null)
						{
							disposable.Dispose();
						}
					}
					i++;
				}
				result = null;
			}
			return result;
		}

		public static XDictionary<K, int> TryDispose<K>(this XDictionary<K, int> map)
		{
			return null;
		}

		public static XDictionary<K, uint> TryDispose<K>(this XDictionary<K, uint> map)
		{
			return null;
		}

		public static XDictionary<K, float> TryDispose<K>(this XDictionary<K, float> map)
		{
			return null;
		}

		public static XDictionary<K, double> TryDispose<K>(this XDictionary<K, double> map)
		{
			return null;
		}

		public static XDictionary<K, bool> TryDispose<K>(this XDictionary<K, bool> map)
		{
			return null;
		}

		public static XDictionary<K, ulong> TryDispose<K>(this XDictionary<K, ulong> map)
		{
			return null;
		}
	}
    public static class ListExt
    {
        public static void PrintDebugString<T>(this IEnumerable<T> collection)
        {
            StringBuilder sb = new StringBuilder(1024);
            int i = 0;
            foreach (T item in collection)
            {
                sb.Append("item" + "[").Append(i).Append("]").AppendLine(item.ToString());
                i++;
            }
        }
        /// <summary>
        /// Appends to grow the list by one, then shifts every element one slot right and writes
        /// aElement at index 0: for [a, b] and c the list goes [a, b, c], then [a, a, b], then [c,
        /// a, b].
        /// </summary>
        public static void InsertFront<T>(this List<T> aList, T aElement)
        {
            aList.Add(aElement);
            for (int i = aList.Count -1; i > 0; --i)
            {
                aList[i] = aList[i - 1];
            }
            aList[0] = aElement;
        }
        /// <summary>
        /// Adds items one by one through an index loop rather than foreach or AddRange; L2 must not
        /// be null.
        /// </summary>
        public static void AddRangeNoAlloc<T>(this List<T> L, IList<T> L2)
        {
            for (int i = 0, icnt = L2.Count; i < icnt; ++i)
            {
                L.Add(L2[i]);
            }
        }
        public static void AddRangeNoAlloc<T>(this List<T> L, T[] L2)
        {
            for (int i = 0, icnt = L2.Length; i < icnt; ++i)
            {
                L.Add(L2[i]);
            }
        }
		/// <summary>
		/// Copies the items into a new List in enumeration order, so later adds or removes on
		/// either collection don't change the other.
		/// </summary>
		public static List<T> ToList<T>(this RepeatedField<T> repeatedField)
	    {
		    List<T> rtnValue = new List<T>();
			foreach(T item in repeatedField)
			{
				rtnValue.Add(item);
			}
		    return rtnValue;
		}
		public static XList<T> ToXList<T>(this RepeatedField<T> repeatedField)
	    {
		    XList<T> rtnvalue = new XList<T>();
			foreach(T item in repeatedField)
			{
				rtnvalue.Add(item);
			}
		    return rtnvalue;
	    }
    }
}
