namespace Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Exceptions;

    /// <summary>
    /// Entity representing a user and his/her managed status
    /// </summary>
    public class VppUser : IIdentityAssignable, IIdentifiable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VppUser"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="userIdentifier">The user's managed account identifier.</param>
        /// <param name="isManaged">Flags whether or not a user is managed.</param>
        /// <param name="vppAccountId">The VPP account id.</param>
        /// <param name="status">The status.</param>
        /// <param name="itunesIdHash">The iTunes ID hash.</param>
        /// <param name="inviteUrl">The invitation URL.</param>
        /// <param name="lastInviteDate">The last invite date</param>
        /// <param name="deviceIds">A collection of devices associated with this particular account</param>
        internal VppUser(int id, string userIdentifier, bool isManaged, int vppAccountId, VppUserStatus status, string itunesIdHash, Uri inviteUrl, DateTime? lastInviteDate, ICollection<int> deviceIds)
        {
            this.Id = id;
            this.UserIdentifier = userIdentifier;
            this.IsManaged = isManaged;
            this.VppAccountId = vppAccountId;
            this.Status = status;
            this.ITunesIdHash = itunesIdHash;
            this.InviteUrl = inviteUrl;
            this.LastInviteDate = lastInviteDate;
            // Duplicate IDs are dropped and null becomes an empty list, so DeviceIds is never null
            // and holds no repeats. For example, [3, 3, 5] becomes [3, 5].
            this.DeviceIds = deviceIds != null ? deviceIds.Distinct().ToList() : new List<int>();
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
        /// Gets the user identifier.
        /// </summary> 
        public string UserIdentifier
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets a value indicating whether the user is a managed user of not.
        /// </summary>
        public bool IsManaged
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the VPP account id.
        /// </summary>
        public int VppAccountId
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the status of the user.
        /// </summary>
        public VppUserStatus Status
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the hash of the iTunes Id.
        /// </summary>
        public string ITunesIdHash
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the URL with which a user can be invited to interact with the vpp program.
        /// </summary>
        public Uri InviteUrl
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the last invite date.
        /// </summary>
        public DateTime? LastInviteDate
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the collection of device identifiers.
        /// </summary>
        public ICollection<int> DeviceIds
        {
            get;
            private set;
        }

        /// <summary>
        /// Creates the unmanaged user.
        /// </summary>
        /// <param name="userIdentifier">The user identifier.</param>
        /// <param name="vppAccount">The VPP account.</param>
        /// <param name="status">The status.</param>
        /// <param name="itunesIdHash">The iTunes ID hash.</param>
        /// <param name="inviteUrl">The invite URL.</param>
        /// <returns>The <see cref="VppUser"/> instance.</returns>
        /// <exception cref="System.ArgumentNullException">
        /// userIdentifier;Username can not be null.
        /// or
        /// vppAccount;Vpp account can not be null.
        /// </exception>
        public static VppUser CreateUnmanagedUser(string userIdentifier, VppAccount vppAccount, VppUserStatus status, string itunesIdHash, Uri inviteUrl)
        {
            // Whitespace-only identifiers are rejected too.
            if (string.IsNullOrWhiteSpace(userIdentifier))
            {
                throw new ArgumentNullException("userIdentifier");
            }

            if (vppAccount == null)
            {
                throw new ArgumentNullException("vppAccount");
            }

            // Id 0 marks the user as unsaved; the account's Id is copied, so an unsaved account
            // yields account id 0.
            return new VppUser(0, userIdentifier, false, vppAccount.Id, status, itunesIdHash, inviteUrl, null, null);
        }

        /// <summary>
        /// Creates the managed user.
        /// </summary>
        /// <param name="userIdentifier">The user identifier.</param>
        /// <param name="vppAccount">The VPP account.</param>
        /// <returns>The <see cref="VppUser"/> instance.</returns>
        /// <exception cref="System.ArgumentNullException">
        /// userIdentifier;User identifier can not be null.
        /// or
        /// vppAccount;Vpp account can not be null.
        /// </exception>
        public static VppUser CreateManagedUser(string userIdentifier, VppAccount vppAccount)
        {
            if (string.IsNullOrWhiteSpace(userIdentifier))
            {
                throw new ArgumentNullException("userIdentifier");
            }

            if (vppAccount == null)
            {
                throw new ArgumentNullException("vppAccount");
            }

            // Managed users start with status None and no hash, invite link or invite date.
            return new VppUser(0, userIdentifier, true, vppAccount.Id, VppUserStatus.None, null, null, null, null);
        }

        /// <summary>
        /// Updates the specified VPP user.
        /// </summary>
        /// <param name="vppUser">The VPP user.</param>
        /// <exception cref="System.ArgumentNullException">vppUser</exception>
        /// <exception cref="InternalLogicException">Cannot update. User identifiers must match.</exception>
        /// <exception cref="InternalLogicException">Cannot update. Vpp Account Id must match.</exception>
        public void Update(VppUser vppUser)
        {
            if (vppUser == null)
            {
                throw new ArgumentNullException("vppUser");
            }

            // Identity and account must match; only status, hash and invite URL are copied, while
            // devices and the last invite date are kept.
            if (this.UserIdentifier != vppUser.UserIdentifier)
            {
                throw new InternalLogicException("Cannot update. User identifiers must match.");
            }
            
            if (this.VppAccountId != vppUser.VppAccountId)
            {
                throw new InternalLogicException("Cannot update. Vpp Account Id must match.");
            }

            this.Status = vppUser.Status;
            this.ITunesIdHash = vppUser.ITunesIdHash;
            this.InviteUrl = vppUser.InviteUrl;
        }

        /// <summary>
        /// Associates a vpp user with the specified device.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <exception cref="System.ArgumentNullException">device</exception>
        public void AssociateWithDevice(Device device)
        {
            if (device == null)
            {
                throw new ArgumentNullException("device");
            }

            // The check keeps the device list free of duplicates.
            if (!this.DeviceIds.Contains(device.Id))
            {
                this.DeviceIds.Add(device.Id);
            }
        }

        /// <summary>
        /// Disassociates a vpp user from the specified device.
        /// </summary>
        /// <param name="device">The device to disassociate</param>
        /// <exception cref="ArgumentNullException">device</exception>
        public void DisassociateWithDevice(Device device)
        {
            if (device == null)
            {
                throw new ArgumentNullException("device");
            }

            // Removing an absent device is a no-op rather than an error.
            if (this.DeviceIds.Contains(device.Id))
            {
                this.DeviceIds.Remove(device.Id);
            }
        }

        /// <summary>
        /// Updates the user to denote that it was successfully invited
        /// </summary>
        public void WasInvited()
        {
            // Stored in UTC.
            this.LastInviteDate = DateTime.UtcNow;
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
                var message = "Cannot assign id. Vpp User '{0}' already has one.";
                throw new InternalLogicException(message, this.UserIdentifier);
            }

            this.Id = id;
        }
    }
}
