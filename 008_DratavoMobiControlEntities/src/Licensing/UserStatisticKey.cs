namespace Dratavo.MobiControl.Entities.Licensing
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

        // Names the callers use for the members above; new members at the end.
        AvailableLicenses = UserLicenses,
        TotalLimit = UserLicenses,
        LicenseAvailable = ConsumedLicenses,
        RegisteredDevices = DevicesNumber,
        BonusDevices = NoUserDevices,
        RegisteredUsers = UsersNumber,
        AverageDevicesPerUser = DevicePerUserAverage,
        MismatchedUsers = OverageDevices,
    }
}
