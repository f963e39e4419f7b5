/*
 * Installation states with explicit values; Installed is 0, so a default-initialized value reads
 * as Installed, failures are negative and uninstall states sit at 100 and up.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum PackageInstallationStatus
    {
        PendingInstallation = 1,
        Installed = 0,
        PendingReinstallation = 2,
        Downloaded = 3,
        Failed = -1,
        NotSupported = -14,
        PendingUninstallation = 101,
        Uninstalled = 100
    }
}
