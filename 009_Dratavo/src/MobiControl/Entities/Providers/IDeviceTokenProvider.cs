using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers
{
    /// <summary>
    /// Stores device tokens; expiry is judged against the current time when the query runs.
    /// </summary>
    public interface IDeviceTokenProvider
    {
        /// <summary>
        /// Deletes device tokens from provider data store.
        /// </summary>
        /// <param name="items">Items to be deleted.</param>
        void Delete(IEnumerable<DeviceToken> items);

        /// <summary>
        /// Selects device tokens from provider data store 
        /// expired (ExpiryDate is earlier than the current time) 
        /// for specified device ID.
        /// </summary>
        /// <param name="deviceId">Device ID.</param>
        /// <returns>Resulting records</returns>
        DeviceToken[] GetExpiredByDeviceId(int deviceId);

        /// <summary>
        /// Inserts data to the device tokens storage.
        /// </summary>
        /// <param name="token">Device token.</param>
        void Insert(DeviceToken token);
    }
}
