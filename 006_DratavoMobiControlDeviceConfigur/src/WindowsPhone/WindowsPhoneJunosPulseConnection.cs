namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    /// <summary>
    ///     Encapsulates Windows Mobile Junos Pulse VPN connection.    
    /// </summary>
    public class WindowsPhoneJunosPulseConnection : WindowsPhoneThirdPartyVpnConnection
    {
        /// <summary>
        /// The constructor assigns these defaults, so a new instance is never empty; deserialized
        /// or assigned values replace them.
        /// </summary>
        public const string ProductLinkDefault = "http://www.windowsphone.com/s?appid=46fd8c9a-7334-4f4f-91d9-080457f42cb5";

        public const string ProductIdDefault = "951D7986.JunosPulseVPN_qzpvqh70t9a4p";

        public const string CustomConfigurationDefault = "<pulse-schema><isSingleSignOnCredential>true</isSingleSignOnCredential></pulse-schema>";

        /// <summary>
        /// Defaults are set here so a connection created without input still names its app and
        /// configuration.
        /// </summary>
        public WindowsPhoneJunosPulseConnection()
        {
            AppId = ProductIdDefault;
            ProductUrl = ProductLinkDefault;
            CustomConfiguration = CustomConfigurationDefault;
        }

        public override string PluginName
        {
            get { return "JunOS Pulse"; }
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
