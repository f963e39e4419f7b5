using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities.DeviceFilter;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Data provider interface for device label data.
    /// </summary>
    public interface IDeviceFilterProvider : IDataProvider
    {
        /// <summary>
        /// Gets a list of device labels.
        /// </summary>
        /// <param name="tenantId">Tenant id.</param>
        /// <returns>List of label objects.</returns>
        IEnumerable<DeviceFilter.DeviceFilter> GetByTenant(Guid tenantId);

        /// <summary>
        /// Gets a list of device labels.
        /// </summary>
        /// <param name="tenantId">Tenant id.</param>
        /// <param name="includeEntries">Whether include conditions</param>
        /// <returns>List of label objects.</returns>
        IEnumerable<DeviceFilter.DeviceFilter> GetByTenant(Guid tenantId, bool includeEntries);

        /// <summary>
        /// Gets a label object by id.
        /// </summary>
        /// <param name="filterId">Label id.</param>
        /// <returns>Label object.</returns>
        DeviceFilter.DeviceFilter GetById(int filterId);

        /// <summary>
        /// Adds a new device label.
        /// </summary>
        /// <param name="filter">Label</param>
        /// <param name="findNextAvailable">
        /// True to find next available name if given filter name already exists.
        /// </param>
        /// <returns>Id of newly created label if successful, 0 otherwise.</returns>
        int Insert(DeviceFilter.DeviceFilter filter, bool findNextAvailable);

        /// <summary>
        /// Updates an existing device label.
        /// </summary>
        /// <param name="filter">Label</param>
        /// <param name="findNextAvailable">
        /// True to find next available name if given filter name already exists.
        /// </param>
        bool Update(DeviceFilter.DeviceFilter filter, bool findNextAvailable);

        /// <summary>
        /// Deletes an existing device label.
        /// </summary>
        /// <param name="filterId">Id of device label to delete.</param>
        void Delete(int filterId);

        /// <summary>
        /// Deletes the device labels of the given rule.
        /// </summary>
        /// <param name="ruleId">Rule Id</param>
        void DeleteByRuleId(int ruleId);

        /// <summary>
        /// Takes no arguments, so it acts on the stored SQL of every label at once.
        /// </summary>
        void UpdateLabelFilterSqlStatement();
    }
}
