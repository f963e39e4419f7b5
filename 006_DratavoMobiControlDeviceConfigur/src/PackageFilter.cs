namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// Package filter
    /// </summary>
    public class PackageFilter
    {
        /// <summary>
        /// Gets or sets the package id.
        /// </summary>
        /// <value>
        /// The package id.
        /// </value>
        public int PackageId { get; set; }

        /// <summary>
        /// Gets or sets the package version id.
        /// </summary>
        /// <value>
        /// The package version id.
        /// </value>
        public int? PackageVersionId { get; set; }
    }
}
