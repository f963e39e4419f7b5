namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Does not extend IDataProvider.
    /// </summary>
    public interface IDeviceUserStatisticProvider
    {
        /// <summary>
        /// Gets user device statistic.
        /// </summary>
        /// <returns>UserDeviceStatistic object.</returns>
        UserDeviceStatistic GetDeviceUserStatistic();

        /// <summary>
        /// Returns a count of devices for the user name.
        /// </summary>
        int GetUserDevicesNumber(string userName);
    }
}
