using System;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.Entities.iOS
{
    /// <summary>
    /// Immutable enrollment session that holds all information needed during user enrollment
    /// </summary>
    public class EnrollmentSessionState
    {
        internal EnrollmentSessionState(Guid id, string deviceId, DeviceUser deviceUser, bool? succeeded)
        {
            Id = id;
            DeviceId = deviceId;
            DeviceUser = deviceUser;
            Succeeded = succeeded;
            // The creation time is local time, not UTC, so comparing it with UTC values or values
            // from another machine's clock needs a conversion.
            CreationTime = DateTime.Now;
        }

        /// <summary>
        /// Gets a unique identifier of the enrollment session. 
        /// </summary>
        public Guid Id { get; private set; }

        /// <summary>
        /// Gets the identifier of the device associated with the session or null/empty if not known yet
        /// </summary>
        public string DeviceId { get; private set; }

        /// <summary>
        /// Gets the associated device user or null if not yet known
        /// </summary>
        public DeviceUser DeviceUser { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the enrollment process was completed successfully or null if it was not completed yet
        /// </summary>
        public bool? Succeeded { get; private set; }

        /// <summary>
        /// Gets a DateTime the session was created
        /// </summary>
        public DateTime CreationTime { get; private set; }

        /// <summary>
        /// Associates the session with the specified device ID.
        /// We do not know the device Id at the time of enrollment begin - we need to associate it when lookup information is available. 
        /// This will be required since multiple devices with same device Id are allowed.
        /// </summary>
        /// <param name="deviceId">Id of the device to associate this session with</param>
        /// <exception cref="InternalLogicException">When the session was already associated with the different device Id.</exception>
        public void AssociateWithDeviceId(string deviceId)
        {
            // Null or empty is rejected, because the property itself uses empty to mean that no
            // device is known yet.
            if (string.IsNullOrEmpty(deviceId))
            {
                throw new ArgumentException("The value cannot be null or empty", "deviceId");
            }

            // Setting the same ID again is allowed and has no effect; only a different ID throws.
            // Device ID comparison is ordinal and case-sensitive.
            if (!string.IsNullOrEmpty(DeviceId) && DeviceId != deviceId)
            {
                throw new InternalLogicException("Different device Id was already associated with the enrollment session. Cannot re-associate it with different device.");
            }

            DeviceId = deviceId;
        }

        /// <summary>
        /// Associates the session with the specified device user.
        /// </summary>
        /// <param name="deviceUser">Device user to associate this session with</param>
        public void AssociateWithDeviceUser(DeviceUser deviceUser)
        {
            if (deviceUser == null)
            {
                throw new ArgumentNullException("deviceUser");
            }

            // The device user, unlike the device ID, can be replaced at any time without an error.
            DeviceUser = deviceUser;
        }

        /// <summary>
        /// Marks the enrollment session as complete.
        /// </summary>
        /// <param name="successfully">Indication whether the enrollment process was successful or not</param>
        /// <exception cref="InternalLogicException">When enrollment session was already completed.</exception>
        public void EnrollmentWasCompleted(bool successfully)
        {
            // Completion is one-way. A second call throws whether or not the new outcome matches
            // the first, so Succeeded never changes after it is first set.
            if (Succeeded != null)
            {
                throw new InternalLogicException("Enrollment session was already completed.");
            }
            Succeeded = successfully;
        }
    }
}
