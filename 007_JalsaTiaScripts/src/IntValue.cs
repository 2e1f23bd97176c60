/*
 * Boxes an int in a reusable object taken from a shared static pool, with exact value equality and
 * a struct comparer for hashed collections.
 */
using System;
using System.Collections.Generic;

namespace JalsaTia.Scripts
{
    public class IntValue : IEquatable<IntValue>
    {
        public int value;
        public static readonly Cmp DefaultCmp = default(Cmp);
        public static readonly SQThreadSafePool<IntValue> sPool = new SQThreadSafePool<IntValue>(50, 10);

        public static IntValue Get(int i)
        {
            // A pooled object may still carry a value from earlier use, so the value is
            // overwritten before the object is handed out.
            IntValue t_i = sPool.Get();
            t_i.value = i;
            return t_i;
        }

        public struct Cmp : IEqualityComparer<IntValue>
        {
            public bool Equals(IntValue x, IntValue y)
            {
                return x.value == y.value;
            }

            public int GetHashCode(IntValue obj)
            {
                // The value itself serves as the hash, which matches the exact comparison in
                // Equals.
                return obj.value;
            }
        }

        public bool Equals(IntValue other)
        {
            return value == other.value;
        }

        public static implicit operator int(IntValue i)
        {
            return i.value;
        }
    }
}
