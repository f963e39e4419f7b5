namespace Dratavo.MobiControl.PackageManagement.Reports.Model
{
    /// <summary>
    /// Package execution report.
    /// </summary>
    public class PackageExecutionReport
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PackageExecutionReport"/> class.
        /// </summary>
        /// <param name="packageVersionId">
        /// The package Version Id.
        /// </param>
        /// <param name="version">
        /// The version.
        /// </param>
        /// <param name="total">
        /// The total.
        /// </param>
        /// <param name="installed">
        /// The installed.
        /// </param>
        /// <param name="failed">
        /// The failed.
        /// </param>
        /// <param name="pending">
        /// The pending.
        /// </param>
        public PackageExecutionReport(int packageVersionId, string version, int total, int installed, int failed, int pending)
        {
            // The counts are stored as given; nothing here checks that installed, failed and
            // pending add up to the total.
            this.PackageVersionId = packageVersionId;
            this.Version = version;
            this.Total = total;
            this.Installed = installed;
            this.Failed = failed;
            this.Pending = pending;
        }

        /// <summary>
        /// Gets the package version Id.
        /// </summary>
        public int PackageVersionId { get; private set; }

        /// <summary>
        /// Gets the version.
        /// </summary>
        public string Version { get; private set; }

        /// <summary>
        /// Gets the total.
        /// </summary>
        public int Total { get; private set; }

        /// <summary>
        /// Gets the installed.
        /// </summary>
        public int Installed { get; private set; }

        /// <summary>
        /// Gets the failed.
        /// </summary>
        public int Failed { get; private set; }

        /// <summary>
        /// Gets the pending.
        /// </summary>
        public int Pending { get; private set; }
    }
}
