namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    using System.Collections.Generic;
    using System.Linq;
    using Dratavo.MobiControl.Entities.DeviceConfiguration;
    using Dratavo.Utilities;

    /// <summary>
    ///     Configuration of a Wireless Profile.
    /// </summary>
    public class EnterpriseWirelessSettings
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="EnterpriseWirelessSettings" /> class.
        /// </summary>
        public EnterpriseWirelessSettings()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="EnterpriseWirelessSettings" /> class
        ///     that clones the settings from other.
        /// </summary>
        /// <param name="other">The entity to clone settings from.</param>
        public EnterpriseWirelessSettings(EnterpriseWirelessSettings other)
        {
            // A null source leaves every property at its default instead of throwing.
            if (other == null)
                return;

            // Scalar and string values are copied directly, so the clone shares the same password
            // string.
            Protocols = other.Protocols;
            UserNameFormat = other.UserNameFormat;
            InnerIdentityMode = other.InnerIdentityMode;
            UserName = other.UserName;
            Password = other.Password;

            IdentityCertificateRetrievalMethod = other.IdentityCertificateRetrievalMethod;
            IdentityCertificateId = other.IdentityCertificateId;
            // The list is copied into a new one so that later edits to the source collection do
            // not reach the clone. Null stays null rather than becoming empty.
            RootCertificateIds = other.RootCertificateIds == null
                ? null
                : other.RootCertificateIds.ToList();

            TrustedCertificateId = other.TrustedCertificateId;
            ScepCertificateId = other.ScepCertificateId;
            // Copied in the same way as the root ids, so the clone does not share the source's
            // collection.
            TrustedServerNames = other.TrustedServerNames == null
                ? null
                : other.TrustedServerNames.ToList();
            AllowTrustExceptions = other.AllowTrustExceptions;
            EnableServerValidation = other.EnableServerValidation;

            // Each property is assigned once, so the order of these assignments does not matter.
            OuterIdentity = other.OuterIdentity;
        }

        /// <summary>
        ///     Gets or sets the authentication protocols.
        /// </summary>
        /// <value>The authentication protocols.</value>
        public WirelessAuthenticationProtocols Protocols { get; set; }

        /// <summary>
        ///     Gets or sets the format of user name in user credentials.
        /// </summary>
        /// <value>The format of user name in user credentials.</value>
        public UserNameFormat UserNameFormat { get; set; }

        /// <summary>
        ///     Gets or sets the authentication MS-CHAPv2 mode under TTLS inner authentication.
        /// </summary>
        /// <value>The authentication MS-CHAPv2 mode under TTLS inner authentication.</value>
        public InnerIdentityMode? InnerIdentityMode { get; set; }

        /// <summary>
        ///     Gets or sets the user name under MSCHAPv2 mode.
        /// </summary>
        /// <value>The user name of TTLS authentication.</value>
        public string UserName { get; set; }

        /// <summary>
        ///     Gets or sets the password under MSCHAPv2 mode.
        /// </summary>
        /// <value>The password of TTLS authentication.</value>
        [Secure]
        public string Password { get; set; }

        /// <summary>
        ///     Gets or sets the certificate retrieval type for PEAP and EAPTLS authentication identity certificate.
        /// </summary>
        /// <value>The identity certificate retrieval type.</value>
        public CertificateRetrievalMethod? IdentityCertificateRetrievalMethod { get; set; }

        /// <summary>
        ///     Gets or sets the identity certificate id for EAPTLS and PEAP authentication.
        /// </summary>
        /// <value>The identity certificate of EAPTLS and PEAP authentication.</value>
        public int? IdentityCertificateId
        {
            get;
            set;
        }

        /// <summary>
        ///     Gets or sets the certificates ids list to trust given server under PEAPv2 authentication.
        /// </summary>
        /// <value>The root certificate of PEAPv2 authentication.</value>
        public IEnumerable<int> RootCertificateIds
        {
            get;
            set;
        }

        /// <summary>
        ///     Gets or sets the outer (unencrypted) identity in the infrastructure network that uses an EAP type.
        /// </summary>
        /// <value>The outer (unencrypted) identity.</value>
        public string OuterIdentity { get; set; }

        /// <summary>
        ///     Gets or sets the trusted certificate id for TTLS authentication.
        /// </summary>
        /// <value>The trusted certificate of EAPTLS and PEAP authentication.</value>
        public int? TrustedCertificateId
        {
            get;
            set;
        }

        /// <summary>
        ///     Gets or sets the SCEP certificate template ID to trust given server under PEAPv2 authentication.
        /// </summary>
        /// <value>The SCEP certificate of PEAPv2 authentication.</value>
        public int? ScepCertificateId
        {
            get;
            set;
        }

        /// <summary>
        ///     Gets or sets the list of trust server names when server validation has been enabled.
        /// </summary>
        /// <value>The list of trust server names.</value>
        public IEnumerable<string> TrustedServerNames
        {
            get;
            set;
        }

        /// <summary>
        ///     Gets or sets whether any server's certificate to be authorized.
        /// </summary>
        /// <value>indicates whether any server's certificate to be authorized.</value>
        public bool? AllowTrustExceptions
        {
            get;
            set;
        }

        /// <summary>
        ///     Gets or sets whether server's identification to be identified when a server certificate is processed.
        /// </summary>
        /// <value>indicates whether server's identification to be identified.</value>
        public bool? EnableServerValidation
        {
            get;
            set;
        }
    }
}
