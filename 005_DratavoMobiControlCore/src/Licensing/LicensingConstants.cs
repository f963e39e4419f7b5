namespace Dratavo.MobiControl.Core.Licensing
{
    using Dratavo.MobiControl.Entities;

    /// <summary>
    /// Holds the constants for the licensing related items.
    /// </summary>
    public static class LicensingConstants
    {
        /// <summary>
        /// Number of days the license is still valid even when it is not future activated.
        /// </summary>
        public const int ExpiringPeriodDays = 30;

        /// <summary>
        /// The license file name configured in the communication server.
        /// </summary>
        public const string LicenseFileName = "license.xml";

        /// <summary>
        /// File category of the license file.
        /// </summary>
        public const FileCategory LicenseFileCategory = FileCategory.License;

        /// <summary>
        /// Service name for the hub activation providers.
        /// </summary>
        public const string ActivationServiceName = "ActivationService";

        /// <summary>
        /// Service name for the Knox attestation providers.
        /// </summary>
        public const string KnoxAttestationServiceName = "KnoxAttestationService";

        /// <summary>
        /// Trace stream for the licensing module.
        /// </summary>
        public const string ActivationTraceStream = "General";

        /// <summary>
        /// Logging prefix for licensing.
        /// </summary>
        public const string LicensingMessagePrefix = "[Licensing] ";
    }
}
