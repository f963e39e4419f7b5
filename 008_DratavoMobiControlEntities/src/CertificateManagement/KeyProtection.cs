/*
 * Levels of key protection, numbered in the reverse of the order they are declared.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.CertificateManagement
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum KeyProtection
    {
        NotProtected = 3,
        ProtectedIfSupported = 2,
        Protected = 1
    }
}
