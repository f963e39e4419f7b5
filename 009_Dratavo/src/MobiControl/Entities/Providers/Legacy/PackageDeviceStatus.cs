namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Installation status of one package on a device, optionally for a specific container.
    /// </summary>
    public sealed class PackageDeviceStatus
    {
        /// <summary>
        /// Gets or sets the ID of the package.
        /// </summary>
        public int PackageId { get; set; }

        /// <summary>
        /// Gets or sets the device ID to which the package status belongs to.
        /// </summary>
        public string DevId { get; set; }

        /// <summary>
        /// Gets or sets the container ID of the device to which the package status belongs to.
        /// </summary>
        public int? ContainerId { get; set; }

        /// <summary>
        /// Gets or sets the package status value.
        /// </summary>
        public PackageInstallationStatus Status { get; set; }
    }
}
