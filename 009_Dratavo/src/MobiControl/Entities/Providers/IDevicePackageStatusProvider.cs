using System.Collections.Generic;

using Dratavo.MobiControl.DeviceConfiguration.Model;

namespace Dratavo.MobiControl.Entities.Providers
{
    /// <summary>
    /// Persists package install statuses per device, keyed by the integer device ID.
    /// </summary>
    public interface IDevicePackageStatusProvider
    {
        /// <summary>
        /// Deletes device package statuses from data store.
        /// </summary>
        /// <param name="items">Items to be deleted.</param>
        void Delete(IEnumerable<DevicePackageStatus> items);

        /// <summary>
        /// Updates or inserts (if not exists) package statuses to data store.
        /// </summary>
        /// <param name="items">Items to be updated or inserted.</param>
        void UpdateOrInsert(IEnumerable<DevicePackageStatus> items);

        /// <summary>
        /// Selects device package statuses from data store matching given device ID.
        /// </summary>
        /// <param name="deviceId">Device identifier.</param>
        /// <returns>Resulting records</returns>
        DevicePackageStatus[] GetByDeviceId(int deviceId);
    }
}
