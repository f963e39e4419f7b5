using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.AndroidWork
{
    using Dratavo.MobiControl.AndroidWork.Model;

    /// <summary>
    /// Provides operations on device user identity entities.
    /// </summary>
    public interface IDeviceUserIdentityProvider
    {
        /// <summary>
        /// Gets all device user identities with the specified device id.
        /// </summary>
        /// <param name="deviceId">Device id to query with.</param>
        /// <returns>Device user identity objects array.</returns>
        DeviceUserIdentity[] GetWithDeviceId(int deviceId);

        /// <summary>
        /// Gets all device user identities with the specified list of device ids.
        /// </summary>
        /// <param name="deviceIds">Device ids to query with.</param>
        /// <returns>Device user identity objects array.</returns>
        DeviceUserIdentity[] GetWithDeviceIds(IEnumerable<int> deviceIds);

        /// <summary>
        /// Updates the device user identities.
        /// </summary>
        /// <param name="deviceId">Device the identities belong to.</param>
        /// <param name="identities">List of identities.</param>
        void UpdateDeviceUserIdentities(int deviceId, ICollection<DeviceUserIdentity> identities);
    }
}
