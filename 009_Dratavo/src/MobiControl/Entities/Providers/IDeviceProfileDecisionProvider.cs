using Dratavo.MobiControl.DeviceConfiguration.Model;

namespace Dratavo.MobiControl.Entities.Providers
{
    /// <summary>
    /// Stores the profile decision for each pair of profile and device. GetByProfileIdAndDeviceId
    /// returns null when no decision exists.
    /// </summary>
    public interface IDeviceProfileDecisionProvider
    {
        /// <summary>
        /// Gets the device profile decision device profile decision data store 
        /// for specifying profile and device was found.
        /// </summary>
        /// <param name="profileId">Profile ID.</param>
        /// <param name="deviceId">Device ID.</param>
        /// <returns>Record if exists. Null otherwise.</returns>
        DeviceProfileDecision GetByProfileIdAndDeviceId(int profileId, int deviceId);
        
        /// <summary>
        /// Updates device profile decision data store with
        /// specified profile and device ID with
        /// specified setting.
        /// </summary>
        /// <param name="deviceProfileDecision">Device profile decisions.</param>
        void Update(DeviceProfileDecision deviceProfileDecision);

        /// <summary>
        /// Inserts device profile decision into device profile decision data store with
        /// specified profile and device ID with specified setting.
        /// </summary>
        /// <param name="deviceProfileDecision">Device profile decisions.</param>
        DeviceProfileDecision Insert(DeviceProfileDecision deviceProfileDecision);
        
        /// <summary>
        /// Deletes device profile decision from device profile decision data store with
        /// specified profile and device ID with specified setting.
        /// </summary>
        /// <param name="deviceProfileDecision">Device profile decisions.</param>
        void Delete(DeviceProfileDecision deviceProfileDecision);

        /// <summary>
        /// Gets the device profile decisions from device profile decisions data store
        /// for specified profile ID.
        /// </summary>
        /// <param name="profileId">Profile ID.</param>
        /// <returns>Array of records.</returns>
        DeviceProfileDecision[] GetByProfileId(int profileId);

        /// <summary>
        /// Gets the device profile decisions from device profile decisions data store
        /// for specified device profile ID.
        /// </summary>
        /// <param name="deviceId">Device ID.</param>
        /// <returns>Array of records.</returns>
        DeviceProfileDecision[] GetByDeviceId(int deviceId);
    }
}
