using System.Collections.Generic;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using Dratavo.MobiControl.Entities.CertificateManagement;

namespace Dratavo.MobiControl.Entities.Managers
{
    /// <summary>
    /// Abstracts one certification authority so callers can issue, revoke and test certificates
    /// without knowing the concrete CA behind it.
    /// </summary>
    public interface ICertificationAuthorityManager
    {
        /// <summary>
        /// Gets the certificate.
        /// </summary>
        /// <param name="certificateTemplate">The certificate template.</param>
        /// <param name="subjectParameters">The subject parameters.</param>
        X509Certificate2 GetCertificate(CertificateTemplate certificateTemplate, IDictionary<string, string> subjectParameters);

        /// <summary>
        /// Gets the certificate chain using CSR.
        /// </summary>
        /// <param name="csrData">The CSR data.</param>
        /// <param name="certificateTemplate">The certificate template.</param>
        SignedCms GetCertificateChainUsingCsr(string csrData, CertificateTemplate certificateTemplate);

        /// <summary>
        /// Gets the certificate chain using binary CSR.
        /// </summary>
        /// <param name="pkcs10Buffer">The PKCS10 buffer.</param>
        /// <param name="certificateTemplate">The certificate template.</param>
        SignedCms GetCertificateChainUsingBinaryCsr(byte[] pkcs10Buffer, CertificateTemplate certificateTemplate);

        /// <summary>
        /// Revokes the certificate.
        /// </summary>
        /// <param name="target">The target.</param>
        void RevokeCertificate(string target);

        /// <summary>
        /// Tests the connection.
        /// </summary>
        bool TestConnection();

        /// <summary>
        /// Gets the SCEP password challenge.
        /// </summary>
        string GetScepPasswordChallenge();

        /// <summary>
        /// Gets the SCEP fingerprint.
        /// </summary>
        string GetScepFingerprint();
    }
}
