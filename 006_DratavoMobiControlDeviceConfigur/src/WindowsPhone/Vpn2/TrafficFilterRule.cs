using System.Runtime.Serialization;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Vpn2
{
    /// <summary>
    /// Traffic filter rule.
    /// </summary>
    public abstract class TrafficFilterRule
    {
        /// <summary>
        /// Traffic filter type.
        /// </summary>
        public abstract TrafficFilterRuleType RuleType { get; }
    }

    /// <summary>
    /// Traffic filter protocol rule.
    /// </summary>
    public abstract class TrafficFilterProtocolRule : TrafficFilterRule
    {
        /// <summary>
        /// ‘TCP’ or ‘UDP’ protocol. If not specified, matches all supported protocols.
        /// </summary>
        public InternetProtocol Protocol { get; set; }

        /// <summary>
        /// List of local port numbers or port number ranges where the tunnel is initialized.
        /// </summary>
        public string LocalPortRanges { get; set; }

        /// <summary>
        /// List of remote port numbers or port number ranges where the tunnel is to be initialized.
        /// </summary>
        public string RemotePortRanges { get; set; }

        /// <summary>
        /// List of local IP address prefixes that the VPN profile connects.
        /// </summary>
        public string LocalAddressRanges { get; set; }

        /// <summary>
        /// List of remote IP address prefixes that the VPN profile connects.
        /// </summary>
        public string RemoteAddressRanges { get; set; }
    }

    /// <summary>
    /// Traffic filters based on application XML node
    /// </summary>
    public class TrafficFilterAppRule : TrafficFilterProtocolRule
    {
        /// <summary>
        /// Traffic filter type.
        /// </summary>
        public override TrafficFilterRuleType RuleType => TrafficFilterRuleType.App;

        /// <summary>
        /// Special filtering rule for restricted Apps, which are apps that either have a special relationship with the managed device or are running on a device that is otherwise locked down. E.g. apps that only open URL and phones with silicon isolation for VPN
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public RoutingPolicyType RoutingPolicyType { get; set; }

        /// <summary>
        /// Application identifier, for example, package family name. This is ignored if the app element is listed in the traffic filter network traffic allow list.
        /// </summary>
        public string AppId { get; set; }
    }

    /// <summary>
    /// Traffic filter based on claim rules.
    /// </summary>
    public class TrafficFilterClaimsRule : TrafficFilterRule
    {
        /// <summary>
        /// Traffic filter type.
        /// </summary>
        public override TrafficFilterRuleType RuleType => TrafficFilterRuleType.Claims;

        /// <summary>
        /// Applicable for some devices or platforms, Special filtering rule(s) for restricted apps. Restricted apps have a special relationship with the managed device or are running on a device that is otherwise locked down.  For example if the machine is a kiosk or has silicon isolation for VPN (e.g apps that only open URL), then only App “and” Claims rules are considered for traffic filtering. Otherwise, App “or” Claims is considered.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public RoutingPolicyType RoutingPolicyType { get; set; }

        /// <summary>
        /// Claims that the network traffic is filtered by.
        /// </summary>
        public string Claims { get; set; }
    }

    /// <summary>
    /// Traffic filter for specific devices.
    /// </summary>
    public class TrafficFilterDeviceRule : TrafficFilterProtocolRule
    {
        /// <summary>
        /// Traffic filter type.
        /// </summary>
        public override TrafficFilterRuleType RuleType => TrafficFilterRuleType.Device;
    }
}
