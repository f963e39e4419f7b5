using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    ///     Provides data about proxy filter properties
    /// </summary>
    public interface IProxyFilterPropertyProvider : IDataProvider
    {
        /// <summary>
        ///     Returns proxy filter properties for specified filter
        /// </summary>
        /// <param name="filterId"> Filter identifier </param>
        /// <returns> </returns>
        IEnumerable<ProxyFilterProperty> GetByFilterId(Guid filterId);

        /// <summary>
        ///     Deletes proxy filter properties for specified filter
        /// </summary>
        /// <param name="filterId"> Filter identifier </param>
        bool Delete(Guid filterId);

        /// <summary>
        /// Provides data about proxy filter properties based on filter identity and filter type
        /// </summary>
        /// <param name="proxyFilterId"></param>
        /// <param name="proxyFilterType"></param>
        /// <returns></returns>
        ProxyFilterProperty GetByFilterIdAndType(int proxyFilterId, ProxyFilterType proxyFilterType);

        /// <summary>
        ///     Save proxy filter options
        /// </summary>
        /// <param name="filterId"> Filter identifier </param>
        /// <param name="options"> Set of filter options </param>
        void Save(Guid filterId, ProxyFilterOptions options, ProxyFilterType filterType);

        /// <summary>
        /// updates the proxy filter properties
        /// </summary>
        /// <param name="filterId"></param>
        /// <param name="proxyFilterProperties"></param>
        /// <returns></returns>
        bool UpdateByFilter(Guid filterId, IEnumerable<ProxyFilterProperty> proxyFilterProperties);
    }
}
