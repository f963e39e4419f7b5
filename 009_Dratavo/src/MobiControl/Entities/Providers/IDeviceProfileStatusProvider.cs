using System.Collections.Generic;

using Dratavo.MobiControl.DeviceConfiguration.Model;

namespace Dratavo.MobiControl.Entities.Providers
{
    /// <summary>
    /// Persists the profile statuses of devices and queries them by profile, by device, by version
    /// and by assignment.
    /// </summary>
    public interface IDeviceProfileStatusProvider
    {
        /// <summary>
        /// Deletes device profile statuses from provider data store.
        /// </summary>
        /// <param name="items">Items to be deleted.</param>
        void Delete(IEnumerable<DeviceProfileStatus> items);

        /// <summary>
        /// Updates or inserts (if not exists) ddevice profile statuses to provider data store.
        /// </summary>
        /// <param name="items">Items to be updated or inserted.</param>
        void UpdateOrInsert(IEnumerable<DeviceProfileStatus> items);

        /// <summary>
        /// Selects device profile statuses from provider data store matching given profile ID.
        /// </summary>
        /// <param name="profileId">Profile ID.</param>
        /// <returns>Resulting records</returns>
        DeviceProfileStatus[] GetByProfileId(int profileId);

        /// <summary>
        /// Selects device profile statuses from provider data store matching given device ID.
        /// </summary>
        /// <param name="deviceId">Device identifier.</param>
        /// <returns>Resulting records</returns>
        DeviceProfileStatus[] GetByDeviceId(int deviceId);

        /// <summary>
        /// Selects device profile statuses from  data store matching given profile id and device id.
        /// </summary>
        /// <param name="profileId">Profile id.</param>
        /// <param name="deviceIds">Device ids.</param>
        /// <returns>Resulting records</returns>
        DeviceProfileStatus[] GetByProfileIdAndDeviceIds(int profileId, int[] deviceIds);

        /// <summary>
        /// Selects device profile statuses from provider data store matching given profile ID.
        /// 
        /// D.P. Status on some peculiar devices can have state to be about to be pushed.
        /// </summary>
        /// <param name="profileId">Profile ID.</param>
        /// <returns>Resulting records</returns>
        DeviceProfileStatus[] GetNotPushedByProfileId(int profileId);

        /// <summary>
        /// Selects device profile statuses from provider data store matching 
        /// given profile ID and specified version range.
        /// </summary>
        /// <param name="profileId">Profile ID.</param>
        /// <param name="versionLessThan">Profile version.</param>
        /// <returns>Resulting records</returns>
        DeviceProfileStatus[] GetByProfileIdAndShouldHaveVersionLessThan(int profileId, int versionLessThan);

        /// <summary>
        /// Retrieves all device profile statuses for the specified profile.
        /// </summary>
        /// <param name="profileId">Profile ID.</param>
        /// <param name="assignmentId">Assignment ID.</param>
        DeviceProfileStatus[] GetByProfileIdAndAssignmentIdNotEqualTo(int profileId, int assignmentId);
    }
}
