using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Dratavo.MobiControl.Entities.Extensions
{
    /// <summary>
    /// Helper methods for generic collections.
    /// </summary>
    public static class CollectionExtensions
    {
        /// <summary>
        /// If the given <paramref name="collection"/> is mutable, returns it as is. Otherwise, returns a mutable copy of it.
        /// </summary>
        public static ICollection<T> AsWritable<T>(this ICollection<T> collection)
        {
            // A null collection yields a new empty list rather than throwing.
            if (collection == null) { return new List<T>(); }
            if (collection.IsReadOnly == false) { return collection; }
            // The copy is made once, and later changes to it do not reach the read-only source.
            return new List<T>(collection);
        }
    }
}
