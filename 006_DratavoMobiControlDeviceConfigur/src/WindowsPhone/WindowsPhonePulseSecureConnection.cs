namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    /// <summary>
    ///     Encapsulates Windows Mobile Pulse Secure VPN connection.
    /// </summary>
    public class WindowsPhonePulseSecureConnection : WindowsPhoneThirdPartyVpnConnection
    {
        /// <summary>
        /// The constructor assigns these defaults, so a new instance is never empty; deserialized
        /// or assigned values replace them.
        /// </summary>
        public const string ProductLinkDefault = "https://www.microsoft.com/en-us/store/apps/pulse-secure-vpn/9nblggh3b0bp";

        public const string ProductIdDefault = "951D7986.PulseSecureVPN_qzpvqh70t9a4p";

        public const string CustomConfigurationDefault = "<pulse-schema><isSingleSignOnCredential>true</isSingleSignOnCredential></pulse-schema>";

        /// <summary>
        /// Defaults are set here so a connection created without input still names its app and
        /// configuration.
        /// </summary>
        public WindowsPhonePulseSecureConnection()
        {
            AppId = ProductIdDefault;
            ProductUrl = ProductLinkDefault;
            CustomConfiguration = CustomConfigurationDefault;
        }

        public override string PluginName
        {
            get { return "Pulse Secure"; }
        }

        /// <summary>
        /// Gets or sets the actual realm name that device connects to.
        /// </summary>
        /// <value>
        /// The name of the realm.
        /// </value>
        public string Realm { get; set; } // realm

        /// <summary>
        /// Gets or sets the actual role name that device would use to connect to a VPN.
        /// </summary>
        /// <value>The name of the role.</value>
        public string Role { get; set; } // role
    }
}
