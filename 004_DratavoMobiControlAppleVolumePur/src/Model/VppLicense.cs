namespace Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model
{
    using System;
    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Exceptions;

    /// <summary>
    /// Encapsulates a Volume Purchase Program (VPP) License pertinent to MobiControl.
    /// </summary>
    public class VppLicense : IIdentityAssignable, IIdentifiable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VppLicense"/> class.
        /// </summary>
        /// <param name="licenseId">The license identifier.</param>
        /// <param name="productId">The product identifier.</param>
        /// <param name="accountId">The account identifier.</param>
        /// <param name="hardwareSerialNumber">The hardware serial number.</param>
        public VppLicense(long licenseId, int productId, int accountId, string hardwareSerialNumber)
        {
            // New licenses start with no user assigned; the serial number may already be set.
            this.LicenseId = licenseId;
            this.ProductId = productId;
            this.AccountId = accountId;
            this.HardwareSerialNumber = hardwareSerialNumber;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VppLicense"/> class.
        /// </summary>
        /// <param name="id">The Primary Key Identifier</param>
        /// <param name="licenseId">The license identifier.</param>
        /// <param name="productId">The product identifier.</param>
        /// <param name="vppUserId">The identifier of the user to whom the license has been assigned</param>
        /// <param name="accountId">The account identifier.</param>
        /// <param name="hardwareSerialNumber">The hardware serial number.</param>
        internal VppLicense(int id, long licenseId, int productId, int? vppUserId, int accountId, string hardwareSerialNumber)
        {
            // Can rebuild a license bound to both a user and a device; no exclusivity check is
            // made here.
            this.Id = id;
            this.LicenseId = licenseId;
            this.ProductId = productId;
            this.VppUserId = vppUserId;
            this.AccountId = accountId;
            this.HardwareSerialNumber = hardwareSerialNumber;
        }

        /// <summary>
        /// Gets the identifier.
        /// </summary>
        public int Id
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the account identifier.
        /// </summary>
        public int AccountId
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the license identifier.
        /// </summary>
        public long LicenseId
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the product identifier.
        /// </summary>
        public int ProductId
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the VPP user identifier.
        /// </summary>
        public int? VppUserId
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the hardware serial number.
        /// </summary>
        public string HardwareSerialNumber
        {
            get;
            private set;
        }

        /// <summary>
        /// Associates the specified user.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <exception cref="System.ArgumentNullException">user;User can not be null.</exception>
        /// <exception cref="InternalLogicException">User must be persisted before associating license.</exception>
        /// <exception cref="InternalLogicException">License must be disassociated before assigning</exception>
        /// <exception cref="InternalLogicException">License must be associate to user within same account.</exception>
        public void Associate(VppUser user)
        {
            if (user == null)
            {
                throw new ArgumentNullException("user");
            }

            // An unsaved user has Id 0, which would record a meaningless user id.
            if (user.Id <= 0)
            {
                throw new InternalLogicException("User must be persisted before associating license.");
            }

            // A license holds at most one target, a user or a device; clearing it through
            // Disassociate is required before reassignment.
            if (!string.IsNullOrWhiteSpace(this.HardwareSerialNumber) || this.VppUserId.HasValue)
            {
                throw new InternalLogicException("License must be disassociated before assigning");
            }

            // Binding across accounts is refused because license and user must belong to the same
            // account.
            if (user.VppAccountId != this.AccountId)
            {
                throw new InternalLogicException("License must be associate to user within same account.");
            }

            this.VppUserId = user.Id;
        }

        /// <summary>
        /// Disassociates this instance.
        /// </summary>
        public void Disassociate()
        {
            // Clears both targets so either Associate method can succeed afterwards.
            this.VppUserId = null;
            this.HardwareSerialNumber = null;
        }

        /// <summary>
        /// Associates to device.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <exception cref="System.ArgumentNullException">device;Device can not be null</exception>
        /// <exception cref="InternalLogicException">Device Hardware Serial Number is not available</exception>
        /// <exception cref="InternalLogicException">License must be disassociated before assigning</exception>
        public void AssociateToDevice(Device device)
        {
            if (device == null)
            {
                throw new ArgumentNullException("device");
            }

            // The serial number is the device binding itself, so a blank value cannot be stored.
            if (string.IsNullOrWhiteSpace(device.HardwareSerialNumber))
            {
                throw new InternalLogicException("Device Hardware Serial Number is not available");
            }

            // Same exclusivity rule as in Associate.
            if (!string.IsNullOrWhiteSpace(this.HardwareSerialNumber) || this.VppUserId.HasValue)
            {
                throw new InternalLogicException("License must be disassociated before assigning");
            }

            this.HardwareSerialNumber = device.HardwareSerialNumber;
        }

        /// <summary>
        /// Updates the license with the specified license configured as the changes you wish to update with.
        /// </summary>
        /// <param name="license">The license.</param>
        /// <exception cref="System.ArgumentNullException">license;License can not be null</exception>
        /// <exception cref="InternalLogicException">Cannot update. Product identifiers must match.</exception>
        /// <exception cref="InternalLogicException">Cannot update. Vpp Account Id must match.</exception>
        public void Update(VppLicense license)
        {
            if (license == null)
            {
                throw new ArgumentNullException("license");
            }

            // Only the assignment fields are copied; the product and account identity must match
            // and are never changed.
            if (this.ProductId != license.ProductId)
            {
                throw new InternalLogicException("Cannot update. Product identifiers must match.");
            }

            if (this.AccountId != license.AccountId)
            {
                throw new InternalLogicException("Cannot update. Vpp Account Id must match.");
            }

            // Copied without the exclusivity checks of the Associate methods, so this can set both
            // a user and a serial number.
            this.VppUserId = license.VppUserId;
            this.HardwareSerialNumber = license.HardwareSerialNumber;
        }

        void IIdentityAssignable.AssignId(int id)
        {
            // Same one-time, positive-id rule as the other entities.
            if (id <= 0)
            {
                throw new ArgumentException("Id must be a positive number");
            }

            if (this.Id > 0)
            {
                var message = "Cannot assign id. Vpp License '{0}' for product '{1}' already has one.";
                throw new InternalLogicException(message, this.LicenseId, this.ProductId);
            }

            this.Id = id;
        }
    }
}
