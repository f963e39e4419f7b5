using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers
{
    /// <summary>
    /// Maintenance operations on logs, alerts, collected data, indexes and offline devices.
    /// </summary>
    public interface IDatabaseMaintenanceProvider
    {
        /// <summary>
        /// Retrieve logs
        /// </summary>
        IEnumerable<object[]> RetrieveLogs();

        /// <summary>
        /// Delete Logs
        /// </summary>
        void PurgeLogs();

        /// <summary>
        /// Retrieve alerts
        /// </summary>
        IEnumerable<object[]> RetrieveAlerts();

        /// <summary>
        /// Delete alerts
        /// </summary>
        void PurgeAlerts();

        /// <summary>
        /// Retrieves the collected data.
        /// </summary>
        /// <param name="collectedDataType">Type of the collected data.</param>
        /// <param name="currentDateTime">The current date and time.</param>
        IEnumerable<object[]> RetrieveCollectedData(int collectedDataType, DateTime currentDateTime);

        /// <summary>
        /// Deletes the collected data.
        /// </summary>
        /// <param name="collectedDataType">Type of the collected data.</param>
        /// <param name="currentDateTime">The current date time.</param>
        void PurgeCollectedData(int collectedDataType, DateTime currentDateTime);

        /// <summary>
        /// Rebuilds index
        /// </summary>
        void RebuildIndex();

        /// <summary>
        /// Deletes devices that are off for a defined number of days
        /// </summary>
        /// <returns>Total number of devices purged during the execution of this method</returns>
        int DeleteOfflineDevices(int days);

        /// <returns>maintain report time for ran procedure</returns>
        int MaintainReports();
    }
}
