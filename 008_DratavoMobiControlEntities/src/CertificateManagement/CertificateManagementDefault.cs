/*
 * Shared constants: three keys for root, enrollment and user-authentication certificates, plus a
 * fixed certificate password string.
 */
namespace Dratavo.MobiControl.Entities.CertificateManagement
{
    public static class CertificateManagementDefault
    {
        public const string RootCertKey = "root";
        public const string EnrollmentCertKey = "enrollment";
        public const string UserAuthenticationCertKey = "user";
        public const string CertificatePassword = "CERTIFICATE_PASSWORD_PLACEHOLDER";
    }
}
