using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using JetBrains.Annotations;
using Dratavo.Utilities.Extensions.CollectionExtensions;

namespace Dratavo.MobiControl.Entities.Honeywell
{
    /// <summary>
    /// Represents a collection of <see cref="RmlProperty.Value"/>.
    /// The collection does not accept null values.
    /// </summary>
    [Serializable]
    public sealed class RmlPropertyValueCollection : Collection<string>
    {
        /// <summary>
        /// Entries are passed through RmlInternalHelper.FilterValues and added with base.Add, so
        /// every entry still goes through InsertItem.
        /// </summary>
        internal RmlPropertyValueCollection([NotNull] [ItemCanBeNull] System.Collections.Generic.IEnumerable<string> items)
        {
            if (items == null)
            {
                throw new ArgumentNullException("items");
            }

            // base.Add lands in InsertItem, so any null left after filtering throws here.
            RmlInternalHelper.FilterValues(items).DoForEach(base.Add);
        }

        /// <summary>Inserts an element into the collection at the specified <paramref name="index" />.</summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="item" /> is null.</exception>
        protected override void InsertItem(int index, [NotNull] string item)
        {
            // Guards Add and Insert alike, since Collection<T> routes both through InsertItem.
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            base.InsertItem(index, item);
        }

        /// <summary>Replaces the element at the specified <paramref name="index" />.</summary>
        /// <param name="index">The zero-based index of the element to replace.</param>
        /// <param name="item">The new value for the element at the specified index.</param>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="item" /> is null.</exception>
        protected override void SetItem(int index, [NotNull] string item)
        {
            // Indexer assignment goes through SetItem, so null is rejected there too.
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            base.SetItem(index, item);
        }
    }
}
