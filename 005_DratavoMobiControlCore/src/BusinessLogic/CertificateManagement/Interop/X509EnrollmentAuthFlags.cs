/*
 * Authentication choices as single bits that combine with |, where X509AuthNone, zero, selects
 * none.
 */
namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    internal enum X509EnrollmentAuthFlags
    {

        X509AuthNone = 0x0,
        X509AuthAnonymous = 0x1,
        X509AuthKerberos = 0x2,
        X509AuthUsername = 0x4,
        X509AuthCertificate = 0x8
    }
}
