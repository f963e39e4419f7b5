using System;

using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model
{
    /// <summary>
    /// Represents DEP device in TelnoNex.
    /// </summary>
    public sealed class EnrollmentDevice : IIdentityAssignable, IIdentifiable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EnrollmentDevice"/> class.
        /// </summary>
        /// <param name="serialNumber">The serial number.</param>
        /// <param name="assetTag">The asset tag.</param>
        /// <param name="assignDate">The assign date.</param>
        /// <param name="assignedBy">The assigned by.</param>
        /// <param name="profileStatus">The profile status.</param>
        /// <param name="profileAssignTime">The profile assign time.</param>
        /// <param name="profilePushTime">The profile push time.</param>
        public EnrollmentDevice(string serialNumber, string assetTag, DateTime? assignDate, string assignedBy, ProfileStatus profileStatus, DateTime? profileAssignTime, DateTime? profilePushTime)
            : this(id: 0, assignedProfileId: null, currentProfileId: null, deviceId: null, serialNumber: serialNumber, assetTag: assetTag, assignDate: assignDate, assignedBy: assignedBy, profileStatus: profileStatus, profileAssignTime: profileAssignTime, profilePushTime: profilePushTime) { }

        /// <summary>
        /// Id 0 marks a device that is not yet persisted. AssignId later replaces 0 with a positive
        /// id exactly once.
        /// </summary>
        internal EnrollmentDevice(int id, int? assignedProfileId, int? currentProfileId, int? deviceId, string serialNumber, string assetTag, DateTime? assignDate, string assignedBy, ProfileStatus profileStatus, DateTime? profileAssignTime, DateTime? profilePushTime)
        {
            this.Id = id;
            // DeviceId stays null until the device is linked to a managed device record.
            this.DeviceId = deviceId;
            this.AssignedProfileId = assignedProfileId;
            this.CurrentProfileId = currentProfileId;
            this.SerialNumber = serialNumber;
            this.AssetTag = assetTag;
            this.AssignDate = assignDate;
            this.AssignedBy = assignedBy;
            this.ProfileStatus = profileStatus;
            this.ProfileAssignTime = profileAssignTime;
            this.ProfilePushTime = profilePushTime;
        }

        /// <summary>
        /// Gets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public int Id { get; private set; }

        /// <summary>
        /// Gets the device identifier.
        /// </summary>
        /// <value>
        /// Device Id.
        /// </value>
        public int? DeviceId { get; private set; }

        /// <summary>
        /// Gets the serial number.
        /// </summary>
        /// <value>
        /// The serial number.
        /// </value>
        public string SerialNumber { get; private set; }

        /// <summary>
        /// Gets the assigned profile identifier.
        /// </summary>
        /// <value>
        /// Assigned Profile Id.
        /// </value>
        public int? AssignedProfileId { get; private set; }

        /// <summary>
        /// Gets the current profile identifier.
        /// </summary>
        /// <value>
        /// Current Assigned/Pushed Profile Id.
        /// </value>
        public int? CurrentProfileId { get; private set; }

        /// <summary>
        /// Gets the asset tag.
        /// </summary>
        /// <value>
        /// The asset tag.
        /// </value>
        public string AssetTag { get; private set; }

        /// <summary>
        /// Gets the assign date.
        /// </summary>
        /// <value>
        /// The assign date.
        /// </value>
        public DateTime? AssignDate { get; private set; }

        /// <summary>
        /// Gets the assigned by.
        /// </summary>
        /// <value>
        /// The assigned by.
        /// </value>
        public string AssignedBy { get; private set; }

        /// <summary>
        /// Gets the profile status.
        /// </summary>
        /// <value>
        /// The profile status.
        /// </value>
        public ProfileStatus ProfileStatus { get; private set; }

        /// <summary>
        /// Gets the profile assign time.
        /// </summary>
        /// <value>
        /// The profile assign time.
        /// </value>
        public DateTime? ProfileAssignTime { get; private set; }

        /// <summary>
        /// Gets the profile push time.
        /// </summary>
        /// <value>
        /// The profile push time.
        /// </value>
        public DateTime? ProfilePushTime { get; private set; }

        /// <summary>
        /// Updates the device identifier.
        /// </summary>
        /// <param name="deviceId">The device identifier.</param>
        public void UpdateDeviceId(int? deviceId)
        {
            // Null is accepted, which unlinks the device from any managed device.
            this.DeviceId = deviceId;
        }

        /// <summary>
        /// Updates the assigned profile identifier.
        /// </summary>
        /// <param name="value">The value.</param>
        public void UpdateAssignedProfileId(int? value)
        {
            // Null clears the assigned profile.
            this.AssignedProfileId = value;
        }

        /// <summary>
        /// Updates the current profile identifier.
        /// </summary>
        /// <param name="value">The value.</param>
        public void UpdateCurrentProfileId(int? value)
        {
            // Null clears the current profile. It is kept separate from AssignedProfileId, so the
            // two can differ.
            this.CurrentProfileId = value;
        }

        /// <summary>
        /// Updates the specified asset tag.
        /// </summary>
        /// <param name="assetTag">The asset tag.</param>
        /// <param name="assignDate">The assign date.</param>
        /// <param name="assignedBy">The assigned by.</param>
        /// <param name="profileStatus">The profile status.</param>
        /// <param name="profileAssignTime">The profile assign time.</param>
        /// <param name="profilePushTime">The profile push time.</param>
        public void Update(string assetTag, DateTime? assignDate, string assignedBy, ProfileStatus profileStatus, DateTime? profileAssignTime, DateTime? profilePushTime)
        {
            // Every field is overwritten, including null dates. Callers must pass all current
            // values, not just the ones that changed.
            this.AssetTag = assetTag;
            this.AssignDate = assignDate;
            this.AssignedBy = assignedBy;
            this.ProfileStatus = profileStatus;
            this.ProfileAssignTime = profileAssignTime;
            this.ProfilePushTime = profilePushTime;
        }

        /// <summary>
        /// Updates the profile status.
        /// </summary>
        /// <param name="value">The value.</param>
        public void UpdateProfileStatus(ProfileStatus value)
        {
            this.ProfileStatus = value;
        }

        /// <summary>
        /// Explicit interface implementation, so only code working through IIdentityAssignable can
        /// set the id.
        /// </summary>
        void IIdentityAssignable.AssignId(int id)
        {
            // Zero and negative ids are rejected because 0 is the "not yet assigned" marker.
            if (id <= 0)
            {
                throw new ArgumentException("Id must be a positive number");
            }

            // An id can be assigned once only. A second call throws, even when it passes the same
            // id again.
            if (this.Id > 0)
            {
                throw new InternalLogicException("cannot assign id. Enrollment Device '{0}' already has one.", this.SerialNumber);
            }

            this.Id = id;
        }
    }
}
