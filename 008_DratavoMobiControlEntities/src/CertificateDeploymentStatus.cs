/*
 * Certificate deployment states with implicit values, from Unknown as 0 to InstalledAndPreserved
 * as 4.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum CertificateDeploymentStatus
    {
        Unknown,
        Pushed,
        Installed,
        Deleted,
        InstalledAndPreserved
    }
}
