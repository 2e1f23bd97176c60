/*
 * Boxes a float in a reusable object drawn from a shared static pool, with equality that treats
 * values within 0.00001 of each other as the same and a struct comparer for hashed collections.
 */
using System;
using System.Collections.Generic;

namespace JalsaTia.Scripts
{
    public class FloatValue : IEquatable<FloatValue>
    {
        const float kEpsilon = 0.00001F;
        public float value;
        public static readonly Cmp DefaultCmp = default(Cmp);
        public static readonly SQThreadSafePool<FloatValue> sPool = new SQThreadSafePool<FloatValue>(50, 10);

        public static FloatValue Get(float f)
        {
            FloatValue t_f = sPool.Get();
            t_f.value = f;
            return t_f;
        }

        public struct Cmp : IEqualityComparer<FloatValue>
        {
            public bool Equals(FloatValue x, FloatValue y)
            {
                return x.Equals(y);
            }

            public int GetHashCode(FloatValue obj)
            {
                return (int)obj.value;
            }
        }

        public bool Equals(FloatValue other)
        {
            // Values are equal when their absolute difference is at most kEpsilon: 0.5 against
            // 0.500008 gives a diff of -0.000008, so the second branch returns true.
            float diff = value - other.value;
            if (diff > 0)
                return diff <= kEpsilon;
            return -diff <= kEpsilon;
        }

        public static implicit operator float(FloatValue f)
        {
            return f.value;
        }
    }
}
