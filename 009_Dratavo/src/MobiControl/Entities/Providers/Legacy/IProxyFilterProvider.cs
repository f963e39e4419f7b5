using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    ///     Provides data about proxy filters
    /// </summary>
    public interface IProxyFilterProvider : IDataProvider
    {
        /// <summary>
        ///     Deletes proxy filter by specified identifier
        /// </summary>
        /// <param name="filterId"> Filter identifier </param>
        /// <returns> Operation status </returns>
        bool Delete(Guid filterId);

        /// <summary>
        ///     Deletes proxy filter by name
        /// </summary>
        /// <param name="name"> Name </param>
        /// <returns> Operation status </returns>
        bool DeleteByFilterName(string name);

        /// <summary>
        ///     Returns proxy filter by specified identifier
        /// </summary>
        /// <param name="filterId"> Identifier </param>
        /// <returns> Proxy filter if any, otherwise - NULL </returns>
        ProxyFilter GetById(int filterId);

        /// <summary>
        ///     Returns proxy filter by specified guid (filter identifier)
        /// </summary>
        /// <param name="filterIdentifier"> Identifier </param>
        /// <returns> Proxy filter if any, otherwise - NULL </returns>
        ProxyFilter GetByGuid(Guid filterIdentifier);

        /// <summary>
        ///     Returns proxy filter by specified name
        /// </summary>
        /// <param name="tenantId"> Tenant identifier </param>
        /// <param name="name"> Name </param>
        /// <returns> Proxy filter if any, otherwise - NULL </returns>
        ProxyFilter GetByName(Guid tenantId, string name);

        /// <summary>
        ///     Returns proxy filters available for specified tenant
        /// </summary>
        /// <param name="tenantId"> Tenant identifier </param>
        /// <returns> List of available proxy filters </returns>
        IEnumerable<ProxyFilter> GetByTenant(Guid tenantId);

        /// <summary>
        ///     Inserts a new proxy filter record
        /// </summary>
        /// <param name="tenantId"> Tenant identifier </param>
        /// <param name="filterId"> Proxy filter identifier </param>
        /// <param name="name"> Proxy filter name </param>
        /// <param name="serviceAddress"> Proxy service address </param>
        /// <param name="version"> Proxy filter version </param>
        /// <param name="enabled"> The value indicating whether specified filter is enabled or not</param>
        /// <returns></returns>
        bool Insert(Guid tenantId, Guid filterId, string name, string serviceAddress, string version, bool enabled);

        /// <summary>
        ///     Updates proxy filter
        /// </summary>
        /// <param name="filterId"> Filter identifier </param>
        /// <param name="name">Proxy filter name</param>
        /// <param name="serviceAddress">Proxy filter service address</param>
        /// <param name="enabled">Indicates whether filter is enabled or not</param>
        /// <returns>Operation result</returns>
        bool Update(Guid filterId, string name, string serviceAddress, bool enabled);

        /// <summary>
        ///     Updates filter version
        /// </summary>
        /// <param name="filterId">Filter identifier</param>
        /// <param name="version">New version</param>
        /// <returns>Operation result</returns>
        bool UpdateVersion(Guid filterId, string version);

        /// <summary>
        /// Gets proxy filters by type
        /// </summary>
        /// <returns> List of available proxy filters </returns>
        IEnumerable<ProxyFilter> GetByFilterType(ProxyFilterType filterType);
    }
}
