/*
 * Holds an inclusive pair of bounds, checked once in the constructor, and answers whether a single
 * value or a whole range lies within them; equality and hashing use the two bounds.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Dratavo.Utilities.Extensions;

namespace Dratavo.Utilities
{
    /// <summary>
    /// A closed range [Lower, Upper] of values ordered by Comparer&lt;T&gt;.Default (enums by number).
    /// </summary>
    [Serializable]
    public struct ValueRange<T> : IEquatable<ValueRange<T>>
    {
        /// <summary>
        /// Comparer&lt;T&gt;.Default uses IComparable&lt;T&gt; or IComparable; for a T with
        /// neither, Compare throws ArgumentException.
        /// </summary>
        private static readonly Comparer<T> Comparer = Comparer<T>.Default;

        /// <summary>
        /// default(ValueRange&lt;T&gt;) skips the constructor, so both of its bounds are
        /// default(T).
        /// </summary>
        private readonly T _lower;
        private readonly T _upper;

        public ValueRange(T lower, T upper)
        {
            // Equal bounds are allowed, and they give a range of one value.
            if (Comparer.Compare(lower, upper) > 0)
            {
                throw new ArgumentException("The lower bound is greater than the upper bound.", "lower");
            }

            _lower = lower;
            _upper = upper;
        }

        public T Lower
        {
            get { return _lower; }
        }

        public T Upper
        {
            get { return _upper; }
        }

        public bool Contains(T value)
        {
            // Both ends are inclusive: [1, 5] contains 1 and 5, but not 0 or 6.
            return Comparer.Compare(_lower, value) <= 0 && Comparer.Compare(_upper, value) >= 0;
        }

        public bool Contains(ValueRange<T> range)
        {
            // Because a range always has Lower ≤ Upper, containing both of its ends means
            // containing all of it.
            return Contains(range.Lower) && Contains(range.Upper);
        }

        public bool Equals(ValueRange<T> other)
        {
            // This uses object.Equals on the boxed bounds rather than the comparer, so two bounds
            // that compare as 0 but aren't Equal give ranges that are not equal.
            return Equals(_lower, other._lower) && Equals(_upper, other._upper);
        }

        public override bool Equals(object obj)
        {
            return obj is ValueRange<T> && Equals((ValueRange<T>)obj);
        }

        public override int GetHashCode()
        {
            return HashCodeHelper.CombineHashCodes(_lower, _upper);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "[{0}, {1}]", _lower, _upper);
        }
    }
}
