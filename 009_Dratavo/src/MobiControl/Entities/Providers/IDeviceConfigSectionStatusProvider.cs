using System.Collections.Generic;

using Dratavo.MobiControl.DeviceConfiguration.Model;

namespace Dratavo.MobiControl.Entities.Providers
{
    /// <summary>
    /// Persists per-device configuration section statuses, keyed by the integer device ID.
    /// </summary>
    public interface IDeviceConfigSectionStatusProvider
    {
        /// <summary>
        /// Deletes items from provider data store.
        /// </summary>
        /// <param name="items">Items to be deleted.</param>
        void Delete(IEnumerable<DeviceConfigSectionStatus> items);

        /// <summary>
        /// Updates or inserts (if not exists) data from items from to provider data store.
        /// </summary>
        /// <param name="items">Items to be updated/inserted.</param>
        void UpdateOrInsert(IEnumerable<DeviceConfigSectionStatus> items);

        /// <summary>
        /// Gets array of items from provider data store 
        /// with specified device ID.
        /// </summary>
        /// <param name="deviceId">Device ID.</param>
        /// <returns>Array of records.</returns>
        DeviceConfigSectionStatus[] GetByDeviceId(int deviceId);
    }
}
