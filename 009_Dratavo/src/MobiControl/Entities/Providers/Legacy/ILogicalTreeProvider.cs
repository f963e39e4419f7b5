/*
 * Declares operations on the logical tree that holds devices and device groups. It maps between
 * device ids, logical ids and int node ids. It also inserts and deletes device and group nodes,
 * moves groups and devices, and refreshes virtual group membership.
 */
using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface ILogicalTreeProvider : IDataProvider
    {
        int DeleteByDevice(string deviceId);

        int CleanupByDevice(string deviceId);

        /// <summary>
        /// Deleting a group is scoped by tenant Guid, while the device deletes above take only a
        /// device id.
        /// </summary>
        int DeleteByDeviceGroup(Guid tenantId, string groupId);

         string GetLogicalIdByDevice(string deviceId);

         string GetDeviceIdByLogicalId(string logicalId);

        string GetLogicalIdByNodeId(int nodeId);

        int GetNodeIdByLogicalId(string logicalId);

        void InsertDevice(Guid tenantId, string logicalId, string deviceId, bool isVirtual);

        string InsertDeviceGroup(Guid tenantId, string parentLogicalId, string name, DeviceGroupIcon icon,
            bool isVirtual);

        IEnumerable<string> GetAllDescendantDeviceIds(string deviceId);

        string GetGroupNameBasedLogicalId(string logicalId);

        string GetParentGroupNameBasedLogicalId(string logicalId);

        string MoveGroup(Guid tenantId, string originalId, string newParentLogicalId, bool removeOriginalConfiguration);

        /// <summary>
        /// Moves a batch of device logical ids from one parent to another in a single call and
        /// returns a sequence of strings.
        /// </summary>
        IEnumerable<string> MoveDevices(Guid tenantId, IEnumerable<string> deviceLogicalIds, string oldParentLogicalId,
            string newParentLogicalId, bool removeOriginalConfiguration);

        /// <summary>
        /// Virtual group membership can be refreshed from an explicit list of device ids here, or
        /// from a filter id in the next member. Both return a sequence of strings.
        /// </summary>
        IEnumerable<string> RefreshVirtualGroupDevices(Guid tenantId, IEnumerable<string> deviceIds,
            string groupLogicalId);

        IEnumerable<string> RefreshVirtualGroupDevicesByFilter(Guid tenantId, int filterId, string groupLogicalId);
    }
}
