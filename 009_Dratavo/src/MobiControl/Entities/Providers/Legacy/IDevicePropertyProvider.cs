using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities.DeviceFilter;
using Dratavo.MobiControl.Entities.DeviceProperty;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Data provider interface for device property data.
    /// </summary>
    public interface IDevicePropertyProvider
    {
        /// <summary>
        /// Gets a list of device property groups.
        /// </summary>
        /// <param name="tenantId">Tenant id.</param>
        /// <returns>List of device property groups.</returns>
        IEnumerable<DevicePropertyGroup> GetPropertyGroups(Guid tenantId);

        /// <summary>
        /// Gets a list of device properties for a given property group.
        /// </summary>
        /// <param name="tenantId">Tenant id.</param>
        /// <param name="group">Property group id.</param>
        /// <param name="addDeviceRuleFilterPropertiesOnly">True to only get device properties that can be added to a device rule.</param>
        /// <returns>List of device properties for a given property group.</returns>
        IEnumerable<DeviceProperty.DeviceProperty> GetByGroup(Guid tenantId, int group, bool? addDeviceRuleFilterPropertiesOnly);

        /// <summary>
        /// Gets a device property by name.
        /// </summary>
        /// <param name="name">Name.</param>
        /// <param name="group">Property group.</param>
        /// <returns>DeviceProperty object that matches the criteria.</returns>
        DeviceProperty.DeviceProperty GetByName(string name, BuiltInPropertyGroup group);

        /// <summary>
        /// Adds a new device property.
        /// </summary>
        /// <param name="name">New device property name.</param>
        /// <param name="dataType">New device property data type.</param>
        /// <param name="displayName">New device property display name.</param>
        /// <param name="group">New device property property group.</param>
        /// <returns>Id of newly created device property.</returns>
        int Insert(string name, DevicePropertyType dataType, string displayName, BuiltInPropertyGroup group);

        /// <summary>
        /// Updates an existing custom device property.
        /// </summary>
        /// <param name="id">Id of device property to update.</param>
        /// <param name="name">New device property name.</param>
        /// <param name="dataType">New device property data type.</param>
        /// <param name="displayName">New device property display name.</param>
        /// <returns>True if successful, false otherwise.</returns>
        bool Update(int id, string name, DevicePropertyType dataType,
                    string displayName);

        /// <summary>
        /// Takes the property id that Insert returns.
        /// </summary>
        void Delete(int propertyId);
    }
}
