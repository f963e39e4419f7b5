/*
 * A key value with an expiry, grouped by bucket and identified by handle. The public constructor
 * checks every input before storing it. The internal one stores the given values, including Id,
 * without checks. Id can later be set once through IIdentityAssignable.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.Security.OAuth2.Model
{
    public class CryptoKey : IIdentityAssignable
    {
        private const string CannotBeNullOrEmptyOrWhitespaceError = "Cannot be null, or empty, or whitespace";

        public CryptoKey(string bucket, string handle, byte[] value, DateTime expiryDate)
        {
            if (string.IsNullOrWhiteSpace(bucket))
            {
                throw new ArgumentException(CannotBeNullOrEmptyOrWhitespaceError, "bucket");
            }
            if (string.IsNullOrWhiteSpace(handle))
            {
                throw new ArgumentException(CannotBeNullOrEmptyOrWhitespaceError, "handle");
            }
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            // Accepted length is 1 to 1024 bytes inclusive: a 1024-byte array passes and 1025
            // throws.
            if (value.Length == 0 || value.Length > 1024)
            {
                throw new ArgumentException("Must be a not empty byte array with length less that 1024.", "value");
            }
            // Compared with the current UTC time; only strictly earlier dates throw, so the key
            // must not already be expired when created.
            if (expiryDate < DateTime.UtcNow)
            {
                throw new ArgumentException("Must be a date in future.", "expiryDate");
            }

            Bucket = bucket;
            Handle = handle;
            Value = value;
            ExpiryDate = expiryDate;
        }

        internal CryptoKey(int id, string bucket, string handle, byte[] value, DateTime expiryDate)
        {
            Id = id;
            Bucket = bucket;
            Handle = handle;
            Value = value;
            ExpiryDate = expiryDate;
        }

        public int Id { get; private set; }

        public string Bucket { get; private set; }

        public string Handle { get; private set; }

        [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "by design")]
        public byte[] Value { get; private set; }

        public DateTime ExpiryDate { get; private set; }

        /// <summary>
        /// Explicit interface member; id must be positive and Id still 0, so it succeeds at most
        /// once per instance, naming bucket and handle in the error otherwise.
        /// </summary>
        void IIdentityAssignable.AssignId(int id)
        {
            if (id <= 0)
            {
                throw new ArgumentException("Id must be a positive number");
            }
            if (Id > 0)
            {
                throw new InternalLogicException("Cannot assign Id. Crypto key '{0} - {1}' already has one.", Bucket, Handle);
            }
            Id = id;
        }
    }
}
