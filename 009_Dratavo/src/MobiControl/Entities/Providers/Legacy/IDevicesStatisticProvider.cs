using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities.Providers;
using Dratavo.MobiControl.Entities.Providers.Legacy;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Statistics filtered by principal, group sids and a view access bitmask passed as a long.
    /// </summary>
    public interface IDevicesStatisticProvider : IDataProvider
    {
        /// <summary>
        /// Get statistic by all platforms
        /// </summary>
        /// <param name="tenantId">Tenant id.</param>
        /// <param name="principalId">The caller's principal id.</param>
        /// <param name="viewGroupAccessRights">Access for group viewing.</param>
        /// <returns>IDictionary</returns>
        IDictionary<DeviceFamily, DevicesStatistic> GetByAllPlatforms(Guid tenantId, int principalId, long viewGroupAccessRights);
        /// <summary>
        /// Gets the devices for statistics.
        /// </summary>
        IEnumerable<Device> GetDevicesForStatistics(Guid tenantId, int principalId, long viewGroupAccessRights);

        /// <summary>
        /// Get statistic by specific platform
        /// </summary>
        /// <param name="tenantId">Tenant id.</param>
        /// <param name="principalId">The caller's principal id.</param>
        /// <param name="viewGroupAccessRights">Access for group viewing.</param>
        /// <param name="deviceFamily">Device family.</param>
        /// <returns>DevicesStatistic</returns>
        DevicesStatistic GetByPlatform(Guid tenantId, int principalId, IEnumerable<string> groupSids, long viewGroupAccessRights, DeviceFamily deviceFamily);

        /// <summary>
        /// Tenant-wide usage counts per platform.
        /// </summary>
        PlatformsDevicesUsageStatistic GetPlatformsStatistic(Guid tenantId);

        /// <summary>
        /// Same as GetByPlatform, but keyed by DevicePlatform instead of DeviceFamily.
        /// </summary>
        DevicesStatistic GetByDevicePlatform(Guid tenantId, int principalId, IEnumerable<string> groupSids, long viewGroupAccessRights, DevicePlatform devicePlatform);

        /// <summary>
        /// A null securityStatus is allowed, as the parameter type shows.
        /// </summary>
        IEnumerable<Device> GetDevicesBySecurityStatus(int principalId, IEnumerable<string> groupSids, long viewGroupAccessRights, int? securityStatus,
            DeviceFamily deviceFamily);

        /// <summary>
        /// Get the statistics of offline devices of a specified number of days.
        /// </summary>
        /// <param name="principalId">The caller's principal id.</param>
        /// <param name="groupSids">The group sids the user has access to.</param>
        /// <param name="viewGroupAccessRights">The viewing access right.</param>
        /// <param name="days">The days of the statistics.</param>
        /// <returns>The Dictionary of the statistics</returns>
        Dictionary<DateTime, int> GetOfflineDevicesByDay(int principalId, IEnumerable<string> groupSids,
            long viewGroupAccessRights, DateTime startDate, int days);

        /// <summary>
        /// Gets a list of devices, which go offline in certain period (=hour).
        /// </summary>
        IEnumerable<Device> GetOfflineDevicesByDay(int principalId, IEnumerable<string> groupSids,
            long viewGroupAccessRights, DateTime startDate);

        /// <summary>
        /// Get the statistics of offline devices of a specific days by hours.
        /// </summary>
        /// <param name="startDate">The given day</param>
        /// <returns>The Dictionary of the statistics</returns>
        Dictionary<DateTime, int> GetOfflineDevicesByHours(DateTime startDate);

        /// <summary>
        /// Get the statistics of battery status.
        /// </summary>
        /// <param name="principalId">The caller's principal id.</param>
        /// <param name="groupSids">The group sids the user has access to.</param>
        /// <param name="viewGroupAccessRights">The viewing access right.</param>
        /// <returns>IEnumerable<int></returns>
        IEnumerable<int> GetBatteryStatusesByTenPercent(int principalId, IEnumerable<string> groupSids,
            long viewGroupAccessRights);

        /// <summary>
        /// Get the statistics of battery status.
        /// </summary>
        /// <param name="principalId">The caller's principal id.</param>
        /// <param name="groupSids">The group sids the user has access to.</param>
        /// <param name="viewGroupAccessRights">The viewing access right.</param>
        /// <param name="start">The interval starting point.</param>
        /// <param name="count">The number of intervals.</param>
        /// <returns>IEnumerable<int></returns>
        IEnumerable<int> GetBatteryStatusesByOnePercent(int principalId, IEnumerable<string> groupSids,
            long viewGroupAccessRights, int start, int count);

        /// <summary>
        /// Get Devices by Battery Status.
        /// </summary>
        /// <param name="principalId">The caller's principal id.</param>
        /// <param name="groupSids">The group sids the user has access to.</param>
        /// <param name="viewGroupAccessRights">The viewing access right.</param>
        /// <param name="batteryStatus">The battery status.</param>
        /// <returns>IEnumerable<Device>The devices.</returns>
        IEnumerable<Device> GetDevicesByBatteryStatus(int principalId, IEnumerable<string> groupSids,
            long viewGroupAccessRights, int? batteryStatus);

        /// <summary>
        /// Storage counterpart of GetBatteryStatusesByTenPercent.
        /// </summary>
        IEnumerable<int> GetStorageStatusesByTenPercent(int principalId, IEnumerable<string> groupSids,
            long viewGroupAccessRights);

        /// <summary>
        /// start and count pick the intervals, as in the battery one-percent overload.
        /// </summary>
        IEnumerable<int> GetStorageStatusesByOnePercent(int principalId, IEnumerable<string> groupSids,
            long viewGroupAccessRights, int start, int count);

        /// <summary>
        /// Unlike the battery variant, storageStatus is not nullable.
        /// </summary>
        IEnumerable<Device> GetDevicesByStorageStatus(int principalId, IEnumerable<string> groupSids,
            long viewGroupAccessRights, int storageStatus);
    }
}
