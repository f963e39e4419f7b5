using System.Collections.Generic;
using Dratavo.MobiControl.Entities.Providers;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Blocked flag per device plus group-wide bulk operations.
    /// </summary>
    public interface IExchangeBlockedDeviceProvider : IDataProvider
    {
        /// <summary>
        /// Gets whether the device is Exchange blocked or not.
        /// </summary>
        /// <param name="deviceId">Device ID.</param>
        /// <returns>True if device is Exchange blocked, false otherwise.</returns>
        bool GetByDevice(string deviceId);

        /// <summary>
        /// Gets a list of Exchange blocked device group members.
        /// </summary>
        /// <param name="tenantId">Tenant ID.</param>
        /// <param name="groupId">Parent group id.</param>
        /// <param name="includeSubgroups">True to include descendant group members.</param>
        /// <returns>List of device ids that are Exchange blocked and belong to the specified group (and its subgroups if includeSubgroups flag is true). Empty if none found.</returns>
        IEnumerable<string> GetByDeviceGroup(System.Guid tenantId, string groupId, bool includeSubgroups);

        /// <summary>
        /// Sets device's blocked status to the given state.
        /// </summary>
        /// <param name="deviceId">Device ID.</param>
        /// <param name="blocked">True to set device as blocked, false to set device as unblocked.</param>
        /// <returns>True if successful, false otherwise.</returns>
        bool Update(string deviceId, bool blocked);

        /// <summary>
        /// Sets blocked status for devices in the specified device group.
        /// </summary>
        /// <param name="groupId">ID of a parent group.</param>
        /// <param name="blocked">True to block, false to unblock.</param>
        /// <param name="includeSubgroups">True to include descendant group members.</param>
        /// <param name="family">Device family.</param>
        /// <returns>True if operation successful, false otherwise</returns>
        bool GroupUpdate(string groupId, bool blocked, bool includeSubgroups, DeviceFamily family);
    }
}
