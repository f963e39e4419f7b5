using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Dratavo.Utilities
{
    /// <summary>
    /// Compares by reference (object identity); value types are compared by their boxed instances,
    /// so they are equal only through default equality.
    /// </summary>
    public sealed class ByReferenceEqualityComparer<T> : IEqualityComparer<T>
    {
        public static readonly ByReferenceEqualityComparer<T> Instance = new ByReferenceEqualityComparer<T>();

        private ByReferenceEqualityComparer()
        {
        }

        public bool Equals(T x, T y)
        {
            if (typeof(T).IsValueType)
            {
                return EqualityComparer<T>.Default.Equals(x, y);
            }

            return ReferenceEquals(x, y);
        }

        public int GetHashCode(T obj)
        {
            if (typeof(T).IsValueType)
            {
                return EqualityComparer<T>.Default.GetHashCode(obj);
            }

            return RuntimeHelpers.GetHashCode(obj);
        }
    }
}
