using System.Security.Cryptography.X509Certificates;

namespace Dratavo.MobiControl.Entities.Managers
{
    /// <summary>
    /// Supplies the server's own certificates, from the manager and CA chain to SSL, profile
    /// signing and SCEP, together with device certificate creation.
    /// </summary>
    public interface ICertificateProvider
    {
        X509Certificate2 ManagerCertificate { get; }

        X509Certificate2 RootCertificate { get; }

        X509Certificate2 IntermediateCertificate { get; }

        X509Certificate2 ServerCertificate { get; }

        X509Certificate2 SslCertificate { get; }

        X509Certificate2 ProfileSigningCertificate { get; }

        X509Certificate2 ScepCertificate { get; }

        /// <summary>
        /// Holds several certificates together, so a caller can build or present a chain from one
        /// value instead of reading each property in turn.
        /// </summary>
        X509Certificate2Collection CertificateCollection { get; }

        /// <summary>
        /// Creates the device certificate.
        /// </summary>
        /// <param name="subject">The subject.</param>
        /// <param name="issuerCertificate">The issuer certificate.</param>
        /// <param name="months">The months.</param>
        /// <param name="publicKey">The public key.</param>
        /// <param name="keyUsages">The key usages.</param>
        X509Certificate2 CreateDeviceCertificate(
            X500DistinguishedName subject,
            X509Certificate2 issuerCertificate,
            int months,
            System.Security.Cryptography.AsymmetricAlgorithm publicKey,
            X509KeyUsageFlags keyUsages);

        /// <summary>
        /// Loads the apns certificate.
        /// </summary>
        /// <param name="tenantId">The tenant id.</param>
        X509Certificate2 LoadApnsCertificate(System.Guid tenantId);
    }
}
