/*
 * Models a named RML property with string values and nested noun properties, forming a tree whose
 * parent link runs through the collection that holds each property. Public constructors create
 * writable properties without nouns. The internal constructor picks either a writable value
 * collection or a filtered read-only copy, depending on the read-only flag. It hands the nouns to
 * a collection that receives this property as its first argument. Names match case-insensitively
 * in Equals, GetHashCode and IsNameEqualTo.
 */
namespace Dratavo.MobiControl.Entities.Honeywell
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.Linq;
    using Dratavo.Utilities.Extensions;

    /// <summary>
    /// Represents a property which is used by <see cref="RmlArtifact"/>.
    /// </summary>
    [Serializable]
    public sealed class RmlProperty : ICloneable, IEquatable<RmlProperty>
    {
        public RmlProperty(string name, IEnumerable<string> values)
            : this(false, name, values, Enumerable.Empty<RmlProperty>())
        {
        }

        public RmlProperty(string name)
            : this(name, Enumerable.Empty<string>())
        {
        }

        /// <summary>
        /// A null value yields no values rather than a list containing null.
        /// </summary>
        public RmlProperty(string name, string value)
            : this(
                false,
                name,
                value == null ? Enumerable.Empty<string>() : value.AsCollection<string>(),
                Enumerable.Empty<RmlProperty>())
        {
        }

        internal RmlProperty(
            bool isReadOnly, string name, IEnumerable<string> values, IEnumerable<RmlProperty> nouns)
        {
            // Only null is rejected; an empty name is accepted.
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }

            if (values == null)
            {
                throw new ArgumentNullException("values");
            }

            if (nouns == null)
            {
                throw new ArgumentNullException("nouns");
            }

            if (nouns.Any(item => item == null))
            {
                throw new ArgumentException("The collection contains a null element.", "nouns");
            }

            IsReadOnly = isReadOnly;
            Name = name;
            // Writable properties get an RmlPropertyValueCollection; read-only ones get the output
            // of FilterValues copied into a list and wrapped with AsReadOnly, so its mutating
            // members throw NotSupportedException.
            Values = !isReadOnly ? (IList<string>) new RmlPropertyValueCollection(values) : RmlInternalHelper.FilterValues(values).ToList().AsReadOnly();
            Nouns = new RmlPropertyCollection(this, isReadOnly, nouns);
        }

        public bool IsReadOnly { get; private set; }

        public string Name { get; private set; }

        public IList<string> Values { get; private set; }

        public RmlPropertyCollection Nouns { get; private set; }

        public RmlPropertyCollection Owner { get; internal set; }

        public RmlProperty Parent
        {
            [DebuggerNonUserCode]
            get
            {
                // Null when the property is in no collection; otherwise the Owner of the
                // collection that holds it.
                return Owner != null ? Owner.Owner : null;
            }
        }

        #region Comparison

        public override bool Equals(object obj)
        {
            return Equals(obj as RmlProperty);
        }

        public override int GetHashCode()
        {
            // Hashes the name with the same case-insensitive comparer that Equals uses, so "Job
            // ID" and "JOB ID" hash alike; values and nouns are left out.
            return Name == null ? 0 : RmlConstants.Comparer.PropertyNameComparer.GetHashCode(Name);
        }

        public override string ToString()
        {
            return string.Format(
                CultureInfo.InvariantCulture,
                "{0}. Name = {1}, Values.Count = {2}, Nouns.Count = {3}",
                GetType().Name,
                Name.ToUIString(),
                Values.Count,
                Nouns.Count);
        }

        #endregion
        #region Operations

        public RmlProperty Clone(bool? readOnly)
        {
            // This property's values and nouns go through the constructor again, so the clone gets
            // new collections in the requested state.
            return new RmlProperty(readOnly.GetValueOrDefault(IsReadOnly), Name, Values, Nouns);
        }

        public RmlProperty Clone()
        {
            return Clone(null);
        }

        public bool IsNameEqualTo(string value)
        {
            // A null argument returns false instead of reaching the comparer.
            return value != null && RmlConstants.Comparer.PropertyNameComparer.Equals(Name, value);
        }

        #endregion
        #region Explicit Interface Implementation (ICloneable)

        object ICloneable.Clone()
        {
            return Clone();
        }

        #endregion
        #region IEquatable<RmlProperty> Members
        
        public bool Equals(RmlProperty other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }

            // Values compare case-sensitively through CollectionsEqual, while nouns use
            // CollectionsEquivalent; Owner and read-only state play no part.
            return
                RmlConstants.Comparer.PropertyNameComparer.Equals(Name, other.Name) &&
                Values.CollectionsEqual(other.Values, RmlConstants.Comparer.PropertyValueComparer) &&
                Nouns.CollectionsEquivalent(other.Nouns);
        }

        #endregion
    }
}
