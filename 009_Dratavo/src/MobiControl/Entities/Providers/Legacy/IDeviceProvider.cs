using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Data provider for device records.
    /// </summary>
    public interface IDeviceProvider : IDataProvider
    {
        /// <summary>
        /// Gets a device record with properties specified by its id.
        /// </summary>
        /// <param name="deviceId">Unique device id.</param>
        /// <param name="options">Options indicating which device properties to get.</param>
        /// <returns>Device record.</returns>
        Device GetById(string deviceId, GetDeviceOptions options);

        /// <summary>
        /// Loads remaining data in device object based on options passed.
        /// </summary>
        /// <param name="device">Device object.</param>
        /// <param name="options">Options indicating which device properties to get.</param>
        void LoadAdditionalDataIfNecessary(Device device, GetDeviceOptions options);

        /// <summary>
        /// Gets a device record with properties specified by its id.
        /// </summary>
        /// <param name="deviceId">Unique device id.</param>
        /// <param name="options">Options indicating which device properties to get.</param>
        /// <param name="extraProperties">Extra properties to load.</param>
        /// <returns>Device record.</returns>
        Device GetById(string deviceId, GetDeviceOptions options, ICollection<DevicePropertyName> extraProperties);

        /// <summary>
        /// Gets a device record with properties specified by its logical device id.
        /// </summary>
        /// <param name="logicalId">Unique logical device id.</param>
        /// <param name="options">Options indicating which device properties to get.</param>
        /// <returns>Device record.</returns>
        Device GetByLogicalId(string logicalId, GetDeviceOptions options);

        /// <summary>
        /// Gets a device record with properties specified by its logical device id.
        /// </summary>
        /// <param name="logicalId">Unique logical device id.</param>
        /// <param name="options">Options indicating which device properties to get.</param>
        /// <param name="extraProperties">Extra properties to load.</param>
        /// <returns>Device record.</returns>
        Device GetByLogicalId(string logicalId, GetDeviceOptions options, ICollection<DevicePropertyName> extraProperties);
        /// <summary>
        /// Nullable: three outcomes, with null apart from true and false.
        /// </summary>
        bool? GetDeletedStatus(string deviceId);

        /// <summary>
        /// Check whether the device record exists 
        /// </summary>
        /// <param name="deviceId">Device ID to search for</param>
        /// <returns>Returns false if the Device ID is not found in the database.</returns>
        bool IsDeviceRecordExists(string deviceId);

        /// <summary>
        /// Creates a new device record with the given id.
        /// </summary>
        /// <param name="tenantId">Tenant id.</param>
        /// <param name="deviceId">New device id.</param>
        /// <param name="name">New device name.</param>
        /// <param name="mode">New device mode.</param>
        /// <param name="isOnline">Online status.</param>
        /// <returns>True if the device was added successfully, false otherwise.</returns>
        bool Insert(Guid tenantId, string deviceId, DevicePlatform platform, string name, DeviceMode mode,
                    bool isOnline, int enrollmentRuleId);

        /// <summary>
        /// Returns whether a device record was deleted.
        /// </summary>
        bool Delete(string deviceId);

        /// <summary>
        /// Get all Logical Ids for given devices
        /// </summary>
        IEnumerable<string> GetAllLogicalIdsForDevices(string[] devicesLogicalIds);

        /// <summary>
        /// Records the state together with the rule id and version it was reached under.
        /// </summary>
        bool UpdateTermsConditions(string deviceId, TermsConditionsStates termsConditionsState, int ruleId, string version);
        /// <summary>
        /// A null serverId is allowed, as the parameter type shows.
        /// </summary>
        bool UpdateConnection(string deviceId, int? serverId);
        /// <summary>
        /// The only update here keyed by an integer device id instead of the string id.
        /// </summary>
        bool UpdateLastCheckInTime(int deviceId);
        bool UpdateEnrollmentTime(string deviceId);
        bool UpdateEnrollmentId(string deviceId, int enrollmentRuleId);
        /// <summary>
        /// Returns a nullable mode rather than a success flag.
        /// </summary>
        DeviceMode? UpdateMode(string deviceId, DeviceMode mode);
        /// <summary>
        /// Takes a raw int value alongside the DeviceStates argument.
        /// </summary>
        bool UpdateState(string deviceId, int value, DeviceStates state);
        void UpdateOnlineStatus(string deviceId, bool isOnline);


        /// <summary>
        /// Updates/insert device properties.
        /// </summary>
        /// <param name="deviceId">Device id.</param>
        /// <param name="propertiesToSet">What properties to update.</param>
        /// <param name="source">Where the update is coming from.</param>
        /// <returns>True if success, false otherwise.</returns>
        bool UpdateProperties(string deviceId, DeviceProperties propertiesToSet, Device source);
        /// <summary>
        /// Aggregate overload without a descriptor subset.
        /// </summary>
        bool UpdateProperties(string deviceId, DevicePropertiesAggregate aggregateProperties, Device source);

        /// <summary>
        /// Inserts a new device property or updates an existing device property.
        /// </summary>
        /// <param name="deviceId">Device id to update.</param>
        /// <param name="aggregateProperties">Device properties object.</param>
        /// <param name="descriptorsToSet">Subset of device properties to update.</param>
        /// <param name="source">Where the update is coming from.</param>
        /// <returns>True if successful, false otherwise.</returns>
        bool UpdateProperties(string deviceId, DevicePropertiesAggregate aggregateProperties, string[] descriptorsToSet,
                              Device source);

        /// <summary>
        /// Associates the device with the given pas id.
        /// </summary>
        bool UpdatePas(string deviceId, int pasId);

        /// <summary>
        /// Checks whether device with given id exists.
        /// </summary>
        /// <param name="deviceId">Device id to check for.</param>
        /// <returns>True if device with given id exists, false otherwise.</returns>
        bool DeviceExists(string deviceId);

        /// <summary>
        /// Applies the new state to every device under the group.
        /// </summary>
        void SetTermsAndConditionsState(string groupId, TermsConditionsStates newState);

        /// <summary>
        /// Queues a stored file, by its file id, as a script for the device.
        /// </summary>
        void AddQueuedScript(string deviceId, int fileId);

        /// <summary>
        /// Gets the serial number of the device certificate
        /// </summary>
        /// <param name="deviceId">Device Id</param>
        /// <returns>Device serial number</returns>
        string GetSerialNumberOfDeviceCertificate(string deviceId);

        /// <summary>
        /// Returns whether the stored value was updated.
        /// </summary>
        bool SetSerialNumberOfDeviceCertificate(string deviceId, string serialNumber);
        bool SetMacAddress(string deviceId, string macAddress);
        /// <summary>
        /// whereClause is SQL text passed in by the caller.
        /// </summary>
        IEnumerable<Device> QueryDevice(string whereClause);

        /// <summary>
        /// Resolves the top-level device for the one passed in.
        /// </summary>
        Device GetRootDevice(Device device);

        /// <summary>
        /// Sets online status for devices tied to the pas id and returns the affected device ids.
        /// </summary>
        IEnumerable<string> UpdateDeviceOnlineStatusByPas(int? pasId, bool isOnline = true);
        /// <summary>
        /// Logical-id variant of GetRootDevice.
        /// </summary>
        Device GetRootDeviceByLogicId(string logicalId);
        /// <summary>
        /// Returns whether the reset applied.
        /// </summary>
        bool ResetAfwStatuses(string deviceId);
    }
}
