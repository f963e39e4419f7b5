namespace Dratavo.MobiControl.DeviceConfiguration.Model.PackageManagement
{
    using System.Collections.Generic;
    using System.Linq;
    using CommonServiceLocator;
    using Dratavo.MobiControl.Exceptions;
    using Dratavo.MobiControl.PackageManagement;

    /// <summary>
    /// Used to compare <see cref="DevicePackageStatus"/>. 
    /// </summary>
    internal static class DevicePackageStatusComparer
    {
        /// <summary>
        /// The installed statuses.
        /// </summary>
        private static readonly ISet<PackageInstallationStatusType> InstalledStatuses = new HashSet<PackageInstallationStatusType>
                                        {
                                              PackageInstallationStatusType.Installed,
                                              PackageInstallationStatusType.Downloaded
                                        };

        /// <summary>
        /// The returns true if @this status obsoletes the status provided as a parameter.
        /// </summary>
        /// <param name="newStatus">The last status.</param>
        /// <param name="currentStatus">The first status.</param>
        /// <returns>Returns true if @this status obsoletes the status provided as a parameter, false otherwise.</returns>
        public static bool Obsoletes(this DevicePackageStatus newStatus, DevicePackageStatus currentStatus)
        {
            // A status never obsoletes itself, and a missing status never obsoletes or is
            // obsoleted.
            if (currentStatus == null || newStatus == null || ReferenceEquals(currentStatus, newStatus))
            {
                return false;
            }

            // Only statuses for the same device and container but a different package version can
            // replace one another; the same version is never treated as obsolete.
            var isSame = currentStatus.DeviceId == newStatus.DeviceId &&
                         currentStatus.ContainerId == newStatus.ContainerId &&
                         currentStatus.PackageVersionId != newStatus.PackageVersionId;

            if (!isSame)
            {
                return false;
            }

            // if both statuses are installed, checks whether both versions belong to the same package
            if (InstalledStatuses.Contains(currentStatus.Status) && InstalledStatuses.Contains(newStatus.Status))
            {
                // Both versions belong to the same package exactly when looking them up together
                // returns a single package; two packages means they are unrelated.
                var packageManagementService = ServiceLocator.Current.GetInstance<IPackageManagementService>();
                if (packageManagementService == null)
                {
                    throw new InternalLogicException("Could not get instance of package management service");
                }

                var result = packageManagementService.GetPackagesByVersionIds(
                    new[] {
                    currentStatus.PackageVersionId,
                    newStatus.PackageVersionId
                    });

                return result.Count() == 1;
            }

            // Any other status pair, such as a failed or pending install, never obsoletes the
            // current status.
            return false;
        }
    }
}
