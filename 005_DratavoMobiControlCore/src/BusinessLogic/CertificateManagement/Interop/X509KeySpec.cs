/*
 * The role a key is bound to: none, key exchange or signature.
 */
namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    internal enum X509KeySpec
    {

        XcnAtNone = 0x0,
        XcnAtKeyexchange = 0x1,
        XcnAtSignature = 0x2
    }
}
