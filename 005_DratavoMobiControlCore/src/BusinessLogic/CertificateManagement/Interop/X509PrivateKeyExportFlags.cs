/*
 * Export and archiving permissions for a private key as separate bits; for example AllowExport |
 * AllowPlaintextExport gives 0x3, and zero permits none.
 */
namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    internal enum X509PrivateKeyExportFlags
    {

        XcnNcryptAllowExportNone = 0x0,
        XcnNcryptAllowExportFlag = 0x00000001,
        XcnNcryptAllowPlaintextExportFlag = 0x00000002,
        XcnNcryptAllowArchivingFlag = 0x00000004,
        XcnNcryptAllowPlaintextArchivingFlag = 0x00000008
    }
}
