/*
 * Classifies package installation statuses. Any negative status except DuplicatedPackage is a
 * failure. A failure counts as device-reported when it is in a fixed set, and as a server failure
 * otherwise. The reinstall and removal rules are built on these checks.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public static class PackageStatusExtensions
    {
        /// <summary>
        /// Set membership decides device versus server. Any failing status that is not listed here
        /// counts as a server failure.
        /// </summary>
        private static readonly ISet<PackageInstallationStatusType> FailuresReportedByDevices = new HashSet<PackageInstallationStatusType>
        {
            PackageInstallationStatusType.FailedToInstall,
            PackageInstallationStatusType.PackageFileNotFound,
            PackageInstallationStatusType.CreateFile,
            PackageInstallationStatusType.FileIO,
            PackageInstallationStatusType.IncompatiblePlatform,
            PackageInstallationStatusType.InvalidPackage,
            PackageInstallationStatusType.UserAborted,
            PackageInstallationStatusType.PrescriptAbort,
            PackageInstallationStatusType.NotSupported
        };

        public static bool IsFailure(this PackageInstallationStatusType status)
        {
            return status < 0 && status != PackageInstallationStatusType.DuplicatedPackage;
        }

        public static bool IsDeviceFailure(this PackageInstallationStatusType status)
        {
            // IsFailure is checked as well, so a listed status that is not negative, if any, is
            // not treated as a device failure.
            return status.IsFailure() && FailuresReportedByDevices.Contains(status);
        }

        public static bool IsServerFailure(this PackageInstallationStatusType status)
        {
            return status.IsFailure() && !FailuresReportedByDevices.Contains(status);
        }

        /// <summary>
        /// Server failures and ForceInstall require installation; device-reported failures do not.
        /// </summary>
        public static bool IsInstallationRequired(this PackageInstallationStatusType status)
        {
            return status.IsServerFailure() || status == PackageInstallationStatusType.ForceInstall;
        }

        /// <summary>
        /// Any failure, of either kind, or PendingInstall makes the package removable.
        /// </summary>
        public static bool IsRemovable(this PackageInstallationStatusType status)
        {
            return status.IsFailure() || status == PackageInstallationStatusType.PendingInstall;
        }
    }
}
