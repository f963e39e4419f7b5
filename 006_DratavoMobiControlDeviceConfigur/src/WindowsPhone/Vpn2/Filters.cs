using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Vpn2
{
    /// <summary>
    ///     Second generation VPN filters support creation of a per-profile filter policy. The filter policy consists of destination
    ///     networks, claim-based conditions and applications. If none of the filters
    ///     are enabled, all outbound network connections from the Windows Phone device is subject to VPN routing, and uses the default VPN route (if
    ///     any). If one or more filters are present, the network connections that match the filter triggers the VPN connection and are subject to VPN
    ///     routing.
    /// </summary>
    public class Filters
    {
        /// <summary>
        ///     An ordered list of apps, identified by their package family name, that trigger this VPN on creation of a new TCP stream. For correct
        ///     installation, please ensure that the list does not contain leading or trailing spaces.
        /// </summary>
        public IEnumerable<AppTriggerListEntry> AppTriggerList { get; set; }

        /// <summary>
        ///     An ordered list of routes for subnets and IP address prefix lengths that are routed over this VPN. For correct installation, please ensure
        ///     that the list does not contain leading or trailing spaces. Note that routeList includes default routes from the VPN server.
        /// </summary>
        public IEnumerable<RouteListEntry> RouteList { get; set; }

        /// <summary>
        ///     An ordered list of sub-namespace rules for the Name Resolution Policy Table, consisting of domain names for the sub-namespaces that include
        ///     this VPN profile as a possible connection when using the Name Resolution Policy rules.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public IEnumerable<DomainNameInformationListEntry> DomainNameInformationList { get; set; }

        /// <summary>
        ///     An ordered list of network traffic filters, for filtering by supported network protocol. Other traffic filter settings available are local
        ///     and remote port numbers or port number ranges, and the local and remote IP addresses. Only TCP and UDP protocols are supported by the
        ///     routing engine. Note that trafficFilter options are mutually exclusive with the host, app, and claim filter options outside of this option.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public IEnumerable<TrafficFilterDeviceRule> TrafficFilterDeviceList { get; set; }

        /// <summary>
        ///     An ordered list of network traffic filters, for filtering applications. Other traffic filter settings available are local and remote port numbers or port
        ///     number ranges, the local and remote IP addresses and the protocol type.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public IEnumerable<TrafficFilterAppRule> TrafficFilterAppList { get; set; }

        /// <summary>
        ///     An ordered list of network traffic filters, based on the claims specified in the Windows Information Protection (WIP) policy.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public IEnumerable<TrafficFilterClaimsRule> TrafficFilterClaimsList { get; set; }
    }
}
