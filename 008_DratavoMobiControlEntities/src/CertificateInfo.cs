/*
 * Holds the stored details of one certificate: serial number, subject, issuer and hash, its
 * validity window, flags for private key, revocation and renewal, and optional integer links to a
 * request, template and file. It has no behavior; every property is a plain settable value.
 */
using System;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Represents the MobiControl certificate info.
    /// </summary>
    public class CertificateInfo
    {
        public int Id { get; set; }

        public string SerialNumber { get; set; }

        public string SubjectName { get; set; }

        public string Issuer { get; set; }

        public bool HasPrivateKey { get; set; }

        public DateTime NotBeforeDate { get; set; }

        public DateTime NotAfterDate { get; set; }

        public bool IsRevoked { get; set; }

        public bool WasRenewed { get; set; }

        public string UniqueId { get; set; }

        public int? RequestId { get; set; }

        public int? TemplateId { get; set; }

        public int? FileId { get; set; }

        public bool? WasStoredWithPrivateKey { get; set; }

        public string Hash { get; set; }
    }
}
