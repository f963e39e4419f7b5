using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities
{
    /// <summary><para>
    /// An immutable object that represents a key of an <see cref="PrinterAdminServer"/>.
    /// Should never be null.
    /// </para></summary>
    /// <remarks>Immutable.</remarks>
    [Serializable]
    public sealed class PrinterAdminServerKey : IEquatable<PrinterAdminServerKey>
    {
        /// <summary><para>
        /// Initializes a new instance of the <see cref="PrinterAdminServerKey"/>.
        /// </para></summary>
        /// <param name="name">The name.</param>
        /// <exception cref="ArgumentException">
        /// <para><paramref name="name"/> is empty.</para>
        /// <para>-or-</para>
        /// <para><paramref name="name"/> is null.</para>
        /// </exception>
        public PrinterAdminServerKey( string name )
        {
            // Whitespace-only names pass this check and become empty after TrimEnd.
            if ( string.IsNullOrEmpty( name ) )
                throw new ArgumentException( "The value can be neither empty string nor null.", "name" );

            // Trailing whitespace is removed so padded names produce equal keys.
            Name = name.TrimEnd();
        }

        /// <summary>
        /// Gets a name.
        /// </summary>
        /// <value>
        /// The name. Cannot be null.
        /// </value>
        public string Name { get; private set; }

        #region Operator overloads

        /// <summary>
        /// Implements the equality operator (if there is no an appropriate overloaded static method).
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns>
        /// <b>true</b> if the operands are equal, and <b>false</b> otherwise.
        /// </returns>
        public static bool operator ==( PrinterAdminServerKey left, PrinterAdminServerKey right )
        {
            // Routes through Equals, so null operands are handled without throwing.
            return EqualityComparer<PrinterAdminServerKey>.Default.Equals( left, right );
        }

        /// <summary>
        /// Implements the inequality operator (if there is no an appropriate overloaded static method).
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns>
        /// <b>true</b> if the operands are not equal, and <b>false</b> otherwise.
        /// </returns>
        public static bool operator !=( PrinterAdminServerKey left, PrinterAdminServerKey right )
        {
            return ! ( left == right );
        }

        #endregion // Operator overloads

        #region Object overrides

        public override bool Equals( object obj )
        {
            return Equals( obj as PrinterAdminServerKey );
        }

        /// <summary>
        /// Uses the same case-insensitive comparer as Equals so equal keys hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return NameComparer.GetHashCode( Name );
        }

        #endregion // Object overrides

        #region IEquatable<PrinterAdminServerKey> implementation

        /// <summary>
        /// Determines whether the specified <see cref="PrinterAdminServerKey"/> is equal to the current <see cref="PrinterAdminServerKey"/>.
        /// </summary>
        /// <param name="other">
        /// The <see cref="PrinterAdminServerKey"/> to compare with the current <see cref="PrinterAdminServerKey"/>.
        /// </param>
        /// <returns>
        /// <b>true</b> if the specified <see cref="PrinterAdminServerKey"/> is equal to the current <see cref="PrinterAdminServerKey"/>; otherwise, <b>false</b>.
        /// </returns>
        public bool Equals( PrinterAdminServerKey other )
        {
            if ( ReferenceEquals( other, null ) )
                return false;

            if ( ReferenceEquals( other, this ) )
                return true;

            return NameComparer.Equals( other.Name, Name );
        }

        #endregion // IEquatable<PrinterAdminServerKey> implementation

        /// <summary>
        /// Case-insensitive: "Server" and "SERVER" are the same key.
        /// </summary>
        private static readonly StringComparer NameComparer = StringComparer.OrdinalIgnoreCase;
    }
}
