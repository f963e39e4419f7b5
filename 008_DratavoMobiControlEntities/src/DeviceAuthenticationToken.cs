using System;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Represents a device authentication token.
    /// </summary>
    public class DeviceAuthenticationToken : IIdentityAssignable, IIdentifiable
    {
        /// <summary>
        /// Creates an instance of the <see cref="DeviceAuthenticationToken"/> class.
        /// </summary>
        /// <param name="id">ID of device authentication token</param>
        /// <param name="deviceToken">Token value</param>
        /// <param name="deviceId">ID of the device</param>
        /// <param name="expirationTime">Expiration time of the token</param>
        public DeviceAuthenticationToken(int id, string deviceToken, int deviceId, DateTime expirationTime)
        {
            // Unlike DeviceToken, the token value is not checked here, so it may be null or empty.
            Id = id;
            DeviceToken = deviceToken;
            DeviceId = deviceId;
            ExpirationTime = expirationTime;
        }

        /// <summary>
        /// ID of the device authentication token
        /// </summary>
        public int Id { get; private set; }

        /// <summary>
        /// Token value.
        /// </summary>
        public string DeviceToken { get; private set; }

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
                return ExpirationTime < DateTime.UtcNow;
            }
        }

        #region IIdentityAssignable Members

        /// <summary>
        /// The Id can be set once, and only to a positive value while the current Id is not
        /// positive.
        /// </summary>
        public void AssignId(int id)
        {
            if (id <= 0)
            {
                throw new ArgumentException("Id must be a positive number");
            }

            if (Id > 0)
            {
                throw new InternalLogicException("Cannot assign Id. Device Authentication Token '{0}' already has one.", DeviceToken);
            }

            Id = id;
        }
        #endregion
    }
}
