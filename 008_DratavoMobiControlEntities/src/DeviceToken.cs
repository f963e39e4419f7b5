using System;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Represents a device token.
    /// </summary>
    public class DeviceToken : IIdentityAssignable, IIdentifiable
    {
        /// <summary>
        /// Creates an instance of the <see cref="DeviceToken"/> class.
        /// </summary>
        /// <param name="id">ID of the device token</param>
        /// <param name="token">Token value</param>
        /// <param name="deviceId">ID of the device</param>
        /// <param name="expirationTime">Expiration time of the token</param>
        public DeviceToken(int id, string token, int deviceId, DateTime expirationTime)
        {
            // The token is required because it appears in error messages and identifies the token
            // when Id is unset.
            if (String.IsNullOrEmpty(token))
            {
                throw BusinessLogicException.MissingMandatoryParameter("token");
            }

            Id = id;
            Token = token;
            DeviceId = deviceId;
            ExpirationTime = expirationTime;
        }

        /// <summary>
        /// ID of the device token
        /// </summary>
        public int Id { get; private set; }

        /// <summary>
        /// Token value.
        /// </summary>
        public string Token { get; private set; }

        /// <summary>
        /// ID of the device.
        /// </summary>
        public int DeviceId { get; private set; }

        /// <summary>
        /// Expiration time.
        /// </summary>
        public DateTime ExpirationTime { get; private set; }

        /// <summary>
        /// Returns true if the token expired, false otherwise.
        /// </summary>
        public bool IsExpired
        {
            get
            {
                // ExpirationTime is expected to be in UTC, and a local time here would shift the
                // moment of expiry.
                return ExpirationTime < DateTime.UtcNow;
            }
        }

        #region IIdentityAssignable Members

        public void AssignId(int id)
        {
            if (id <= 0)
            {
                throw new ArgumentException("Id must be a positive number");
            }

            // An Id can be assigned only once, and only when the current Id is zero or negative.
            if (Id > 0)
            {
                throw new InternalLogicException("Cannot assign Id. Device Token '{0}' already has one.", Token);
            }

            Id = id;
        }
        #endregion
    }
}
