/*
 * Data record for a certificate request: a byte-array request id, request expiry, subject and an
 * optional issued certificate.
 */
using System;
using System.Security.Cryptography.X509Certificates;

namespace Dratavo.MobiControl.Entities
{
    public class CertificateRequest
    {
        public byte[] RequestId { get; set; }

        public DateTime RequestExpiryTime { get; set; }

        public string Subject { get; set; }

        /// <summary>
        /// Nullable, unlike RequestExpiryTime, so it can be left unset.
        /// </summary>
        public DateTime? CertificateExpiryTime { get; set; }

        public X509Certificate2 Certificate { get; set; }
    }
}
