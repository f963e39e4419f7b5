namespace Dratavo.MobiControl.Entities.Licensing
{
    /// <summary>
    /// Represents license platform statistics
    /// </summary>
    public interface ILicensePlatformStatistic
    {
        /// <summary>
        /// Number of device per platform
        /// </summary>
        int DevicesNumber { get; }

        /// <summary>
        /// Number of license per platform
        /// </summary>
        int LicensesNumber { get; }

        /// <summary>
        /// Number of used licenses for premium products
        /// </summary>
        int UsedPremiumLicenses { get; }

        /// <summary>
        /// Number of used licenses for all products
        /// </summary>
        int UsedLicenses { get; }

        /// <summary>
        /// Number of available licenses for each platform
        /// </summary>
        /// <returns></returns>
        int AvailablePlatformLicenses { get; }

        /// <summary>
        /// Number of available all licenses
        /// </summary>
        /// <returns></returns>
        int AvailableTotalLicenses { get; }
    }
}
