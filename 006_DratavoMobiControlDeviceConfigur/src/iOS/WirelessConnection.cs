using System.Collections.Generic;
using Dratavo.MobiControl.Entities;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    /// <summary>
    /// Represents Wireless Connection settings that can be applied to an Apple device.
    /// </summary>
    public class WirelessConnection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WirelessConnection" /> class.
        /// </summary>
        public WirelessConnection()
        {
            // true is the default state within this tool
            AutoJoin = true;
        }

        /// <summary>
        /// Gets or sets the Service Set Identifier (SSID) of this wireless connection.
        /// </summary>
        /// <value>
        /// The SSID.
        /// </value>
        public string SSID { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [is protected].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [is protected]; otherwise, <c>false</c>.
        /// </value>
        public bool PrivateNetwork { get; set; }

        /// <summary>
        /// Gets or sets the security mode that must be used when connecting to this wireless network.
        /// </summary>
        /// <value>
        /// The security mode index.
        /// </value>
        public WirelessSecurityMode SecurityMode { get; set; }

        /// <summary>
        /// Gets or sets the private key shared between this wireless network and device user.
        /// </summary>
        /// <value>
        /// The SharedKey.
        /// </value>
        [Secure]
        public string PrivateSharedKey { get; set; }

        /// <summary>
        /// Gets or sets the enterprise configurations related to this wireless connection.
        /// </summary>
        /// <value>
        /// The enterprise configuration.
        /// </value>
        public EnterpriseWirelessSettings EnterpriseSettings { get; set; }

        /// <summary>
        /// Gets or sets the proxy server mode.
        /// </summary>
        /// <value>
        /// The proxy server mode.
        /// </value>
        public ProxyServerMode ProxyServerMode { get; set; }

        /// <summary>
        /// Gets or sets the proxy configuration address.
        /// </summary>
        /// <value>
        /// The proxy configuration address.
        /// </value>
        public string ProxyConfigurationAddress { get; set; }

        /// <summary>
        /// Gets or sets the proxy server.
        /// </summary>
        /// <value>
        /// The proxy server.
        /// </value>
        public ProxyServerConnection ProxyServer { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="WirelessConnection"/> should join automatically.
        /// </summary>
        /// <value>
        ///   <c>true</c> if automatically joins; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>
        /// The default state is <c>true</c>. Setting true doesn’t mean auto join is enabled. The option must be selected from settings.
        /// </remarks>
        public bool AutoJoin { get; set; }

        /// <summary>
        /// Gets or sets the network priority.
        /// </summary>
        /// <value>
        /// The network priority.
        /// </value>
        public int? NetworkPriority { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is hotspot.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is hotspot; otherwise, <c>false</c>.
        /// </value>
        public bool IsHotspot { get; set; }

        /// <summary>
        /// Gets or sets the name of the domain.
        /// </summary>
        /// <value>
        /// The name of the domain.
        /// </value>
        public string DomainName { get; set; }

        /// <summary>
        /// Gets or sets the HESSID.
        /// </summary>
        /// <value>
        /// The HESSID.
        /// </value>
        public string HESSID { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [is roaming enabled].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [is roaming enabled]; otherwise, <c>false</c>.
        /// </value>
        public bool IsRoamingEnabled { get; set; }

        /// <summary>
        /// Gets or sets the roaming organization identifiers.
        /// </summary>
        /// <value>
        /// The roaming organization identifiers.
        /// </value>
        public IEnumerable<string> RoamingOrganizationIdentifiers { get; set; }

        /// <summary>
        /// Gets or sets the network access identifiers.
        /// </summary>
        /// <value>
        /// The network access identifiers.
        /// </value>
        public IEnumerable<string> NetworkAccessIdentifiers { get; set; }

        /// <summary>
        /// Gets or sets the mobile code.
        /// </summary>
        /// <value>
        /// The mobile code.
        /// </value>
        public IEnumerable<MobileCode> MobileCode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [display operator].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [display operator]; otherwise, <c>false</c>.
        /// </value>
        public bool DisplayOperator { get; set; }
    }
}
