using System.Collections.Generic;
using Dratavo.MobiControl.Entities.DeviceFilter;
using Dratavo.MobiControl.Entities.Providers;

namespace Dratavo.MobiControl.Entities.Managers
{
    /// <summary>
    /// Represents a callback that can be used to obtain information about moved devices.
    /// </summary>
    /// <param name="devices">Specifies all affected devices.</param>
    /// <param name="origin">Specifies the original directory.</param>
    /// <param name="destination">Specifies the destination directory.</param>
    public delegate void MoveDeviceLogCallback(IEnumerable<Device> devices, DeviceGroup origin, DeviceGroup destination);

    /// <summary>
    /// Defines access to device relatated operations.
    /// </summary>
    public interface IDeviceManager
    {
        /// <summary>
        /// Moves a device to another group.
        /// </summary>
        /// <param name="logicalIds">The IDs to be moved</param>
        /// <param name="originGroupId">The origin group id.</param>
        /// <param name="destinationGroupId">The destination group id.</param>
        /// <param name="removeConfig">if set to <c>true</c> local configuration changes will be discarded.</param>
        /// <param name="logCallback">The <see cref="MoveDeviceLogCallback"/> used to log changes.</param>
        IEnumerable<Device> MoveDevices(IEnumerable<string> logicalIds, string originGroupId, string destinationGroupId, bool removeConfig, MoveDeviceLogCallback logCallback);

        /// <summary>
        /// Adds or updates device.
        /// </summary>
        /// <param name="parentLogicalId">The parent logical id.</param>
        /// <param name="deviceId">The device id.</param>
        /// <param name="platform">The device platform.</param>
        /// <param name="name">The device name.</param>
        /// <param name="mode">The device mode.</param>
        /// <param name="isOnline">The is online flag.</param>
        /// <param name="enrollmentRuleId">The current rule id.</param>
        void AddOrUpdateDevice(string parentLogicalId, string deviceId, DevicePlatform platform, string name, DeviceMode mode, bool isOnline, int enrollmentRuleId);

        /// <summary>
        /// Updates the specified properties of the device.
        /// </summary>
        bool UpdateProperties(string deviceId, DeviceProperties propertiesToSet, Device source);

        /// <summary>
        /// Updates the specified aggregate properties of the device.
        /// </summary>
        /// <param name="source">From where the data was provided. This will determine the prefix that is added to the log entry.
        /// If null, no prefix will be added.</param>
        bool UpdateAggregateProperties(string deviceId, DevicePropertiesAggregate propertiesToSet, Device source);
        
        /// <summary>
        /// Changes only the online flag, leaving mode and the other properties untouched.
        /// </summary>
        void UpdateOnlineStatus(string deviceId, bool isOnline);

        /// <summary>
        /// Updates the device.
        /// </summary>
        /// <param name="deviceId">The device id.</param>
        /// <param name="mode">The device mode.</param>
        /// <param name="isOnline">The is online flag.</param>
        void UpdateDevice(string deviceId, DeviceMode mode, bool isOnline);

        /// <summary>
        /// Adds the device by rule id.
        /// </summary>
        /// <param name="addDeviceInfo">The add device info.</param>
        bool AddDeviceByRuleId(Rules.AddDeviceByRuleInfo addDeviceInfo);

        /// <summary>
        /// Adds the device by rule mapping id.
        /// </summary>
        /// <param name="addDeviceInfo">The add device information.</param>
        bool AddDeviceByRuleMappingId(Rules.AddDeviceByRuleInfo addDeviceInfo);

        /// <summary>
        /// Determines wether the device exists.
        /// </summary>
        /// <param name="deviceId">The device id.</param>
        /// <returns>true if exists, otherwise false.</returns>
        bool DeviceExists(string deviceId);

        /// <summary>
        /// Gets the device entity by it's id.
        /// </summary>
        /// <param name="deviceId">The device's logical id.</param>
        /// <param name="options">The options.</param>
        Device GetDeviceEntityById(string deviceId, GetDeviceOptions options);
    }
}
