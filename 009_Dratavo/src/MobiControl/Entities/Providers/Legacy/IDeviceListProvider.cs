using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Lookups that return devices or device ids for groups, rules and servers.
    /// </summary>
    public interface IDeviceListProvider : IDataProvider
    {
        /// <summary>
        /// Gets a list of devices that belong to a device group.
        /// </summary>
        /// <param name="tenantId">Tenant id.</param>
        /// <param name="groupId">Parent group id.</param>
        /// <param name="family">Device family.</param>
        /// <param name="includeSubgroups">True to include descendant group members.</param>
        /// <returns>List of device ids that belong to the specified group (and its subgroups if includeSubgroups flag is true). Empty if none found.</returns>
        IEnumerable<string> GetByDeviceGroup(Guid tenantId, string groupId, DeviceFamily family, bool includeSubgroups);


        /// <summary>
        /// This overload returns Device objects; the bool overload above returns only ids.
        /// </summary>
        IEnumerable<Device> GetByDeviceGroup(Guid tenantId, string groupId, DeviceFamily family, GetDeviceListOptions options);

        /// <summary>
        /// getDeviceOptions chooses which device properties are loaded for each returned device.
        /// </summary>
        IEnumerable<Device> GetByDeviceGroup(
            Guid tenantId, string groupId, DeviceFamily family, GetDeviceListOptions options,
            GetDeviceOptions getDeviceOptions);

        /// <summary>
        /// Device ids are strings here; GetByIds below takes integer internal ids.
        /// </summary>
        IEnumerable<Device> GetByDeviceIds(Guid tenantId, IEnumerable<string> deviceIds, GetDeviceOptions options);

        /// <summary>
        /// Gets a list of device ids that belong to a MDM server.
        /// </summary>
        /// <param name="serverId">Server id.</param>
        /// <returns>List of device ids that belong to the specified MDM server. Empty if none found.</returns>
        IEnumerable<string> GetByMDMServer(int serverId);

        /// <summary>
        /// Gets a list of device ids for iOS devices that should be removed due to the grace period.
        /// </summary>
        /// <returns>List of device ids for iOS devices that have not connected recently. Empty if none found.</returns>
        IEnumerable<string> GetExpiredOfflineIosDevices(int maxOfflineAge);

        /// <summary>
        /// Gets a list of device ids for Windows Phone devices that should be removed due to the grace period.
        /// </summary>
        /// <returns>List of device ids for Windows Phone devices that have not connected recently. Empty if none found.</returns>
        IEnumerable<string> GetExpiredOfflineWinPhone8Devices(int maxOfflineAge);

        /// <summary>
        /// Gets a list of device ids that match the criteria defined for the given device rule.
        /// </summary>
        /// <param name="ruleId">The rule id.</param>
        /// <returns>List of device ids that are matching to the specified device rule. Empty if none found.</returns>
        IEnumerable<string> GetByRule(int ruleId);

        /// <summary>
        /// Same rule matching as the id-only GetByRule overload, but returns full devices shaped by
        /// options.
        /// </summary>
        IEnumerable<Device> GetByRule(int ruleId, GetDeviceOptions options);

        /// <summary>
        /// Limited to one device family on the given server; returns ids only.
        /// </summary>
        IEnumerable<string> GetByServer(int serverId, DeviceFamily family);


        /// <summary>
        /// Gets the devices with the given logical ids.
        /// </summary>
        /// <param name="logicalIds"> the logical ids to be returned</param>
        IEnumerable<Device> GetByLogicalIds(Guid tenantId, IEnumerable<string> logicalIds, GetDeviceOptions options);

        /// <summary>
        /// Gets device records and their properties for the given device id array.
        /// </summary>
        /// <param name="ids">Unique device ids</param>
        /// <returns>Device records</returns>
        Device[] GetByIds(int[] ids, GetDeviceOptions options);
        /// <summary>
        /// Gets a list of DeviceIds.
        /// </summary>
        /// <param name="orderInfoEnumerable">OrderInfo objects that contain column names and sort direction.</param>
        /// <param name="principalId">The caller's principal id.</param>
        /// <param name="filterInfoEnumerable">FilterInfo objects that contain column names, matching type and values.</param>
        /// <param name="paginationInfo">PaginationInfo object that contains parameters for paging.</param>
        /// <param name="logicalId">Logical Id.</param>
        /// <param name="deviceUserId">User Id</param>
        /// <param name="totalDevices">The total number of the devices that match the criteria.</param>
        /// <returns>List of DeviceIds.</returns>
        [Obsolete]
        IEnumerable<int> GetByOrderPaginationFilterInfo(IEnumerable<OrderInfo> orderInfoEnumerable, int? principalId,
            string logicalId, int? deviceUserId, IEnumerable<FilterInfo> filterInfoEnumerable, IEnumerable<FilterInfo> userFilterInfoEnumerable,
            PaginationInfo paginationInfo, out int totalDevices);

        /// <summary>
        /// Gets a list of DeviceIds.
        /// </summary>
        /// <param name="filterInfoEnumerable">FilterInfo objects that contain column names, matching type and values.</param>
        /// <returns>List of DeviceIds.</returns>
        [Obsolete]
        IEnumerable<int> GetByOrderPaginationFilterInfo(IEnumerable<FilterInfo> filterInfoEnumerable);
    }
}
