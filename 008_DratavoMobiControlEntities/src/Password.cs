using Dratavo.Cryptography;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    ///     A class used to encapsulate and protect password values in memory.
    /// </summary>
	public class Password
	{
		/// <summary>
		/// Holds the plain value in memory. Only EncryptedValue exposes it encoded.
		/// </summary>
		private string _value;

        /// <summary>
        ///     Indicates if the encapsulated <see cref="Password" /> contains a value.
        /// </summary>
		public bool HasValue
		{
			// An empty string still counts as a value; only null means none.
			get { return _value != null; }
		}

        /// <summary>
        ///     Gets or sets the passwords value encrypted.
        /// </summary>
		public string EncryptedValue
		{
			// Reading and writing EncryptedValue both go through SimpleEncoder with the same flag,
			// so a value written here reads back as the same plain text.
			get { return _value == null ? null : SimpleEncoder.Encrypt(_value, false); }
			set { _value = value == null ? null : SimpleEncoder.Decrypt(value, false); }
		}
		/// <summary>
		/// Any string, null included, converts to a Password object; a null string gives a Password
		/// whose HasValue is false.
		/// </summary>
		public static implicit operator Password(string value)
		{
			return new Password {_value = value};
		}

		/// <summary>
		/// A null Password converts to a null string rather than throwing.
		/// </summary>
		public static implicit operator string(Password value)
		{
			return value == null ? null : value._value;
		}

		public override string ToString()
		{
			return _value;
		}

		public override bool Equals(object obj)
		{
			// A Password equals another Password or a plain string that has the same plain value,
			// compared with ordinal string equality.
			return (obj is string || obj is Password) && obj.ToString() == _value;
		}

		public override int GetHashCode()
		{
			// The hash comes from the plain value, so it stays in step with Equals.
			return _value == null ? 0 : _value.GetHashCode();
		}
	}
}
