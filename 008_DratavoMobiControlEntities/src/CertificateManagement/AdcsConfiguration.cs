namespace Dratavo.MobiControl.Entities.CertificateManagement
{
    using System;
    using Dratavo.Utilities;

    /// <summary>
    /// Connection settings for an AD CS server. Which of the credentials apply depends on
    /// AuthenticationType. The user name and password are used for username/password login.
    /// CertificateFileId is used for certificate login.
    /// </summary>
    public class AdcsConfiguration : CertificationAuthorityConfiguration
    {
        /// <summary>
        ///     Gets or sets the AD CS server access protocol.
        /// </summary>
        public AdcsProtocol Protocol { get; set; }

        /// <summary>
        ///     Gets or sets the AD CS server host name.
        /// </summary>
        public string ServerHostName { get; set; }

        /// <summary>
        ///     Gets or sets the AD CS server policy service URL.
        /// </summary>
        public Uri PolicyServiceUrl { get; set; }

        /// <summary>
        ///     Gets or sets the AD CS server enrollment service URL.
        /// </summary>
        public Uri EnrolmentServiceUrl { get; set; }

        /// <summary>
        ///     Gets or sets the AD CS authentication type.
        /// </summary>
        public AdcsAuthenticationType AuthenticationType { get; set; }

        /// <summary>
        ///     Gets or sets the user name for username/password authentication.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        ///     Gets or sets the password for username/password authentication.
        /// </summary>
        [Secure]
        public Password Password { get; set; }

        /// <summary>
        ///     Gets or sets the certificate file ID for certificate authentication.
        /// </summary>
        public int CertificateFileId { get; set; }

        /// <summary>
        ///     Gets or sets the enrolment certificate ID for self-enrolment through enrolment agent server.
        /// </summary>
        public int EnrolmentCertificateId { get; set; }

        /// <summary>
        ///     Gets or sets the root certificate ID
        /// </summary>
        public int RootCertificateId { get; set; }
    }
}
