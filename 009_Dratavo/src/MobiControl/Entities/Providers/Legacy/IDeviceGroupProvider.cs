using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Groups are keyed by tenant plus a string group id; GetByNodeId is the only lookup by integer
    /// node id and takes no tenant.
    /// </summary>
    public interface IDeviceGroupProvider : IDataProvider
    {
        /// <summary>
        /// Gets a device group by id.
        /// </summary>
        /// <param name="tenantId">Tenant id.</param>
        /// <param name="groupId">Device group id.</param>
        /// <returns>DeviceGroup object with the given id.</returns>
        DeviceGroup GetById(Guid tenantId, string groupId);

        /// <summary>
        /// Looks up by integer node id without a tenant, unlike GetById.
        /// </summary>
        DeviceGroup GetByNodeId(int nodeId);

        /// <summary>
        /// Gets a list of device groups for a given tenant.
        /// </summary>
        /// <param name="tenantId">Tenant id.</param>
        /// <param name="groupIds">Device group ids.</param>
        /// <returns>List of DeviceGroup objects for the given tenant.</returns>
        IEnumerable<DeviceGroup> GetByIds(Guid tenantId, IEnumerable<string> groupIds);

        /// <summary>
        /// Gets a list of device groups for a given tenant.
        /// </summary>
        /// <param name="tenantId">Tenant id.</param>
        /// <param name="includeAllChild">True to include child device groups of a given device group.</param>
        /// <returns>List of DeviceGroup objects for the given tenant.</returns>
        IEnumerable<DeviceGroup> GetByTenant(Guid tenantId, bool includeAllChild);

        /// <summary>
        /// Gets a list of device groups for a given tenant.
        /// </summary>
        /// <param name="tenantId">Tenant id.</param>
        /// <param name="includeAllChild">True to include child device groups of a given device group.</param>
        ///<param name="principalId">The caller's principal id.</param>
        /// <param name="showAll">Indicates whether the caller is an administrator or not.</param>
        /// <returns>List of DeviceGroup objects for the given tenant.</returns>
        IEnumerable<DeviceGroup> GetByTenantWithGroupPermission(Guid tenantId, bool includeAllChild, int principalId, bool showAll);

        /// <summary>
        /// Gets a list of device group children for a given device group.
        /// </summary>
        /// <param name="tenantId">Tenant id.</param>
        /// <param name="groupId">Device group id.</param>
        /// <returns>List of DeviceGroup objects for the given group id.</returns>
        IEnumerable<DeviceGroup> GetChildren(Guid tenantId, string groupId);


        /// <summary>
        /// Gets a list of device group children for a given device group for Device Reports.
        /// </summary>
        /// <param name="tenantId">Tenant id.</param>
        /// <param name="groupId">Device group id.</param>
        /// <returns>List of DeviceGroup objects for the given group id.</returns>
        IEnumerable<DeviceGroup> GetChildrenReport(Guid tenantId, string groupId);

        /// <summary>
        /// Gets a list of device group children with read or edit permission for a given device group.
        /// </summary>
        /// <param name="tenantId">Tenant id.</param>
        /// <param name="groupId">Device group id.</param>
        /// <param name="principalId">The caller's principal id.</param>
        /// <returns>List of DeviceGroup objects for the given group id.</returns>
        IEnumerable<DeviceGroup> GetChildrenWithGroupPermission(Guid tenantId, string groupId, int principalId);

        /// <summary>
        /// Gets a list of device groups for given search expression.
        /// </summary>
        /// <param name="tenantId">Tenant id.</param>
        /// <param name="expression">Expression</param>
        /// <returns>List of DeviceGroup objects for the given tenant.</returns>
        IEnumerable<DeviceGroup> Search(Guid tenantId, string expression);

        /// <summary>
        /// Gets a list of device groups for a given tenant based on tree path.
        /// </summary>
        /// <param name="tenantId">Tenant id.</param>
        /// <param name="path">Path</param>
        /// <returns>List of DeviceGroup objects for the given tenant.</returns>
        IEnumerable<DeviceGroup> SearchByTreePath(Guid tenantId, string path);

        /// <summary>
        /// Statistics across all groups for one family and system version; no tenant filter is
        /// applied.
        /// </summary>
        IEnumerable<DeviceGroupStatistic> GetStatisticByDeviceFamily(DeviceFamily deviceFamily, string systemVersion);
        /// <summary>
        /// Here the group is passed as a LogicalId, not the string id the other members take.
        /// </summary>
        DeviceGroupStatistic GetStatisticByDeviceGroup(Guid tenantId, LogicalId groupId, DeviceFamily deviceFamily, string systemVersion);

        /// <summary>
        /// Returns whether the update took effect.
        /// </summary>
        bool UpdateIcon(Guid tenantId, string groupId, DeviceGroupIcon icon);
        bool UpdateName(Guid tenantId, string groupId, string name);
        /// <summary>
        /// Takes no tenant id; the flag is set per device family within the group.
        /// </summary>
        void SetAgentUpgradeEnabled(string groupId, DeviceFamily deviceFamily, bool enable);
        /// <summary>
        /// Same per-family, per-group switch as SetAgentUpgradeEnabled, controlling agent migration
        /// instead of upgrade.
        /// </summary>
        void SetElmAgentMigrationEnabled(string groupId, DeviceFamily deviceFamily, bool enable);
        /// <summary>
        /// Despite the name, the result is the device groups that apply to the device.
        /// </summary>
        IEnumerable<DeviceGroup> GetApplicableProfilesByDeviceId(Guid tenantId, string deviceId);
        IEnumerable<DeviceGroup> GetApplicableProfilesByGroupId(Guid tenantId, string groupId);
    }
}
