using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Represents the name of a device property.
    /// Should never be null or empty.
    /// </summary>
    /// <remarks>Immutable.</remarks>
    [Serializable]
    [DebuggerDisplay(@"\{{Value,nq}\}")]
    [ImmutableObject(true)]
    public sealed class DevicePropertyName : IEquatable<DevicePropertyName>, IComparable<DevicePropertyName>, ICloneable
    {
        /// <summary><para>
        /// Initializes a new instance of the <see cref="DevicePropertyName"/> class.
        /// </para></summary>
        /// <param name="value">The name.</param>
        /// <exception cref="ArgumentException">
        /// <para><paramref name="value"/> is empty.</para>
        /// <para>-or-</para>
        /// <para><paramref name="value"/> is null.</para>
        /// </exception>
        public DevicePropertyName(string value)
        {
            // Whitespace-only names are rejected as well, which is stricter than the documented
            // empty or null check.
            if (string.IsNullOrWhiteSpace(value))
                throw new ArgumentException("The value can be neither empty nor whitespace-only string nor null.", "value");

            Value = value;
        }

        #region Static

        /// <summary>
        /// Gets a shared instance of the equality comparer with the assumed edit semantics.
        /// </summary>
        /// <remarks>Thread-safe.</remarks>
        /// <value>
        /// The equality comparer with the assumed edit semantics.
        /// </value>
        public static IEqualityComparer<string> EqualityComparer { [DebuggerStepThrough] get { return InternalComparer; } }

        /// <summary>
        /// Gets a shared instance of the comparer with the assumed edit semantics.
        /// </summary>
        /// <remarks>Thread-safe.</remarks>
        /// <value>
        /// The comparer with the assumed edit semantics.
        /// </value>
        public static IComparer<string> Comparer { [DebuggerStepThrough] get { return InternalComparer; } }

        #endregion // Static

        #region Instance properties

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>
        /// The name. Cannot be empty. Cannot be null.
        /// </value>
        public string Value { get; private set; }

        #endregion // Instance properties

        #region Operator overloads

        /// <summary>
        /// Implements the equality operator.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns>
        /// <b>true</b> if the operands are equal, and <b>false</b> otherwise.
        /// </returns>
        public static bool operator ==( DevicePropertyName left, DevicePropertyName right )
        {
            // Routes through Equals, so null operands are handled without throwing.
            return EqualityComparer<DevicePropertyName>.Default.Equals( left, right );
        }

        /// <summary>
        /// Implements the inequality operator.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns>
        /// <b>true</b> if the operands are not equal, and <b>false</b> otherwise.
        /// </returns>
        public static bool operator !=( DevicePropertyName left, DevicePropertyName right )
        {
            return ! ( left == right );
        }

        /// <summary>
        /// Implements the operator less than.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns>
        /// <b>true</b> if a first operand is less than the second one, and <b>false</b> otherwise.
        /// </returns>
        public static bool operator <( DevicePropertyName left, DevicePropertyName right )
        {
            // Null sorts before any name, matching CompareTo returning 1 for null.
            return Comparer<DevicePropertyName>.Default.Compare( left, right ) < 0;
        }

        /// <summary>
        /// Implements the operator less than or equal.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns>
        /// <b>true</b> if a first operand is less than or equal to the second one, and <b>false</b> otherwise.
        /// </returns>
        public static bool operator <=( DevicePropertyName left, DevicePropertyName right )
        {
            return Comparer<DevicePropertyName>.Default.Compare( left, right ) <= 0;
        }

        /// <summary>
        /// Implements the operator greater than.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns>
        /// <b>true</b> if a first operand is greater than the second one, and <b>false</b> otherwise.
        /// </returns>
        public static bool operator >( DevicePropertyName left, DevicePropertyName right )
        {
            return Comparer<DevicePropertyName>.Default.Compare( left, right ) > 0;
        }

        /// <summary>
        /// Implements the operator greater than or equal.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns>
        /// <b>true</b> if a first operand is greater than or equal to the second one, and <b>false</b> otherwise.
        /// </returns>
        public static bool operator >=( DevicePropertyName left, DevicePropertyName right )
        {
            return Comparer<DevicePropertyName>.Default.Compare( left, right ) >= 0;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="string"/> to <see cref="DevicePropertyName"/>.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>
        /// The result of a conversion.
        /// </returns>
        public static implicit operator DevicePropertyName( string value )
        {
            // Throws ArgumentException for null, empty or whitespace strings, so an implicit
            // conversion can fail at run time.
            return new DevicePropertyName( value );
        }

        #endregion // Operator overloads

        #region Object overrides

        public override int GetHashCode()
        {
            // Hash uses the case-insensitive comparer so names differing only in case land in the
            // same bucket, as Equals requires.
            return Value != null ? InternalComparer.GetHashCode( Value ) : 0;
        }

        public override bool Equals( object obj )
        {
            return Equals( obj as DevicePropertyName );
        }

        public override string ToString()
        {
            return Value;
        }

        #endregion // Object overrides

        #region ICloneable implementation

        /// <summary>
        /// Revalidates the value through the constructor; since Value was already validated this
        /// cannot throw.
        /// </summary>
        public DevicePropertyName Clone()
        {
            return new DevicePropertyName( Value );
        }

        #endregion // ICloneable implementation

        #region IEquatable<DevicePropertyName> implementation

        /// <summary>
        /// Determines whether the specified <see cref="DevicePropertyName"/> is equal to the current <see cref="DevicePropertyName"/>.
        /// </summary>
        /// <param name="other">
        /// The <see cref="DevicePropertyName"/> to compare with the current <see cref="DevicePropertyName"/>.
        /// </param>
        /// <returns>
        /// <b>true</b> if the specified <see cref="DevicePropertyName"/> is equal to the current <see cref="DevicePropertyName"/>; otherwise, <b>false</b>.
        /// </returns>
        public bool Equals( DevicePropertyName other )
        {
            if ( ReferenceEquals( other, null ) )
                return false;

            if ( ReferenceEquals( other, this ) )
                return true;

            // Case-insensitive: "Model" and "MODEL" are the same property name, including as
            // dictionary keys in DevicePropertyValueCollection.
            return InternalComparer.Equals( Value, other.Value );
        }

        public int CompareTo( DevicePropertyName other )
        {
            return ReferenceEquals( other, null ) ? 1 : InternalComparer.Compare( Value, other.Value );
        }

        #endregion // IEquatable<DevicePropertyName> implementation

        #region ICloneable implementation

        object ICloneable.Clone()
        {
            return Clone();
        }

        #endregion // ICloneable implementation

        /// <summary>
        /// Kept in sync with EqualityComparer and Comparer, which hand out this same instance.
        /// </summary>
        private static readonly StringComparer InternalComparer = StringComparer.OrdinalIgnoreCase;
    }
}
