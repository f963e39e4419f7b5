using System.Collections.Generic;

using Dratavo.MobiControl.DeviceConfiguration.Model;

namespace Dratavo.MobiControl.Entities.Providers
{
    /// <summary>
    /// Persists payload statuses per device, keyed by the integer device ID.
    /// </summary>
    public interface IDevicePayloadStatusProvider
    {
        /// <summary>
        /// Deletes device payload statuses from data store.
        /// </summary>
        /// <param name="items">Items to be deleted.</param>
        void Delete(IEnumerable<DevicePayloadStatus> items);

        /// <summary>
        /// Updates or inserts (if not exists) payload statuses to data store.
        /// </summary>
        /// <param name="items">Items to be updated or inserted.</param>
        void UpdateOrInsert(IEnumerable<DevicePayloadStatus> items);

        /// <summary>
        /// Selects device payload statuses from data store matching given device ID.
        /// </summary>
        /// <param name="deviceId">Device identifier.</param>
        /// <returns>Resulting records</returns>
        DevicePayloadStatus[] GetByDeviceId(int deviceId);
    }
}
