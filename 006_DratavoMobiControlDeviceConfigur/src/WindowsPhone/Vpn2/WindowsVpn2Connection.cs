using System.Runtime.Serialization;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.WindowsPhone;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Vpn2
{
    /// <summary>
    /// Generation 2 Windows VPN connection.
    /// </summary>
    public abstract class WindowsVpn2Connection
    {
        /// <summary>
        ///     Actual name of the VPN profile specified by the user.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Traffic filtering policy for the VPN plugin.
        /// </summary>
        public Filters Filters { get; set; }

        /// <summary>
        ///     Edp Mode Id.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string EdpModeId { get; set; }

        /// <summary>
        ///     When true, VPN system stores the username and password the next time the user connects.
        /// </summary>
        public bool RememberCredentials { get; set; }

        /// <summary>
        ///     When true, network traffic to the local subnet bypasses the VPN.
        /// </summary>
        public bool BypassForLocal { get; set; }

        /// <summary>
        ///     When true, network traffic is routed through VPN profile and any failure in connecting to the VPN results in traffic blocking.
        /// </summary>
        public bool LockDown { get; set; }

        /// <summary>
        ///     When true, the VPN is automatically connected if any application tries to access resources (such as a web page) that would be subject to VPN routing.
        /// </summary>
        public bool AlwaysOn { get; set; }
        
        /// <summary>
        ///     This is a private network's trusted detection URL. If the URL is reachable, the client doesn't connect.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string TrustedNetworkDetection { get; set; }

        /// <summary>
        ///     Allows the administrator to set the DNS suffix(es). The DNS suffix entry should start with a dot (.) and a comma separated
        ///     string for multiple suffices .Ex: &lt;DNSSuffix&gt;.Bank1.com,.Bank2.Com&lt;/DNSSuffix&gt;. For correct installation, please ensure that the
        ///     value does not contain leading or trailing spaces.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string DNSSuffix { get; set; }

        /// <summary>
        /// Proxy configuration on the device.
        /// </summary>
        public ProxySettings ProxySettings { get; set; }

        /// <summary>
        /// Authentication mode. When TotalAuthMode is selected, PluginSpecificSettings for any other plugins are ignored.
        /// </summary>
        public WindowsVpnAuthentication Authentication { get; set; }

        /// <summary>
        /// Actual name of the profile specified by the user.
        /// </summary>
        [IgnoreDataMember]
        public string UniqueCharacteristic => Name;
    }

    /// <summary>
    ///     VPN can be configured and provisioned to support the built-in VPN protocols that the device OS supports (currently, the choices are IKEv2,
    ///     L2TP, PPTP and SSTP), and some also support choosing routing configurations and authentication handshake methods.
    /// </summary>
    public class NativeProfileConnection : WindowsVpn2Connection
    {
        /// <summary>
        ///     A semicolon-delimited ordered list of VPN servers where each entry corresponds to a specific protocol. The format of the field is
        ///     protocolselector:host to refer to a specific protocol or just host; to refer to any supported protocol decided by the platform. When
        ///     protocolselector is specified, it must be one of rasipsec, rastunnel, pptp, and l2tp corresponding to IKEv2, SSTP, PPTP and L2TP. When
        ///     connecting to a server, the platform attempts each entry in the servers list in order until one succeeds. If it is not set, it defaults
        ///     to the list of supported protocols. For correct installation, please ensure that the list does not contain leading or trailing spaces.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string Servers { get; set; }

        /// <summary>
        ///     Set Auto for protocol to be decided by the platform based on other settings including, currently, the semicolon-delimited server list.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public NativeProtocolType NativeProtocolType { get; set; }

        /// <summary>
        ///     VPN routing policy.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public RoutingPolicyType RoutingPolicyType { get; set; }
    }
}
