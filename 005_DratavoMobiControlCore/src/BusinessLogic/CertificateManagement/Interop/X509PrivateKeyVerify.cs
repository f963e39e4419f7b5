/*
 * Key verification modes; VerifySmartCardSilent, 0x3, carries both the 0x1 and the 0x2 bits.
 */
namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    internal enum X509PrivateKeyVerify
    {

        VerifyNone = 0x0, 
        VerifySilent = 0x1,
        VerifySmartCardNone = 0x2, 
        VerifySmartCardSilent = 0x3, 
        VerifyAllowUi = 0x4
    }
}
