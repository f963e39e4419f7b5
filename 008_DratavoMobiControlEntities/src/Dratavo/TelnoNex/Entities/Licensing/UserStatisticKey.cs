namespace Dratavo.TelnoNex.Entities.Licensing
{
    /// <summary>
    /// Keys of user statistics.
    /// </summary>
    public enum UserStatisticKey
    {
        /// <summary>
        /// Keys of user statistics; DevicePerUserAverage is why the values are doubles.
        /// </summary>
        UserLicenses,
        ConsumedLicenses,
        DevicesNumber,
        NoUserDevices,
        UsersNumber,
        DevicePerUserAverage,
        OverageDevices,
    }
}
