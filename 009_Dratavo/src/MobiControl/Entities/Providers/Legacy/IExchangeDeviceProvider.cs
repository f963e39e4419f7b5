using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Dratavo.MobiControl.Entities.Providers;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Exchange records keyed by the Exchange id, with a link to an internal device id.
    /// </summary>
    public interface IExchangeDeviceProvider : IDataProvider
    {
        /// <summary>
        /// Delete records corresponding to the given exchange id.
        /// </summary>
        /// <param name="exchangeId">Exchange Mobile Services mobile device id</param>
        /// <returns>True if successful, false otherwise.</returns>
        bool Delete(string exchangeId);
     
        /// <summary>
        /// Delete all exchange device records by device
        /// </summary> 
        /// <param name="deviceId">device internal ID.</param>
        /// <returns>number of affected records</returns>
        int DeleteByDevice(string deviceId);
        
        /// <summary>
        /// Get device corresponding to the given exchange id.
        /// </summary>
        /// <param name="exchangeId">Exchange Mobile Services mobile device id</param>
        /// <returns>Device information.</returns>
        ExchangeDevice GetById(string exchangeId);

        /// <summary>
        /// Gets all devices owned by a user.
        /// </summary>
        /// <param name="tenantId">Tenant id.</param>
        /// <param name="sid">User sid.</param>
        /// <returns>Device details for all devices matching the given criteria.</returns>
        IEnumerable<ExchangeDevice> GetByUser(Guid tenantId, string sid);
        
        /// <summary>
        /// Gets all users.
        /// </summary>
        /// <returns>Devices</returns>
        IEnumerable<ExchangeDevice> GetUsers();
        
        /// <summary>
        /// Save new device with the given id and using default values for the rest.
        /// </summary>
        /// <param name="exchangeId">Exchange Mobile Services mobile device id</param>
        /// <param name="deviceId">Internal device id.</param>
        void Save(string exchangeId, string deviceId);
        
        /// <summary>
        /// Save new device with the given id, username, and principal sid.
        /// </summary>
        /// <param name="exchangeId">Exchange Mobile Services mobile device id</param>
        /// <param name="userName">Username corresponding to the device.</param>
        /// <param name="sid">Principal sid corresponding to the device.</param>
        void Save(string exchangeId, string userName, string sid);

        /// <summary>
        /// Save new device with the given id, username, platform, and last connect date.
        /// </summary>
        /// <param name="exchangeId">Exchange Mobile Services mobile device id</param>
        /// <param name="userName">Username corresponding to the device.</param>
        /// <param name="platform">Exchange Mobile Services platform</param>
        /// <param name="lastConnect">Last time device connected</param>
        void Save(string exchangeId, string userName, string platform, DateTime lastConnect);
        
        /// <summary>
        /// Updates status of device with the given Id.
        /// </summary>
        /// <param name="exchangeId">Exchange Mobile Services mobile device id</param>
        /// <param name="status">New status.</param>
        /// <returns>True if successful, false otherwise.</returns>
        bool UpdateStatus(string exchangeId, ExchangeDeviceStatus status);
    }
}
