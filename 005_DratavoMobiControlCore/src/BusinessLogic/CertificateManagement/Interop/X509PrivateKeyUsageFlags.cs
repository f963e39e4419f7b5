/*
 * Private key usage bits; XcnNcryptAllowAllUsages sets the low 24 bits, which covers the single
 * flags 0x1, 0x2 and 0x4.
 */
namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    internal enum X509PrivateKeyUsageFlags
    {

        XcnNcryptAllowUsagesNone = 0x0, 
        XcnNcryptAllowDecryptFlag = 0x1, 
        XcnNcryptAllowSigningFlag = 0x2,
        XcnNcryptAllowKeyAgreementFlag = 0x4, 
        XcnNcryptAllowAllUsages = 0xffffff
    } 
}
