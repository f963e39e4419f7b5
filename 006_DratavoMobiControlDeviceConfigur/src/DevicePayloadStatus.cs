using System;

using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// Describes the payloads included in the configuration of last known device configuration.
    /// </summary>
    public class DevicePayloadStatus
    {
        /// <summary>
        /// An Id of 0 means the status is not stored yet. The payload type id must be positive, but
        /// the other ids are not checked.
        /// </summary>
        internal DevicePayloadStatus(int id, int deviceId, int payloadId, int payloadTypeId, int? containerId, PayloadInstallationStatus status, string legacyId)
        {
            if (payloadTypeId <= 0)
            {
                throw new ArgumentException("Payload type id is invalid.");
            }

            Id = id;
            DeviceId = deviceId;
            PayloadId = payloadId;
            PayloadTypeId = payloadTypeId;
            // A container id of 0 or below is stored as null.
            ContainerId = containerId.HasValue && containerId.Value > 0 ? containerId : null;
            Status = status;
            LegacyProfileId = legacyId;
        }

        public DevicePayloadStatus(int deviceId, int payloadId, int payloadTypeId, int? containerId, PayloadInstallationStatus status)
            : this(0, deviceId, payloadId, payloadTypeId, containerId, status, null)
        {
        }

        public int Id { get; private set; }

        public int DeviceId { get; private set; }

        public int PayloadId { get; private set; }

        public int PayloadTypeId { get; private set; }

        public int? ContainerId { get; private set; }

        public PayloadInstallationStatus Status { get; private set; }

        public string LegacyProfileId { get; private set; }

        public void SetStatus(PayloadInstallationStatus status)
        {
            Status = status;
        }

        /// <summary>
        /// Unlike the constructor, this stores the value as given, so 0 or a negative number is
        /// kept as is.
        /// </summary>
        internal void SetContainerId(int? containerId)
        {
            ContainerId = containerId;
        }

        /// <summary>
        /// Assigns unique database ID to this entity.
        /// </summary>
        /// <param name="id">Unique ID.</param>
        /// <exception cref="InternalLogicException">Throws exception if trying to assign ID to an entity which already has ID; throws <see cref="ArgumentException"/> if nonpositive ID is passed.</exception>
        internal void AssignId(int id)
        {
            // This checks that no id has been assigned before it validates the argument, so the
            // already-assigned error wins when both apply.
            if (Id != 0)
            {
                throw new InternalLogicException("Id was already assigned");
            }
            if (id <= 0)
            {
                throw new ArgumentException("Must be positive number", "id");
            }
            
            Id = id;
        }
    }
}
