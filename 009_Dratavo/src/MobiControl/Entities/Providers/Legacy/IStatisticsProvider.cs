/*
 * Returns system-wide totals as counts.
 */
namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IStatisticsProvider : IDataProvider
    {
        int GetTotalDevices();
        int GetTotalServers();
        int GetNumberNotDeletedServers();
        int GetTotalLogs();
        int GetTotalAlerts();
        /// <summary>
        /// The only nullable count, so callers must handle null.
        /// </summary>
        int? GetTotalNotifications();
    }
}
