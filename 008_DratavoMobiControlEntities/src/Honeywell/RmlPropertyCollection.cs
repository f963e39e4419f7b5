using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using JetBrains.Annotations;
using System.Globalization;
using System.Linq;
using Dratavo.Utilities;
using Dratavo.Utilities.Extensions.CollectionExtensions;

namespace Dratavo.MobiControl.Entities.Honeywell
{
    /// <summary>Represents a collection of <see cref="RmlProperty"/> instances.</summary>
    public sealed class RmlPropertyCollection : ICollection<RmlProperty>
    {
        /// <summary>
        /// Never null; every item in it has Owner set to this collection while it stays here.
        /// </summary>
        [NotNull]
        private readonly List<RmlProperty> _properties;

        /// <summary>
        /// All name lookups (Contains, Remove, GetProperties) go through this comparer, so names
        /// match by its rules rather than by reference.
        /// </summary>
        [NotNull]
        private static readonly StringComparer PropertyNameComparer = RmlConstants.Comparer.PropertyNameComparer;

        /// <summary>
        /// Checks run before any state is set, so a rejected argument leaves no half-built
        /// collection and no property with a changed Owner.
        /// </summary>
        internal RmlPropertyCollection([CanBeNull] RmlProperty owner, bool isReadOnly, [NotNull] IEnumerable<RmlProperty> properties)
        {
            if (properties == null)
            {
                throw new ArgumentNullException("properties");
            }

            // There is no way a collection of RML properties to contain a null entry
            if (properties.Any(item => item == null))
            {
                throw new ArgumentException("The collection contains a null element.", "properties");
            }

            // Make sure none of the properties references the target owner
            if (owner != null && properties.Any(item => ReferenceEquals(item, owner)))
            {
                throw new ArgumentException("[Internal error] A property in the collection contains a reference to the owner.", "properties");
            }

            // Owner and IsReadOnly must be set before the items are added, because AddInternal
            // links each item back to this instance.
            Owner = owner;
            IsReadOnly = isReadOnly;
            _properties = new List<RmlProperty>();

            // We need to clone the properties as a property instance may only be attached to a single collection.
            // (be careful with recursion!)
            IEnumerable<RmlProperty> populationItems = properties.Select(item => item.CloneIfNeeded(isReadOnly));
            // AddInternal skips the read-only and duplicate checks, so a read-only collection can
            // still be filled here.
            populationItems.DoForEach(AddInternal);
        }

        /// <summary>
        /// Gets the <see cref="RmlProperty"/> instance at the specified <paramref name="index"/>.
        /// Throws <see cref="ArgumentOutOfRangeException"/> if the specified index is out of range.
        /// </summary>
        [NotNull]
        public RmlProperty this[int index]
        {
            [DebuggerNonUserCode]
            get { return _properties[index]; }
        }

        /// <summary>Returns a string representation of the object.</summary>
        /// <returns>A string representation of the object.</returns>
        [NotNull]
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}. Count = {1}", GetType().Name, Count);
        }

        /// <summary>
        /// Determines if the collection contains one or more instances of the specified <paramref name="propertyName"/>.<br />
        /// Returns <see langword="true"/> if the collection contains such an item; otherwise, returns <see langword="false"/>.<br />
        /// Throws <see cref="ArgumentNullException"/> if <paramref name="propertyName"/> is null.
        /// </summary>
        public bool Contains([NotNull] string propertyName)
        {
            if (propertyName == null)
            {
                throw new ArgumentNullException("propertyName");
            }

            // Several properties may share a name; this is true if at least one matches.
            return _properties.Any(item => PropertyNameComparer.Equals(item.Name, propertyName));
        }

        /// <summary>
        /// Removes all existing occurrences of <see cref="RmlProperty"/> with the specified <paramref name="propertyName"/>.<br />
        /// Returns the number of properties that were removed; possibly zero.<br />
        /// Throws <see cref="ArgumentNullException"/> if <paramref name="propertyName"/> is null.<br />
        /// Throws <see cref="InvalidOperationException"/> if the collection is read-only.
        /// </summary>
        public int Remove([NotNull] string propertyName)
        {
            if (propertyName == null)
            {
                throw new ArgumentNullException("propertyName");
            }

            EnsureNotReadOnly();

            // Materialised with ToArray first, because removing while enumerating _properties
            // would fail.
            var itemsToRemove = _properties.Where(item => PropertyNameComparer.Equals(item.Name, propertyName)).ToArray();
            // Each match is removed by reference, which also clears its Owner.
            itemsToRemove.DoForEach(item => Remove(item));

            return itemsToRemove.Length;
        }

        /// <summary>
        /// Queries the collection for all items matching the specified property <paramref name="propertyName"/>.<br />
        /// The query ignores the casing. This method returns an empty array if no items were found.<br />
        /// Throws <see cref="ArgumentNullException"/> if <paramref name="propertyName"/> is null.
        /// </summary>
        [NotNull]
        [ItemNotNull]
        public RmlProperty[] GetProperties([NotNull] string propertyName)
        {
            if (propertyName == null)
            {
                throw new ArgumentNullException("propertyName");
            }

            // Support for multi-value properties - http://stackoverflow.com/q/18169323/1336634
            return _properties.Where(item => PropertyNameComparer.Equals(item.Name, propertyName)).ToArray();
        }

        #region ICollection (derived interface) implementation

        /// <summary>Gets the number of elements contained in the instance.</summary>
        public int Count
        {
            [DebuggerNonUserCode, Pure]
            get { return _properties.Count; }
        }

        /// <summary>
        /// Gets whether the current instance is read-only. If it is read-only, any attempt to invoke
        /// a modifying method (such as Add(), Clear(), Remove(), etc.) will fail.
        /// </summary>
        public bool IsReadOnly { get; private set; }

        /// <summary>
        /// Adds a new <see cref="RmlProperty"/> <paramref name="item"/> to the collection.<br />
        /// Throws <see cref="ArgumentNullException"/> if the specified <paramref name="item"/> is null.<br />
        /// Throws <see cref="ArgumentException"/> if the <paramref name="item"/> already belongs to another collection.<br />
        /// Throws <see cref="InvalidOperationException"/> if the collection is read-only.
        /// </summary>
        public void Add([NotNull] RmlProperty item)
        {
            // Validation runs before the read-only check, so a null item throws
            // ArgumentNullException even on a read-only collection.
            ValidateProperty(item);
            EnsureNotReadOnly();
            AddInternal(item);
        }

        /// <summary>
        /// Clear all properties from the collection.<br />
        /// Throws <see cref="InvalidOperationException"/> if the collection is read-only.
        /// </summary>
        public void Clear()
        {
            EnsureNotReadOnly();
            // Owners are cleared before the list is emptied so the detached properties can be
            // added to another collection.
            _properties.DoForEach(item => item.Owner = null);
            _properties.Clear();
        }

        /// <summary>
        /// Determines if the collection contains specified <paramref name="item"/>.
        /// This methods uses <see cref="PropertyNameComparer"/> to compare names.<br />
        /// Returns <see langword="true"/> if the collection contains the specified <paramref name="item"/>;
        /// otherwise, returns <see langword="false"/>.
        /// </summary>
        public bool Contains([CanBeNull] RmlProperty item)
        {
            // Matches by name, not by reference: a different instance with the same name counts as
            // contained, which differs from Remove(RmlProperty).
            return item != null && Contains(item.Name);
        }

        /// <summary>
        /// Copies the elements of the collection to an array, starting at a particular array index.<br />
        /// Throws <see cref="ArgumentNullException"/> if <paramref name="array"/> is null.
        /// </summary>
        public void CopyTo([NotNull] [ItemCanBeNull] RmlProperty[] array, int arrayIndex)
        {
            _properties.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Removes the first occurrence of the <see cref="RmlProperty"/> <paramref name="item"/> from the collection
        /// (referenced by object, not by the property name).<br />
        /// Returns <see langword="true"/> if the item was successfully removed from the collection;
        /// otherwise, returns <see langword="false"/> or throws.<br />
        /// Throws <see cref="InvalidOperationException"/> if the collection is read-only.
        /// </summary>
        public bool Remove([CanBeNull] RmlProperty item)
        {
            // Throws on a read-only collection even when the item is not present.
            EnsureNotReadOnly();
            // Reference match, so only this exact instance is removed, never a same-named one.
            int index = _properties.FindIndex(obj => ReferenceEquals(obj, item));

            if (index < 0)
            {
                return false;
            }

            _properties.RemoveAt(index);

            if (item != null)
            {
                item.Owner = null;
            }

            return true;
        }

        /// <summary>
        /// Gets the enumerator for collection items.
        /// </summary>
        [NotNull]
        public IEnumerator<RmlProperty> GetEnumerator()
        {
            return _properties.GetEnumerator();
        }

        [NotNull]
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Gets the reference to the owner <see cref="RmlProperty"/> instance that represents a RML
        /// section possibly with sub-properties. If <see langword="null"/>, it means the owner is a RML file itself.
        /// </summary>
        [CanBeNull]
        internal RmlProperty Owner { get; private set; }

        /// <summary>
        /// Rejects an item already in this list or owned by any collection, keeping each property
        /// attached to at most one collection.
        /// </summary>
        internal void ValidateProperty([NotNull] RmlProperty property)
        {
            if (property == null)
            {
                throw new ArgumentNullException("property");
            }

            if (_properties.Contains(property, ByReferenceEqualityComparer<RmlProperty>.Instance))
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture,
                    "The same property '{0}' already belongs to this collection.", property.Name), "property");
            }

            if (property.Owner != null)
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture,
                    "The property '{0}' already belongs to another collection. If you need to insert it to a collection, use a cloned value.",
                    property.Name), "property");
            }
        }

        private void EnsureNotReadOnly()
        {
            if (IsReadOnly)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture,
                    "The '{0}' instance cannot be modified as it is read-only.", GetType().FullName));
            }
        }

        /// <summary>
        /// Does no validation; callers must have checked the item first.
        /// </summary>
        private void AddInternal([NotNull] RmlProperty item)
        {
            _properties.Add(item);
            // Setting Owner is what makes ValidateProperty reject a later Add of the same instance
            // elsewhere.
            item.Owner = this;
        }
    }
}
