using System;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// Device config section status.
    /// </summary>
    public class DeviceConfigSectionStatus
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceConfigSectionStatus"/> class.
        /// </summary>
        /// <param name="deviceId">The device id.</param>
        /// <param name="configurationSectionType">Type of the configuration section.</param>
        /// <param name="containerId">The container id.</param>
        /// <param name="status">The status.</param>
        /// <param name="deviceConfigurationSectionId">The device configuration section id.</param>
        /// <param name="configSectionDestination">The configuration section destination</param>
        public DeviceConfigSectionStatus(int deviceId, Type configurationSectionType, int containerId,
            PayloadInstallationStatus status, int? deviceConfigurationSectionId,
            ConfigSectionDestination configSectionDestination)
            : this(0, deviceId, configurationSectionType, containerId, status, DateTime.UtcNow,
                deviceConfigurationSectionId, configSectionDestination)
        {
        }

        /// <summary>
        /// Every field is taken as given, so this overload is for rebuilding an existing record
        /// with its stored id and modified date. A new record instead goes through the public
        /// constructor, which passes 0 for the id and the current UTC time for the modified date.
        /// </summary>
        internal DeviceConfigSectionStatus(int id, int deviceId, Type configurationSectionType, int containerId,
            PayloadInstallationStatus status, DateTime modifiedDate, int? deviceConfigurationSectionId,
            ConfigSectionDestination configSectionDestination)
        {
            // An id of 0 marks the record as not yet persisted, and AssignId relies on exactly
            // that to allow the first and only assignment.
            Id = id;
            DeviceId = deviceId;
            ConfigurationSectionType = configurationSectionType;
            ContainerId = containerId;
            Status = status;
            ModifiedDate = modifiedDate;
            DeviceConfigurationSectionId = deviceConfigurationSectionId;
            ConfigSectionDestination = configSectionDestination;
        }

        /// <summary>
        /// Gets the Id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        public int Id { get; private set; }
        
        /// <summary>
        /// Gets the device id.
        /// </summary>
        /// <value>
        /// The device id.
        /// </value>
        public int DeviceId { get; private set; }

        /// <summary>
        /// Gets the container id.
        /// </summary>
        /// <value>
        /// The container id.
        /// </value>
        public int ContainerId { get; private set; }

        /// <summary>
        /// Gets the configuration section destination
        /// </summary>
        public ConfigSectionDestination ConfigSectionDestination { get; private set; }

        /// <summary>
        /// Gets the type of the configuration section.
        /// </summary>
        /// <value>
        /// The type of the configuration section.
        /// </value>
        public Type ConfigurationSectionType { get; private set; }

        /// <summary>
        /// Gets the status.
        /// </summary>
        /// <value>
        /// The status.
        /// </value>
        public PayloadInstallationStatus Status { get; private set; }

        /// <summary>
        /// Gets the modified date.
        /// </summary>
        /// <value>
        /// The modified date.
        /// </value>
        public DateTime? ModifiedDate { get; private set; }

        /// <summary>
        /// Gets the device configuration section id.
        /// </summary>
        /// <value>
        /// The device configuration section id.
        /// </value>
        public int? DeviceConfigurationSectionId { get; private set; }

        /// <summary>
        /// Sets the status.
        /// </summary>
        /// <param name="status">The status.</param>
        public void SetStatus(PayloadInstallationStatus status)
        {
            Status = status;
            // Every status change refreshes ModifiedDate in UTC, even when the new status equals
            // the old one. That keeps the time comparable with the one set by the public
            // constructor.
            ModifiedDate = DateTime.UtcNow;
        }

        /// <summary>
        /// Sets the device configuration section id.
        /// </summary>
        /// <param name="deviceConfigurationSectionId">The device configuration section id.</param>
        public void SetDeviceConfigurationSectionId(int? deviceConfigurationSectionId)
        {
            // A null value is accepted here and clears the link to a device configuration section.
            // The modified date is still refreshed in that case.
            DeviceConfigurationSectionId = deviceConfigurationSectionId;
            ModifiedDate = DateTime.UtcNow;
        }

        /// <summary>
        /// This is meant to be called once, after the record is first stored. It fails if an id is
        /// already present, whether it came from an earlier assignment or from the full constructor
        /// given a non-zero id.
        /// </summary>
        internal void AssignId(int id)
        {
            if (Id != 0)
                throw new InternalLogicException("Id was already assigned");

            // Only positive ids are accepted, because 0 is the "unassigned" marker. For example,
            // AssignId(0) or AssignId(-1) throws, while AssignId(17) on a fresh record sets Id to
            // 17.
            if (id <= 0)
                throw new ArgumentException("Must be positive number", "id");

            Id = id;
        }
    }
}
