// Stand-in for CLR Security (Security.Cryptography.dll), Security.Cryptography.X509Certificates.X509Certificate2ExtensionMethods:
// only HasCngKey, which 005's X509CertificateManager calls.
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Security.Cryptography.X509Certificates
{
    public static class X509Certificate2ExtensionMethods
    {
        /// <summary>True when the certificate's private key is held by a CNG key storage provider.</summary>
        public static bool HasCngKey(this X509Certificate2 certificate)
        {
            return certificate.HasPrivateKey && (certificate.GetRSAPrivateKey() is RSACng || certificate.GetECDsaPrivateKey() is ECDsaCng);
        }
    }
}
