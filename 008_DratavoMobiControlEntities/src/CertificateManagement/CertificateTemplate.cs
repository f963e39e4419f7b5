namespace Dratavo.MobiControl.Entities.CertificateManagement
{
    /// <summary>
    /// A certificate template. Several fields only apply in certain cases:
    /// NumberOfDaysForAutoRenewal only when UseAutoRenewal is set, and PublishToLdap only for User
    /// targets.
    /// </summary>
    public class CertificateTemplate
    {
        public CertificateTemplate()
        {
            // A new template targets devices by default.
            CertificateTarget = CertificateTarget.Device;
            // User authentication is on by default, so a template built without setting this flag
            // still requires it.
            RequireUserAuthentication = true;
        }

        /// <summary>
        ///     Gets or sets the template ID.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        ///     Gets or sets the template name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///     Gets or sets the CA from which to enroll the certificate.
        /// </summary>
        public int CertificationAuthorityId { get; set; }

        /// <summary>
        ///     Gets or sets the actual certificate template to use when requesting certificate.
        /// </summary>
        public string CertificationAuthorityTemplateName { get; set; }

        /// <summary>
        ///     Gets or sets the certificate target.
        /// </summary>
        public CertificateTarget CertificateTarget { get; set; }

        /// <summary>
        ///     Gets or sets the subject name template.
        /// </summary>
        public string SubjectTemplate { get; set; }

        /// <summary>
        ///     Gets or sets the alternative subject name template.
        /// </summary>
        public string AlternativeSubjectTemplate { get; set; }

        /// <summary>
        ///     Gets or sets the certificate usage.
        /// </summary>
        public CertificateUsage CertificateUsage { get; set; }

        /// <summary>
        ///     Gets or sets the certificate key size.
        /// </summary>
        public int KeySize { get; set; }

        /// <summary>
        ///     Gets or sets a flag indicating whether auto-renewal is enabled.
        /// </summary>
        public bool UseAutoRenewal { get; set; }

        /// <summary>
        ///     Gets or sets the number of days before the certificate expires to start auto renewal. This field have a value only
        ///     if UseAutoRenewal is set to true.
        /// </summary>
        public int? NumberOfDaysForAutoRenewal { get; set; }

        /// <summary>
        ///     Gets or sets a flag indicating whether the template preserves private key after certificate expires.
        /// </summary>
        public bool PreservePrivateKey { get; set; }

        /// <summary>
        ///     Gets or sets a flag indicating whether the template requires user authentication.
        /// </summary>
        public bool RequireUserAuthentication { get; set; }

        /// <summary>
        ///     Gets or sets a flag indicating whether the template is disabled.
        /// </summary>
        public bool Disabled { get; set; }

        /// <summary>
        ///     Gets or sets a flag indicating whether to publish created certificates to LDAP server configured for users/groups.
        ///     This field have a value only if CertificateTarget is User.
        /// </summary>
        public bool PublishToLdap { get; set; }

        /// <summary>
        ///     Gets or sets the key protection mechanism.
        /// </summary>
        public KeyProtection KeyProtection { get; set; }

        /// <summary>
        ///     Gets or sets the hash algorithm.
        /// </summary>
        public HashAlgorithm HashAlgorithm { get; set; }

        /// <summary>
        ///     Gets or sets number of ValidPeriodUnits for CA-Issued Certificate.
        /// </summary>
        public int? ValidPeriodUnits { get; set; }

        /// <summary>
        ///     Gets or sets the type of time interval for CA-Issued Certificate.
        /// </summary>
        public ValidPeriod ValidPeriod { get; set; }
    }
}
