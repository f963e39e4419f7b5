namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    /// <summary>
    /// Base for VPN connections that go through a separate app on the device, named by AppId and
    /// ProductUrl.
    /// </summary>
    public abstract class WindowsPhoneThirdPartyVpnConnection : WindowsVpnConnection
    {
        /// <summary>
        /// Gets/sets the application id.
        /// </summary>
        public string AppId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets/sets the application product url.
        /// </summary>
        public string ProductUrl
        {
            get;
            set;
        }

        /// <summary>
        /// Gets/sets the custom VPN configuration.
        /// </summary>
        public string CustomConfiguration
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the name of the plugin.
        /// </summary>
        public abstract string PluginName
        {
            // Display name of the plugin; each third-party subclass returns a fixed string.
            get;
        }
    }
}
