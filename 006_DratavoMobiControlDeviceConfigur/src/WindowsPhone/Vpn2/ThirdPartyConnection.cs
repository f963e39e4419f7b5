using System.Runtime.Serialization;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Vpn2
{
    /// <summary>
    ///     VPN can be configured and provisioned by a 3rd party VPN Plugin using one of the 3rd party VPN protocols.
    /// </summary>
    public class ThirdPartyConnection : WindowsVpn2Connection
    {
        /// <summary>
        ///     3rd party vpn protocol.
        /// </summary>
        public PluginType PluginType { get; set; }

        /// <summary>
        ///    A semicolon-delimited ordered list of VPN servers where each entry corresponds
        ///    to a specific protocol. The format of the field is protocolselector:host to refer to a specific protocol or just host; to refer to any supported protocol
        ///    decided by the platform and the device. When protocolselector is specified, 
        ///    it must be one of rasagileVpn when using agileVPN Plug-In, might be any one of the native protocols which are rasipsec, rastunnel, pptp and l2tp corresponding to IKEv2, SSTP ,PPTP and L2TP, or juniper when using Juniper Pulse Service Plug-In. When connecting to a server, the platform attempts each entry in the servers list in order until one succeeds.
        ///    If it is not set, it defaults to the list of supported protocols. For correct installation, please ensure that the list does not contain leading or trailing spaces.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string ServerUrlList { get; set; }

        /// <summary>
        ///     Custom XML from 3rd party plugin.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string CustomConfiguration { get; set; }

        /// <summary>
        ///     The UWP app name of the plug-in  that will be used to connect this profile.
        ///     When 3rd party VPN connection type is specified, this cannot be empty.
        /// </summary>
        public string PluginPackageFamilyName { get; set; }
    }
}
