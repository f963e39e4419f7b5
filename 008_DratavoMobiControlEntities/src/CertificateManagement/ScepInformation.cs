using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.CertificateManagement
{
    /// <summary>
    /// Represents required information to interact with the Generic SCEP service.
    /// </summary>
    public class ScepInformation
    {
        /// <summary>
        /// Each new instance gets a fresh Id. The defaults are 3 retries, a retry delay of 10, a
        /// 2048-bit key and no subject alternative name.
        /// </summary>
        public ScepInformation()
        {
            Id = Guid.NewGuid();
            SubjectAlternativeNameType = SubjectAlternativeNameType.None;
            KeySize = KeySize.Size2048Bits;
            Retries = 3;
            RetryDelay = 10;
        }

        /// <summary>
        /// Id of the request. Not mutable.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Url of the service. Not mutable.
        /// </summary>
        public Uri Url { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the subject.
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// Gets or sets the type of the subject alternative name.
        /// </summary>
        public SubjectAlternativeNameType SubjectAlternativeNameType { get; set; }

        /// <summary>
        /// Gets or sets the subject alternative name.
        /// </summary>
        public string SubjectAlternativeName { get; set; }

        /// <summary>
        /// Gets or sets the NT principal name.
        /// </summary>
        public string NTPrincipalName { get; set; }

        /// <summary>
        /// Gets or sets the password used for making the first request.
        /// </summary>
        public string Challenge { get; set; }

        /// <summary>
        /// Gets or sets the number of retries.
        /// </summary>
        public int Retries { get; set; }

        /// <summary>
        /// Gets or sets the length of the retry delay.
        /// </summary>
        public int RetryDelay { get; set; }

        /// <summary>
        /// Gets or sets the size of the key.
        /// </summary>
        public KeySize KeySize { get; set; }

        public bool UseAsDigitalSignature { get; set; }

        public bool UseForKeyEncipherment { get; set; }

        public string Fingerprint { get; set; }
        
        public KeyProtection KeyProtection { get; set; }

        public HashAlgorithm HashAlgorithm { get; set; }

        public ValidPeriod ValidPeriod { get; set; }

        public int? ValidPeriodUnits { get; set; }

        /// <summary>
        /// May be null when no EKU mappings are given.
        /// </summary>
        public IEnumerable<EkuEntry> EkuMapping { get; set; }
    }
}
