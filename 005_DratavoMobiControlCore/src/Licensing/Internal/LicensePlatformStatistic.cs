using Dratavo.MobiControl.Entities.Licensing;

namespace Dratavo.MobiControl.Core.Licensing.Internal
{
    /// <summary>
    /// Plain data holder for per-platform licence counts; it does no checks and computes nothing.
    /// </summary>
    internal class LicensePlatformStatistic : ILicensePlatformStatistic
    {
        #region Implementation of ILicensePlatformStatistic

        /// <summary>
        /// Gets or sets total number of devices.
        /// </summary>
        public int DevicesNumber { get; set; }

        /// <summary>
        /// Gets or sets number of licenses.
        /// </summary>
        public int LicensesNumber { get; set; }

        /// <summary>
        /// Gets or sets number of premium platform licenses used.
        /// </summary>
        /// <value>
        /// The used premium licenses.
        /// </value>
        public int UsedPremiumLicenses { get; set; }

        /// <summary>
        /// Gets or sets number of licenses used.
        /// </summary>
        /// <value>
        /// The used licenses.
        /// </value>
        public int UsedLicenses { get; set; }

        /// <summary>
        /// Gets or sets number of available platform licenses.
        /// </summary>
        /// <value>
        /// The available licenses.
        /// </value>
        public int AvailablePlatformLicenses { get; set; }

        /// <summary>
        /// Total licences still available across platforms, as opposed to AvailablePlatformLicenses
        /// for one platform.
        /// </summary>
        public int AvailableTotalLicenses { get; set; }

        #endregion Implementation of ILicensePlatformStatistic
    }
}
