/*
 * Reads, saves and deletes settings keyed by the GlobalSetting or TenantSetting enums, with string
 * values. Overload resolution picks the scope from the argument types.
 */
using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Interface for operations on settings.
    /// </summary>
    public interface ISettingProvider : IDataProvider
    {
        #region Get

        string GetById( GlobalSetting id );

        /// <summary>
        /// Without a tenant id, returns one TenantValue per stored entry across tenants instead of
        /// a single string.
        /// </summary>
        IEnumerable<TenantValue> GetById( TenantSetting id );

        /// <summary>
        /// With a tenant id, returns the single value for that tenant.
        /// </summary>
        string GetById( Guid tenantId, TenantSetting id );

        #endregion

        #region Save

        void Save( GlobalSetting id, string value );

        void Save( Guid tenantId, TenantSetting id, string value );

        #endregion

        void Delete( Guid tenantId, TenantSetting id );

        void DeleteSettingByName( GlobalSetting nameToDelete );
    }
}
