using System.Collections.Generic;

using Dratavo.MobiControl.DeviceConfiguration.Model;

namespace Dratavo.MobiControl.Entities.Providers
{
    /// <summary>
    /// Saves a device and its child status collections in one call. The bool flags select which
    /// collections are written, and the removed collections list the rows to delete.
    /// </summary>
    public interface IDeviceWrapperProvider
    {
        /// <summary>
        /// Gets the device wrapper for the given device id.
        /// </summary>
        /// <param name="deviceId">The device id.</param>
        DeviceWrapper GetByDeviceId(int deviceId);

        /// <summary>
        /// Updates or inserts (if not exists) the given device wrapper with
        /// the given update information.
        /// </summary>
        /// <param name="wrapper">Device wrapper instance.</param>
        void Update(
            DeviceWrapper wrapper,
            bool needToSaveDeviceProfileStatuses,
            ICollection<DeviceProfileStatus> removedDeviceProfileStatuses,
            bool needToSaveDevicePayloadStatuses,
            ICollection<DevicePayloadStatus> removedDevicePayloadStatuses,
            bool needToSaveDeviceConfigSectionStatuses,
            ICollection<DeviceConfigSectionStatus> removedDeviceConfigSectionStatuses,
            ICollection<DeviceProfileDecision> addedDeviceProfileDecisions,
            ICollection<DeviceProfileDecision> modifiedDeviceProfileDecisions,
            ICollection<DeviceProfileDecision> removedDeviceProfileDecisions,
            bool needToSaveDeviceReportActions,
            bool needToSaveDevicePackageStatuses,
            ICollection<DevicePackageStatus> removedDevicePackageStatuses);
    }
}
