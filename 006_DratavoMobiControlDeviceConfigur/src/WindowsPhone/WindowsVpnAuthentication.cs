using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    using Dratavo.MobiControl.Entities.DeviceConfiguration;

    /// <summary>
    /// Class WindowsVpnAuthentication.
    /// </summary>
    /// <seealso cref="IVpnAuthentication" />
    public class WindowsVpnAuthentication : IVpnAuthentication
    {
        /// <summary>
        /// Gets or sets the authentication mode of VPN.
        /// </summary>
        /// <value>The authentication mode of VPN.</value>
        public VPNAuthenticationMode AuthenticationMode { get; set; }

        /// <summary>
        /// Gets or sets the format of user name in user credentials.
        /// </summary>
        /// <value>The format of user name in user credentials.</value>
        public UserNameFormat UserNameFormat { get; set; }

        /// <summary>
        /// Gets or sets the EAP Host scheme.
        /// </summary>
        /// <value>The EAP Host scheme.</value>
        public EapHostScheme HostScheme { get; set; }

        /// <summary>
        /// Gets or sets the user name of TTLS authentication.
        /// </summary>
        /// <value>The user name of TTLS authentication.</value>
        public string Account { get; set; }

        /// <summary>
        /// Gets or sets the password of TTLS authentication.
        /// </summary>
        /// <value>The password of TTLS authentication.</value>
        [Secure]
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets the certificate retrieval type for PEAP and EAPTLS authentication identity certificate.
        /// </summary>
        /// <value>The identity certificate retrieval type.</value>
        public CertificateRetrievalMethod RetrievalMethod { get; set; }

        /// <summary>
        /// Gets or sets the identity certificate id for EAPTLS and PEAP authentication.
        /// </summary>
        /// <value>The identity certificate of EAPTLS and PEAP authentication.</value>
        public int CertificateId { get; set; }

        /// <summary>
        /// Gets or sets the EnterpriseWirelessSettings.
        /// </summary>
        /// <value>
        /// The EnterpriseWirelessSettings.
        /// </value>
        public EnterpriseWirelessSettings EnterpriseSettings { get; set; }
    }
}
