/*
 * Declares two data-access contracts for device configuration sections, addressed by tenant,
 * logical id, configuration type and container id. The first covers loading one section or a
 * profile of several, saving, deleting a section or its children, bulk removal by device or device
 * group, and reading printer and iOS update schedules. The second adds loads that include disabled
 * sections, exact loads with child and container options, child counts, and reverse lookups of
 * entries that point to a file, LDAP connection, container or lockdown template.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IDeviceConfigurationProvider : IDataProvider
    {
        bool Delete(Guid tenantId, string logicalId, Type configurationType, int containerId);
        int DeleteChildren(Guid tenantId, string logicalId, Type configurationType, int containerId);
        /// <summary>
        /// Loading one configuration type yields a load result, while the overload below takes a
        /// list of types and gathers them into one profile.
        /// </summary>
        DeviceConfigurationLoadResult Load(Guid tenantId, string logicalId, Type configurationType, int containerId);
        DeviceConfigurationProfile Load(Guid tenantId, string logicalId, IEnumerable<Type> configurationTypes, int containerId);
        int RemoveByDevice(string deviceId);
        int RemoveByDeviceGroup(Guid tenantId, string groupId);
        void Save(Guid tenantId, string logicalId, DeviceConfigurationSection configuration);
        /// <summary>
        /// Printer schedules are keyed by LogicalId for every entry, whereas the iOS schedules
        /// below are keyed by string and limited to the logical ids passed in.
        /// </summary>
        IDictionary<LogicalId, Dratavo.MobiControl.DeviceConfiguration.Model.Printer.UpdateScheduleSection> LoadPrinterSchedules();

        IDictionary<string, Dratavo.MobiControl.DeviceConfiguration.Model.iOS.UpdateScheduleSection> LoadIosUpdateScheduleSections(string[] logicalIds);

        IEnumerable<string> GetReferenceById(int typeId);

    }

    public interface IDeviceConfigurationProvider2 : IDataProvider
    {
        int GetChildCount(Guid tenantId, string logicalId, Type configurationType);
        DeviceConfigurationLoadResult LoadDisabled(Guid tenantId, string logicalId, Type configurationType, int containerId);
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        DeviceConfigurationLoadResult LoadDisabled(Guid tenantId, string logicalId, int configurationSectionId, int containerId);
        DeviceConfigurationProfile LoadExact(Guid tenantId, string startLogicalId, bool includeChild, IEnumerable<Type> configurationTypes, int containerId);
        /// <summary>
        /// The shorter LoadExact overload above takes only includeChild, while this one also takes
        /// separate flags for all child and all container configurations.
        /// </summary>
        DeviceConfigurationProfile LoadExact(Guid tenantId, string startLogicalId, bool includeChild, bool includeAllChildConfigurations, bool includeAllContainerConfigurations, IEnumerable<Type> configurationTypes, int containerId);
        IEnumerable<DeviceConfigurationEntry> FindReferencesToFile(int fileId, FileCategory category);
        IEnumerable<DeviceConfigurationEntry> FindReferencesToLdapConnection(int ldapConnectionId);
        IEnumerable<DeviceConfigurationEntry> FindReferencesToContainer(int containerId);
        IEnumerable<DeviceConfigurationEntry> FindReferencesToLockdownTemplateFile(string lockdownTemplateFileName);
        DeviceConfigurationProfile Load(Guid tenantId, string logicalId, IEnumerable<Type> configurationTypes, bool includeDisabled, int containerId);
    }
}
