namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    using System;

    /// <summary>
    /// Represents profile packge options
    /// </summary>
    public class PackageAssignmentOptions
    {
        /// <summary>
        /// The installation date is stored as given, with no UTC conversion like the one
        /// ProfileAssignmentOptions applies.
        /// </summary>
        public PackageAssignmentOptions(DateTime? installationDate, bool shouldPackagePersist, bool shouldPackageRemoveOnRevoke, bool shouldPackageForceReinstall)
        {
            InstallationDate = installationDate;
            ShouldPackagePersist = shouldPackagePersist;
            ShouldPackageRemoveOnRevoke = shouldPackageRemoveOnRevoke;
            ShouldPackageForceReinstall = shouldPackageForceReinstall;
        }

        /// <summary>
        /// Scheduled time of package installation
        /// </summary>
        public DateTime? InstallationDate { get; private set; }

        /// <summary>
        /// Specifies whether to persist payload options
        /// </summary>
        public bool ShouldPackagePersist { get; private set; }

        /// <summary>
        /// Specifies whether on payload revocation action should be taken
        /// </summary>
        public bool ShouldPackageRemoveOnRevoke { get; private set; }

        /// <summary>
        /// Specifies whether to force reinstall the payload
        /// </summary>
        public bool ShouldPackageForceReinstall { get; private set; }

        /// <summary>
        /// Each read returns a new instance with no installation date, no persist, removal on
        /// revoke and no forced reinstall, so changing one copy cannot affect other callers.
        /// </summary>
        public static PackageAssignmentOptions Default
        {
            get
            {
                return new PackageAssignmentOptions(
                    null,
                    false,
                    true,
                    false);
            }
        }
    }
}
