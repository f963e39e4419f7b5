using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Represents a printer ID in its device-side and database-side forms.
    /// </summary>
    /// <remarks>Immutable.</remarks>
    [Serializable]
    [ImmutableObject(true)]
    public sealed class PlatformSpecificId : IEquatable<PlatformSpecificId>, IComparable<PlatformSpecificId>
    {
        /// <summary><para>
        /// Initializes a new instance of the <see cref="PlatformSpecificId"/> class.
        /// </para></summary>
        private PlatformSpecificId() { }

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
        /// Gets the device-side ID.
        /// </summary>
        /// <value>
        /// The ID as known on the device.
        /// </value>
        public string DeviceSideId { get; private set; }

        /// <summary>
        /// Gets the database-side ID.
        /// </summary>
        /// <value>
        /// The ID as stored in the database.
        /// </value>
        public string DatabaseSideId { get; private set; }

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
        public static bool operator ==(PlatformSpecificId left, PlatformSpecificId right)
        {
            // The default comparer routes through the IEquatable implementation, so two nulls
            // compare equal and a single null compares unequal without a null reference.
            return EqualityComparer<PlatformSpecificId>.Default.Equals(left, right);
        }

        /// <summary>
        /// Implements the inequality operator.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns>
        /// <b>true</b> if the operands are not equal, and <b>false</b> otherwise.
        /// </returns>
        public static bool operator !=(PlatformSpecificId left, PlatformSpecificId right)
        {
            return ! (left == right);
        }

        /// <summary>
        /// Implements the operator less than.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns>
        /// <b>true</b> if a first operand is less than the second one, and <b>false</b> otherwise.
        /// </returns>
        public static bool operator <(PlatformSpecificId left, PlatformSpecificId right)
        {
            // The default comparer orders null before any instance, matching CompareTo returning 1
            // for a null argument.
            return Comparer<PlatformSpecificId>.Default.Compare(left, right) < 0;
        }

        /// <summary>
        /// Implements the operator less than or equal.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns>
        /// <b>true</b> if a first operand is less than or equal to the second one, and <b>false</b> otherwise.
        /// </returns>
        public static bool operator <=(PlatformSpecificId left, PlatformSpecificId right)
        {
            return Comparer<PlatformSpecificId>.Default.Compare(left, right) <= 0;
        }

        /// <summary>
        /// Implements the operator greater than.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns>
        /// <b>true</b> if a first operand is greater than the second one, and <b>false</b> otherwise.
        /// </returns>
        public static bool operator >(PlatformSpecificId left, PlatformSpecificId right)
        {
            return Comparer<PlatformSpecificId>.Default.Compare(left, right) > 0;
        }

        /// <summary>
        /// Implements the operator greater than or equal.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns>
        /// <b>true</b> if a first operand is greater than or equal to the second one, and <b>false</b> otherwise.
        /// </returns>
        public static bool operator >=(PlatformSpecificId left, PlatformSpecificId right)
        {
            return Comparer<PlatformSpecificId>.Default.Compare(left, right) >= 0;
        }

        #endregion // Operator overloads

        /// <summary>
        /// Builds the database form by prefixing the server type and an underscore; for a type
        /// named X and device ID "P1  ", the result is "P1" and "X_P1".
        /// </summary>
        public static PlatformSpecificId CreateFromDeviceSideId(string id, PrinterAdminServerType type)
        {
            // Trailing whitespace is dropped first so the same printer reported with padding maps
            // to the same database ID.
            id = id.TrimEndSafely();

            return new PlatformSpecificId()
            {
                DeviceSideId = id,
                DatabaseSideId = GetPrefix(type) + id
            };
        }

        /// <summary>
        /// The inverse of CreateFromDeviceSideId; throws if the trimmed ID lacks the prefix of the
        /// given type.
        /// </summary>
        public static PlatformSpecificId CreateFromDatabaseSideId(string id, PrinterAdminServerType type)
        {
            id = id.TrimEndSafely();

            return new PlatformSpecificId()
            {
                DeviceSideId = ParsePrinterId(id, type),
                DatabaseSideId = id
            };
        }

        #region Object overrides

        /// <summary>
        /// Hashing and equality use only the database form, which already embeds the server type,
        /// so IDs from different types never collide on the same device ID.
        /// </summary>
        public override int GetHashCode()
        {
            return DatabaseSideId != null ? InternalComparer.GetHashCode(DatabaseSideId) : 0;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as PlatformSpecificId);
        }

        #endregion // Object overrides

        #region IEquatable<PlatformSpecificId> implementation

        /// <summary>
        /// Determines whether the specified <see cref="PlatformSpecificId"/> is equal to the current <see cref="PlatformSpecificId"/>.
        /// </summary>
        /// <param name="other">
        /// The <see cref="PlatformSpecificId"/> to compare with the current <see cref="PlatformSpecificId"/>.
        /// </param>
        /// <returns>
        /// <b>true</b> if the specified <see cref="PlatformSpecificId"/> is equal to the current <see cref="PlatformSpecificId"/>; otherwise, <b>false</b>.
        /// </returns>
        public bool Equals(PlatformSpecificId other)
        {
            if (ReferenceEquals(other, null))
                return false;

            if (ReferenceEquals(other, this))
                return true;

            // Ordinal and case-sensitive, unlike DevicePropertyName and PrinterAdminServerKey,
            // which ignore case.
            return InternalComparer.Equals(DatabaseSideId, other.DatabaseSideId);
        }

        /// <summary>
        /// A non-null instance sorts after null; otherwise ordering is ordinal on the database
        /// form.
        /// </summary>
        public int CompareTo(PlatformSpecificId other)
        {
            return ReferenceEquals(other, null) ? 1 : InternalComparer.Compare(DatabaseSideId, other.DatabaseSideId);
        }

        #endregion // IEquatable<PlatformSpecificId> implementation

        /// <summary>
        /// Also exposed through EqualityComparer and Comparer so callers keying on raw ID strings
        /// match this class's equality.
        /// </summary>
        private static readonly StringComparer InternalComparer = StringComparer.Ordinal;

        [SuppressMessage( "Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters",
            Justification = "The message is used for internal purposes." )]
        private static string ParsePrinterId( string id, PrinterAdminServerType type )
        {
            if ( id == null )
                throw new ArgumentNullException( "id" );

            var prefix = GetPrefix( type );

            // Ordinal match keeps the prefix check independent of the current culture.
            if ( !id.StartsWith( prefix, StringComparison.Ordinal ) )
                throw new ArgumentException( string.Format(
                    CultureInfo.InvariantCulture,
                    "ID '{0}' is not the ID of a device with type '{1}'", id, type ) );

            // Only the first prefix occurrence is removed; "X_X_1" with type X yields "X_1".
            return id.Substring( prefix.Length );
        }

        private static string GetPrefix( PrinterAdminServerType type )
        {
            // The prefix text comes from the enum's name, so renaming an enum member changes every
            // stored database-side ID.
            return type + "_";
        }
    }
}
