using System;
using System.Collections.Generic;

using Dratavo.MobiControl.Entities.Rules;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    ///     Provider interface, stubbed to provide methods during transition period.
    /// </summary>
    public interface ILegacyProvider
    {
        /// <summary>
        ///     Gets all devices matching the given dbType and of type device that are
        ///     contained within a group (direct children only).
        /// </summary>
        /// <remarks>
        ///     copied from LogicalTreeProvider.FindDevices
        /// </remarks>
        /// <param name="tenantId"> The tenant id. </param>
        /// <param name="pattern"> Pattern to search for, wildcards should be translated to SQL and wrapped inside [] </param>
        /// <param name="groupId"> The group. </param>
        /// <param name="family"> The device family. </param>
        /// <param name="filterId"> The filter id. </param>
        /// <param name="principalId"> The principal id. </param>
        /// <param name="includeOnline"> It tell that should i include online devices</param>
        /// <param name="includeOffline"> It tell that should i include offline devices.</param>
        /// <param name="criteriaSource"> The criteria Source</param>
        /// <param name="customDataOrLabelType"> The customData label or label type</param>
        /// <param name="orderByFieldName"> Control the order by on which sorting is chosen</param>
        /// <param name="isDescending"> Tells ascending or descending order</param>
        /// <param name="pageIndex"> Current page index to map between rows </param>
        /// <param name="pageLimit"> maximum number of records per page </param>
        /// <param name="devicesCount"> Total count of all records matches the search criteria</param>
        /// <returns> List of devices. </returns>
        IEnumerable<Device> FindDevices(
            Guid tenantId,
            string pattern,
            string groupId,
            DeviceFamily family,
            int? filterId,
            int principalId,
            bool includeOnline,
            bool includeOffline,
            FindDevicesCriteriaSource criteriaSource,
            string customDataOrLabelType,
            string orderByFieldName,
            bool isDescending,
            long pageIndex,
            long pageLimit,
            out int devicesCount);

        /// <summary>
        /// Group search without a row limit; the overload below adds an optional limit.
        /// </summary>
        IEnumerable<DeviceGroup> FindDeviceGroups(string pattern, string groupId, DeviceFamily family,
            FindDevicesCriteriaSource criteriaSource, string labelType);

        /// <summary>
        /// A null limit is passed through to the lookup unchanged.
        /// </summary>
        IEnumerable<DeviceGroup> FindDeviceGroups(string pattern, string groupId, DeviceFamily family,
            FindDevicesCriteriaSource criteriaSource, string labelType, int? limit);

        /// <summary>
        /// Finds device by the  customdata,labels,device name terms
        /// </summary>
        /// <param name="tenantId">Tenant Id</param>
        /// <param name="pattern">pattern</param>
        /// <param name="groupId">groupid</param>
        /// <param name="family"> The device family.</param>
        /// <param name="filterId"> The filter id.</param>
        /// <param name="principalId"> The principal id.</param>
        /// <param name="includeOnline">includeOnline</param>
        /// <param name="includeOffline">includeoffline</param>
        /// <param name="criteriaSource">criteriaSource</param>
        /// <param name="customDataType"> customDataType</param>
        /// <returns>IEnumerable(Device)</returns>
        IEnumerable<Device> FindDevices(Guid tenantId, string pattern, string groupId, DeviceFamily family, int? filterId,
            int principalId,
            bool includeOnline, bool includeOffline, FindDevicesCriteriaSource criteriaSource, string customDataType);

        /// <summary>
        /// Gets a device with specified values given in the DeviceIdField using model and serial values.
        /// </summary>
        /// <param name="field"> Field to search</param>
        /// <param name="value"> DeviceField value to find.</param>
        /// <returns> Device Id if found;otherwise null</returns>
        string GetDeviceIdByValue(DeviceIdField field, string value);

        /// <summary>
        ///     Gets the devices within the given device group.
        /// </summary>
        /// <remarks>
        ///     copied from FilterBroker.DoGetDevicesByGroup
        /// </remarks>
        /// <param name="tenantId"> The tenant id. </param>
        /// <param name="groupId"> The group. </param>
        /// <param name="family"> The device family. </param>
        /// <param name="filterId"> The filter id. </param>
        /// <param name="options"> Options for controling the projection. </param>
        /// <param name="orderByFieldName"> Control the order by on which sorting is chosen</param>
        /// <param name="isDescending"> Tells ascending or descending order</param>
        /// <param name="pageIndex"> Current page index to map between rows </param>
        /// <param name="pageLimit"> maximum number of records per page </param>
        /// <param name="principalId"> The principal id. </param>
        /// <param name="groupSids"> The group sids. </param>
        /// <param name="rights"> MyRights data. </param>
        /// <returns> List of devices. </returns>
        IEnumerable<Device> GetByDeviceGroup(
            Guid tenantId,
            string groupId,
            DeviceFamily family,
            int? filterId,
            GetDeviceOptions options,
            string orderByFieldName,
            bool isDescending,
            bool isOrderByCustomData,
            long pageIndex,
            long pageLimit,
            int principalId,
            IEnumerable<string> groupSids,
            long rights,
            out int devicesCount
            );

        /// <summary>
        /// Gets the devices content locker files.
        /// </summary>
        /// <param name="tenantId">The tenant identifier.</param>
        /// <param name="fileId">The file identifier.</param>
        /// <param name="family">The family.</param>
        /// <param name="options">The options.</param>
        /// <param name="orderByFieldName"></param>
        /// <param name="isDescending"></param>
        /// <param name="isOrderByCustomData"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageLimit"></param>
        /// <param name="principalId">The principal identifier.</param>
        /// <param name="groupSids">The group SIDs.</param>
        /// <param name="rights">The rights.</param>
        /// <param name="devicesCount"></param>
        /// <returns></returns>
        IEnumerable<Device> GetByContentFile(
            Guid tenantId,
            int fileId,
            DeviceFamily family,
            GetDeviceOptions options,
            string orderByFieldName,
            bool isDescending,
            bool isOrderByCustomData,
            long pageIndex,
            long pageLimit,
            int principalId,
            IEnumerable<string> groupSids,
            long rights,
            out int devicesCount
);

        /// <summary>
        /// Gets the devices by rule.
        /// </summary>
        /// <param name="tenantId">The tenant identifier.</param>
        /// <param name="ruleId">The rule identifier.</param>
        /// <param name="family">The family.</param>
        /// <param name="options">The options.</param>
        /// <param name="orderByFieldName"></param>
        /// <param name="isDescending"></param>
        /// <param name="isOrderByCustomData"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageLimit"></param>
        /// <param name="principalId">The principal identifier.</param>
        /// <param name="groupSids">The group SIDs.</param>
        /// <param name="rights">The rights.</param>
        /// <param name="devicesCount"></param>
        /// <returns></returns>
        IEnumerable<Device> GetByRule(
            Guid tenantId,
            int ruleId,
            DeviceFamily family,
            GetDeviceOptions options,
            string orderByFieldName,
            bool isDescending,
            bool isOrderByCustomData,
            long pageIndex,
            long pageLimit,
            int principalId,
            IEnumerable<string> groupSids,
            long rights,
            out int devicesCount
);

        /// <summary>
        ///     Gets the device page index.
        /// </summary>
        /// <param name="tenantId"> The tenant id. </param>
        /// <param name="deviceId"> The device id. </param>
        /// <param name="groupId"> The group id. </param>
        /// <param name="family"> Device Family type. </param>
        /// <param name="filterId"> The filter id. </param>
        /// <param name="options"> The options. </param>
        /// <param name="orderByFieldName"> Control the order by on which sorting is chosen</param>
        /// <param name="isDescending"> Tells ascending or descending order</param>
        /// <param name="pageIndex"> Current page index to map between rows </param>
        /// <param name="pageLimit"> maximum number of records per page </param>
        /// <param name="principalId"> The principal id. </param>
        /// <param name="groupSids"> The group sids. </param>
        /// <param name="rights"> MyRights data. </param>
        /// <returns> Location/Index of the device. </returns>
        int GetByDevicePageIndex(
            Guid tenantId,
            string deviceId,
            string groupId,
            DeviceFamily family,
            int? filterId,
            GetDeviceOptions options,
            string orderByFieldName,
            bool isDescending,
            bool isOrderByCustomData,
            long pageIndex,
            long pageLimit,
            int principalId,
            IEnumerable<string> groupSids,
            long rights
            );

        /// <summary>
        ///     Gets all device groups.
        /// </summary>
        /// <remarks>
        ///     copied from logicalTreeProvider.GetByTenant
        /// </remarks>
        /// <param name="tenantId"> The tenant id. </param>
        /// <param name="principalId"></param>
        /// <param name="groupSids"></param>
        /// <param name="rights"></param>
        /// <param name="includeAllChild"></param>
        /// <returns> List of device groups. </returns>
        IEnumerable<DeviceGroup> GetByTenant(Guid tenantId, int principalId, IEnumerable<string> groupSids, long rights
            , bool includeAllChild);

        /// <summary>
        ///     Gets all rules the descendent devices of a group have within the specified branch.
        /// </summary>
        /// <remarks>
        ///     copied from RuleListProvider.GetByDeviceGroup
        /// </remarks>
        /// <param name="tenantId"> The tenant id. </param>
        /// <param name="groupId"> The group. </param>
        /// <param name="deviceFamily"> Include only rules that match this device family </param>
        /// <param name="principalId"> The principal id. </param>
        /// <param name="groupSids"> The group sids. </param>
        /// <param name="rights"> MyRights data. </param>
        /// <returns> List of rules. </returns>
        IEnumerable<RuleEntry> GetByDeviceGroup(Guid tenantId, string groupId, DeviceFamily deviceFamily, int principalId,
            IEnumerable<string> groupSids, long rights);

        /// <summary>
        ///     Returns all the rules associated with a device.
        /// </summary>
        /// <remarks>
        ///     copied from RuleListProvider.GetByDevice
        /// </remarks>
        /// <param name="tenantId"> Id of the tenant. </param>
        /// <param name="deviceId"> The device id. </param>
        /// <param name="deviceFamily"> Include only rules that match this device family </param>
        /// <param name="principalId"> The optional principal id. </param>
        /// <param name="groupSids"> Seed for my rights. </param>
        /// <param name="rights"> Rights </param>
        /// <returns> List of rules. </returns>
        IEnumerable<RuleEntry> GetByDevice(Guid tenantId, string deviceId, DeviceFamily deviceFamily, int principalId,
            IEnumerable<string> groupSids, long rights);

        /// <summary>
        ///     Returns all the rules associated with a device
        ///     either through device itself or its parent.
        /// </summary>
        /// <remarks>
        ///     copied from RuleListProvider.GetByDeviceWithParents
        /// </remarks>
        /// <param name="tenantId"> Id of the tenant. </param>
        /// <param name="deviceId"> The device id. </param>
        /// <param name="deviceFamily"> Include only rules that match this device family </param>
        /// <param name="principalId"> The optional principal id. </param>
        /// <param name="groupSids"> Seed for my rights. </param>
        /// <param name="rights"> Rights </param>
        /// <returns> List of rules. </returns>
        IEnumerable<RuleEntry> GetByDeviceWithChildren(Guid tenantId, string deviceId, DeviceFamily deviceFamily,
            int principalId, IEnumerable<string> groupSids, long rights);
    }
}
