/*
 * Two owners a certificate can belong to, device or user, exported to contracts and JavaScript.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.CertificateManagement
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum CertificateTarget
    {
        Device,
        User
    }
}
