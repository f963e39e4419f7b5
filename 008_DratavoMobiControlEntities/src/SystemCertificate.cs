/*
 * A stored system certificate: certificate and key data as strings with their types, the validity
 * window, the thumbprint, and parsed subject and issuer names. IssuerCertificateId is nullable, so
 * a certificate can have no linked issuer.
 */
using System;
using System.Security.Cryptography.X509Certificates;

namespace Dratavo.MobiControl.Entities
{
    public class SystemCertificate
    {
        public string CertificateData { get; set; }
        public SystemCertificateType CertificateType { get; set; }
        public int Id { get; set; }
        public int? IssuerCertificateId { get; set; }
        public string KeyData { get; set; }
        public SystemCertificateKeyType KeyType { get; set; }
        public DateTime NotAfterDate { get; set; }
        public DateTime NotBeforeDate { get; set; }
        public string Thumbprint { get; set; }
        public X500DistinguishedName SubjectName { get; set; }
        public X500DistinguishedName IssuerName { get; set; }
    }
}
