/*
 * Decides whether two Windows Phone configuration objects hold equal settings, with one private
 * comparer per model type: an update-schedule section, the Vpn2 section and its connections,
 * filters and rules, and the older Windows Phone VPN connections. Each comparer derives from
 * BaseComparer and overrides Compare(Object, Object). It casts both arguments to its model type,
 * settles identity and null cases first, and then joins field checks with && in a fixed order.
 * Single values go to ComparePrimitives, nested objects to CompareComplex, Authentication to
 * CompareAbstracts, and collections to CompareEnumerables.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Vpn2;

    static internal partial class DeviceConfigurationComparer
    {
        /// <summary>
        /// Compares two update-schedule sections by their schedule settings, their Entries
        /// collection and the section metadata fields that WindowsVpn2Section is also compared on.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneUpdateScheduleSectionComparer : BaseComparer
        {
            /// <summary>
            /// Returns true only when both arguments are the same reference, or when every listed
            /// field matches. As in every comparer in this class, &amp;&amp; stops at the first
            /// mismatch, so later and costlier checks such as the Entries collection run only when
            /// all earlier fields agree.
            /// </summary>
            public override Boolean Compare(Object obj1, Object obj2)
            {                  
                // The as cast yields null instead of throwing when the argument is not an
                // UpdateScheduleSection. A wrong-typed argument is therefore handled by the null
                // checks below.
                Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.UpdateScheduleSection val1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.UpdateScheduleSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.UpdateScheduleSection val2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.UpdateScheduleSection;
                
                // Catches both the same instance and two nulls; this includes two arguments that
                // both failed the cast. Either way the result is true and no field is read.
                if (ReferenceEquals(val1, val2))
                {
                    return true;
                }
                // Only reached when the references differ, so exactly one side being null means
                // the two cannot be equal.
                if (val1 == null || val2 == null)
                {
                    return false;
                }   
                
                // Example: PollIntervalSeconds of 300 against 600 returns false at once, without
                // reaching Entries or the metadata. Because Id, LastUpdate and ContainerId are
                // compared as well, two sections with identical schedules but different identity
                // or timestamps still compare unequal.
                return ComparePrimitives(val1.PollIntervalSeconds, val2.PollIntervalSeconds)

                    && ComparePrimitives(val1.DeviceFamily, val2.DeviceFamily)

                    && ComparePrimitives(val1.UpdateOnConnect, val2.UpdateOnConnect)

                    && CompareEnumerables(val1.Entries, val2.Entries, false)

                    && ComparePrimitives(val1.Id, val2.Id)

                    && ComparePrimitives(val1.IsEnabled, val2.IsEnabled)

                    && ComparePrimitives(val1.LastUpdate, val2.LastUpdate)

                    && ComparePrimitives( val1.OriginLogicalId, val2.OriginLogicalId)

                    && ComparePrimitives(val1.ContainerId, val2.ContainerId)

                    && ComparePrimitives(val1.IsNativeMdmPayload, val2.IsNativeMdmPayload);                     
            }
        }
        /// <summary>
        /// Compares app-trigger list entries; their equality rests on the single AppIdPfn value.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneVpn2AppTriggerListEntryComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {                  
                AppTriggerListEntry val1 = obj1 as AppTriggerListEntry;
                AppTriggerListEntry val2 = obj2 as AppTriggerListEntry;
                
                if (ReferenceEquals(val1, val2))
                {
                    return true;
                }
                if (val1 == null || val2 == null)
                {
                    return false;
                }   
                
                // Any other data an AppTriggerListEntry carries is ignored, so two entries with
                // the same AppIdPfn count as equal.
                return ComparePrimitives(val1.AppIdPfn, val2.AppIdPfn);
                     
            }
        }
        /// <summary>
        /// Compares domain-name information entries on the domain name and the DNS and web proxy
        /// server values that belong to it.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneVpn2DomainNameInformationListEntryComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {                  
                DomainNameInformationListEntry val1 = obj1 as DomainNameInformationListEntry;
                DomainNameInformationListEntry val2 = obj2 as DomainNameInformationListEntry;
                
                if (ReferenceEquals(val1, val2))
                {
                    return true;
                }
                if (val1 == null || val2 == null)
                {
                    return false;
                }   
                
                // DnsServers and WebProxyServers go through ComparePrimitives rather than
                // CompareEnumerables, so each is handled as one value by that helper, whatever its
                // type. The domain name is checked first, so entries for different domains fail
                // before their server values are looked at.
                return ComparePrimitives(val1.DomainName, val2.DomainName)

                    && ComparePrimitives(val1.DnsServers, val2.DnsServers)

                    && ComparePrimitives(val1.WebProxyServers, val2.WebProxyServers);                     
            }
        }
        /// <summary>
        /// Compares Filters objects, which are made up only of six lists; this comparer checks no
        /// scalar field.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneVpn2FiltersComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {                  
                Filters val1 = obj1 as Filters;
                Filters val2 = obj2 as Filters;
                
                if (ReferenceEquals(val1, val2))
                {
                    return true;
                }
                if (val1 == null || val2 == null)
                {
                    return false;
                }   
                
                // Each list goes to CompareEnumerables with false, and the lists are checked in a
                // fixed order. A difference in AppTriggerList ends the comparison before RouteList
                // or any traffic-filter list is examined. Two Filters whose six lists all compare
                // equal are equal.
                return CompareEnumerables(val1.AppTriggerList, val2.AppTriggerList, false)

                    && CompareEnumerables(val1.RouteList, val2.RouteList, false)

                    && CompareEnumerables(val1.DomainNameInformationList, val2.DomainNameInformationList, false)

                    && CompareEnumerables(val1.TrafficFilterDeviceList, val2.TrafficFilterDeviceList, false)

                    && CompareEnumerables(val1.TrafficFilterAppList, val2.TrafficFilterAppList, false)

                    && CompareEnumerables(val1.TrafficFilterClaimsList, val2.TrafficFilterClaimsList, false);                     
            }
        }
        /// <summary>
        /// Compares native-protocol Vpn2 connections. It checks the server, protocol and
        /// routing-policy values, then the twelve connection fields that the WindowsVpn2Connection
        /// comparer also checks.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneVpn2NativeProfileConnectionComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {                  
                NativeProfileConnection val1 = obj1 as NativeProfileConnection;
                NativeProfileConnection val2 = obj2 as NativeProfileConnection;
                
                if (ReferenceEquals(val1, val2))
                {
                    return true;
                }
                if (val1 == null || val2 == null)
                {
                    return false;
                }   
                
                // Servers, NativeProtocolType and RoutingPolicyType come first. From Name to
                // UniqueCharacteristic the sequence matches the WindowsVpn2Connection comparer
                // exactly. Filters and ProxySettings are handed to CompareComplex, and
                // Authentication to CompareAbstracts. A connection field added to that shared
                // sequence has to be added here, in the ThirdPartyConnection comparer and in the
                // WindowsVpn2Connection comparer to be compared everywhere.
                return ComparePrimitives(val1.Servers, val2.Servers)

                    && ComparePrimitives(val1.NativeProtocolType, val2.NativeProtocolType)

                    && ComparePrimitives(val1.RoutingPolicyType, val2.RoutingPolicyType)

                    && ComparePrimitives(val1.Name, val2.Name)

                    && CompareComplex(val1.Filters, val2.Filters)

                    && ComparePrimitives(val1.EdpModeId, val2.EdpModeId)

                    && ComparePrimitives(val1.RememberCredentials, val2.RememberCredentials)

                    && ComparePrimitives(val1.BypassForLocal, val2.BypassForLocal)

                    && ComparePrimitives(val1.LockDown, val2.LockDown)

                    && ComparePrimitives(val1.AlwaysOn, val2.AlwaysOn)

                    && ComparePrimitives(val1.TrustedNetworkDetection, val2.TrustedNetworkDetection)

                    && ComparePrimitives(val1.DNSSuffix, val2.DNSSuffix)

                    && CompareComplex(val1.ProxySettings, val2.ProxySettings)

                    && CompareAbstracts(val1.Authentication, val2.Authentication)

                    && ComparePrimitives( val1.UniqueCharacteristic, val2.UniqueCharacteristic);
                                        
            }
        }
        /// <summary>
        /// Compares Vpn2 proxy settings on the mode, server, port and auto-configuration address.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneVpn2ProxySettingsComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {                  
                ProxySettings val1 = obj1 as ProxySettings;
                ProxySettings val2 = obj2 as ProxySettings;
                
                if (ReferenceEquals(val1, val2))
                {
                    return true;
                }
                if (val1 == null || val2 == null)
                {
                    return false;
                }   
                
                // ServerMode is checked before the addresses. Example: equal Server values with
                // Port 8080 against 3128 still return false at the Port check, and AutoConfigUrl
                // is never read.
                return ComparePrimitives(val1.ServerMode, val2.ServerMode)

                    && ComparePrimitives(val1.Server, val2.Server)

                    && ComparePrimitives(val1.Port, val2.Port)

                    && ComparePrimitives(val1.AutoConfigUrl, val2.AutoConfigUrl);
            }
        }
        /// <summary>
        /// Compares route entries, which are equal only when both the address and the prefix size
        /// match.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneVpn2RouteListEntryComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {                  
                RouteListEntry val1 = obj1 as RouteListEntry;
                RouteListEntry val2 = obj2 as RouteListEntry;
                
                if (ReferenceEquals(val1, val2))
                {
                    return true;
                }
                if (val1 == null || val2 == null)
                {
                    return false;
                }   
                
                return ComparePrimitives(val1.Address, val2.Address)

                    && ComparePrimitives(val1.PrefixSize, val2.PrefixSize);                     
            }
        }
        /// <summary>
        /// Compares third-party plugin Vpn2 connections. It checks four plugin-specific values,
        /// then the same twelve connection fields as the native and WindowsVpn2Connection
        /// comparers.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneVpn2ThirdPartyConnectionComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {                  
                ThirdPartyConnection val1 = obj1 as ThirdPartyConnection;
                ThirdPartyConnection val2 = obj2 as ThirdPartyConnection;
                
                if (ReferenceEquals(val1, val2))
                {
                    return true;
                }
                if (val1 == null || val2 == null)
                {
                    return false;
                }   
                
                // PluginType, ServerUrlList, CustomConfiguration and PluginPackageFamilyName are
                // each compared as single values through ComparePrimitives. The shared connection
                // block follows, starting at Name, in the same order as in the other two
                // connection comparers.
                return ComparePrimitives(val1.PluginType, val2.PluginType)

                    && ComparePrimitives(val1.ServerUrlList, val2.ServerUrlList)

                    && ComparePrimitives(val1.CustomConfiguration, val2.CustomConfiguration)

                    && ComparePrimitives(val1.PluginPackageFamilyName, val2.PluginPackageFamilyName)

                    && ComparePrimitives(val1.Name, val2.Name)

                    && CompareComplex(val1.Filters, val2.Filters)

                    && ComparePrimitives(val1.EdpModeId, val2.EdpModeId)

                    && ComparePrimitives(val1.RememberCredentials, val2.RememberCredentials)

                    && ComparePrimitives(val1.BypassForLocal, val2.BypassForLocal)

                    && ComparePrimitives(val1.LockDown, val2.LockDown)

                    && ComparePrimitives(val1.AlwaysOn, val2.AlwaysOn)

                    && ComparePrimitives(val1.TrustedNetworkDetection, val2.TrustedNetworkDetection)

                    && ComparePrimitives(val1.DNSSuffix, val2.DNSSuffix)

                    && CompareComplex(val1.ProxySettings, val2.ProxySettings)

                    && CompareAbstracts(val1.Authentication, val2.Authentication)

                    && ComparePrimitives( val1.UniqueCharacteristic, val2.UniqueCharacteristic);
                                        
            }
        }
        /// <summary>
        /// Compares app traffic-filter rules on rule type, routing policy, the app and the
        /// protocol, and on the four port and address range values.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneVpn2TrafficFilterAppRuleComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {                  
                TrafficFilterAppRule val1 = obj1 as TrafficFilterAppRule;
                TrafficFilterAppRule val2 = obj2 as TrafficFilterAppRule;
                
                if (ReferenceEquals(val1, val2))
                {
                    return true;
                }
                if (val1 == null || val2 == null)
                {
                    return false;
                }   
                
                // The range values are passed to ComparePrimitives as whole values, so a rule
                // matches another only when each range field compares equal as one value. RuleType
                // and RoutingPolicyType are checked first.
                return ComparePrimitives(val1.RuleType, val2.RuleType)

                    && ComparePrimitives(val1.RoutingPolicyType, val2.RoutingPolicyType)

                    && ComparePrimitives(val1.AppId, val2.AppId)

                    && ComparePrimitives(val1.Protocol, val2.Protocol)

                    && ComparePrimitives(val1.LocalPortRanges, val2.LocalPortRanges)

                    && ComparePrimitives(val1.RemotePortRanges, val2.RemotePortRanges)

                    && ComparePrimitives(val1.LocalAddressRanges, val2.LocalAddressRanges)

                    && ComparePrimitives(val1.RemoteAddressRanges, val2.RemoteAddressRanges);                     
            }
        }
        /// <summary>
        /// Compares claims traffic-filter rules on rule type, routing policy and the Claims value.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneVpn2TrafficFilterClaimsRuleComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {                  
                TrafficFilterClaimsRule val1 = obj1 as TrafficFilterClaimsRule;
                TrafficFilterClaimsRule val2 = obj2 as TrafficFilterClaimsRule;
                
                if (ReferenceEquals(val1, val2))
                {
                    return true;
                }
                if (val1 == null || val2 == null)
                {
                    return false;
                }   
                
                // Claims is compared as one value through ComparePrimitives, after the rule type
                // and routing policy agree.
                return ComparePrimitives(val1.RuleType, val2.RuleType)

                    && ComparePrimitives(val1.RoutingPolicyType, val2.RoutingPolicyType)

                    && ComparePrimitives(val1.Claims, val2.Claims);                     
            }
        }
        /// <summary>
        /// Compares device traffic-filter rules. Apart from RoutingPolicyType and AppId, which this
        /// comparer does not check, the fields are the same as those of the app-rule comparer.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneVpn2TrafficFilterDeviceRuleComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {                  
                TrafficFilterDeviceRule val1 = obj1 as TrafficFilterDeviceRule;
                TrafficFilterDeviceRule val2 = obj2 as TrafficFilterDeviceRule;
                
                if (ReferenceEquals(val1, val2))
                {
                    return true;
                }
                if (val1 == null || val2 == null)
                {
                    return false;
                }   
                
                // Two device rules that share a protocol and all four range values are equal
                // whatever else they carry, because no other field enters the result.
                return ComparePrimitives(val1.RuleType, val2.RuleType)

                    && ComparePrimitives(val1.Protocol, val2.Protocol)

                    && ComparePrimitives(val1.LocalPortRanges, val2.LocalPortRanges)

                    && ComparePrimitives(val1.RemotePortRanges, val2.RemotePortRanges)

                    && ComparePrimitives(val1.LocalAddressRanges, val2.LocalAddressRanges)

                    && ComparePrimitives(val1.RemoteAddressRanges, val2.RemoteAddressRanges);                     
            }
        }
        /// <summary>
        /// Compares Vpn2 connections on the twelve fields that the native and third-party
        /// connection comparers also check, in the same order.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneVpn2WindowsVpn2ConnectionComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {                  
                WindowsVpn2Connection val1 = obj1 as WindowsVpn2Connection;
                WindowsVpn2Connection val2 = obj2 as WindowsVpn2Connection;
                
                if (ReferenceEquals(val1, val2))
                {
                    return true;
                }
                if (val1 == null || val2 == null)
                {
                    return false;
                }   
                
                // Name is checked first, so connections with different names fail before the
                // nested Filters and ProxySettings objects are compared. Authentication goes
                // through CompareAbstracts rather than CompareComplex.
                return ComparePrimitives(val1.Name, val2.Name)

                    && CompareComplex(val1.Filters, val2.Filters)

                    && ComparePrimitives(val1.EdpModeId, val2.EdpModeId)

                    && ComparePrimitives(val1.RememberCredentials, val2.RememberCredentials)

                    && ComparePrimitives(val1.BypassForLocal, val2.BypassForLocal)

                    && ComparePrimitives(val1.LockDown, val2.LockDown)

                    && ComparePrimitives(val1.AlwaysOn, val2.AlwaysOn)

                    && ComparePrimitives(val1.TrustedNetworkDetection, val2.TrustedNetworkDetection)

                    && ComparePrimitives(val1.DNSSuffix, val2.DNSSuffix)

                    && CompareComplex(val1.ProxySettings, val2.ProxySettings)

                    && CompareAbstracts(val1.Authentication, val2.Authentication)

                    && ComparePrimitives( val1.UniqueCharacteristic, val2.UniqueCharacteristic);
                                        
            }
        }
        /// <summary>
        /// Compares Vpn2 sections: the Connections collection, two section-level values and the
        /// seven metadata fields that the update-schedule comparer also checks.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneVpn2WindowsVpn2SectionComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {                  
                WindowsVpn2Section val1 = obj1 as WindowsVpn2Section;
                WindowsVpn2Section val2 = obj2 as WindowsVpn2Section;
                
                if (ReferenceEquals(val1, val2))
                {
                    return true;
                }
                if (val1 == null || val2 == null)
                {
                    return false;
                }   
                
                // Connections is compared first, with false passed to CompareEnumerables. A
                // section whose connections differ therefore fails before its metadata is read. As
                // with the update-schedule section, equal content with a different Id, LastUpdate
                // or ContainerId still yields false.
                return CompareEnumerables(val1.Connections, val2.Connections, false)

                    && ComparePrimitives(val1.UniqueCharacteristic, val2.UniqueCharacteristic)

                    && ComparePrimitives(val1.NumberOfAccounts, val2.NumberOfAccounts)

                    && ComparePrimitives(val1.DeviceFamily, val2.DeviceFamily)

                    && ComparePrimitives(val1.Id, val2.Id)

                    && ComparePrimitives(val1.IsEnabled, val2.IsEnabled)

                    && ComparePrimitives(val1.LastUpdate, val2.LastUpdate)

                    && ComparePrimitives( val1.OriginLogicalId, val2.OriginLogicalId)

                    && ComparePrimitives(val1.ContainerId, val2.ContainerId)

                    && ComparePrimitives(val1.IsNativeMdmPayload, val2.IsNativeMdmPayload);                     
            }
        }
        /// <summary>
        /// Compares VPN filter list items on the list type, content, app name and status.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneVpnFilterListItemComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {                  
                VpnFilterListItem val1 = obj1 as VpnFilterListItem;
                VpnFilterListItem val2 = obj2 as VpnFilterListItem;
                
                if (ReferenceEquals(val1, val2))
                {
                    return true;
                }
                if (val1 == null || val2 == null)
                {
                    return false;
                }   
                
                // All four fields are single values. ListType is checked first, so items from
                // different list types never reach the Content comparison.
                return ComparePrimitives(val1.ListType, val2.ListType)

                    && ComparePrimitives(val1.Content, val2.Content)

                    && ComparePrimitives(val1.AppName, val2.AppName)

                    && ComparePrimitives(val1.Status, val2.Status);                     
            }
        }
        /// <summary>
        /// Compares Checkpoint Mobile connections on fourteen values. The F5 SSL comparer checks
        /// the same fourteen in the same order, and the IKEv2 comparer checks the last ten.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneWindowsPhoneCheckpointMobileConnectionComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {                  
                WindowsPhoneCheckpointMobileConnection val1 = obj1 as WindowsPhoneCheckpointMobileConnection;
                WindowsPhoneCheckpointMobileConnection val2 = obj2 as WindowsPhoneCheckpointMobileConnection;
                
                if (ReferenceEquals(val1, val2))
                {
                    return true;
                }
                if (val1 == null || val2 == null)
                {
                    return false;
                }   
                
                // FilterLists passes false to CompareEnumerables, while DNSSuffixSearchList passes
                // true; across this class, DNSSuffixSearchList is the only collection compared
                // with true. What that flag changes is decided inside CompareEnumerables.
                // DNSSuffix, by contrast, is compared as a single value through ComparePrimitives.
                return ComparePrimitives(val1.PluginName, val2.PluginName)

                    && ComparePrimitives(val1.AppId, val2.AppId)

                    && ComparePrimitives(val1.ProductUrl, val2.ProductUrl)

                    && ComparePrimitives(val1.CustomConfiguration, val2.CustomConfiguration)

                    && ComparePrimitives(val1.UniqueId, val2.UniqueId)

                    && ComparePrimitives(val1.Name, val2.Name)

                    && ComparePrimitives(val1.ServerAddress, val2.ServerAddress)

                    && CompareAbstracts(val1.Authentication, val2.Authentication)

                    && CompareComplex(val1.ProxySettings, val2.ProxySettings)

                    && ComparePrimitives(val1.DNSSuffix, val2.DNSSuffix)

                    && ComparePrimitives(val1.Polices, val2.Polices)

                    && ComparePrimitives(val1.VPNConnectionType, val2.VPNConnectionType)

                    && CompareEnumerables(val1.FilterLists, val2.FilterLists, false)

                    && CompareEnumerables(val1.DNSSuffixSearchList, val2.DNSSuffixSearchList, true);                     
            }
        }
        /// <summary>
        /// Compares F5 SSL connections; the comparisons are identical to those of the Checkpoint
        /// Mobile comparer, one for one.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneWindowsPhoneF5SslConnectionComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {                  
                WindowsPhoneF5SslConnection val1 = obj1 as WindowsPhoneF5SslConnection;
                WindowsPhoneF5SslConnection val2 = obj2 as WindowsPhoneF5SslConnection;
                
                if (ReferenceEquals(val1, val2))
                {
                    return true;
                }
                if (val1 == null || val2 == null)
                {
                    return false;
                }   
                
                // Because this list matches the Checkpoint one exactly, a field added to either
                // connection type has to be added in both comparers, and where shared, in the
                // IKEv2 comparer.
                return ComparePrimitives(val1.PluginName, val2.PluginName)

                    && ComparePrimitives(val1.AppId, val2.AppId)

                    && ComparePrimitives(val1.ProductUrl, val2.ProductUrl)

                    && ComparePrimitives(val1.CustomConfiguration, val2.CustomConfiguration)

                    && ComparePrimitives(val1.UniqueId, val2.UniqueId)

                    && ComparePrimitives(val1.Name, val2.Name)

                    && ComparePrimitives(val1.ServerAddress, val2.ServerAddress)

                    && CompareAbstracts(val1.Authentication, val2.Authentication)

                    && CompareComplex(val1.ProxySettings, val2.ProxySettings)

                    && ComparePrimitives(val1.DNSSuffix, val2.DNSSuffix)

                    && ComparePrimitives(val1.Polices, val2.Polices)

                    && ComparePrimitives(val1.VPNConnectionType, val2.VPNConnectionType)

                    && CompareEnumerables(val1.FilterLists, val2.FilterLists, false)

                    && CompareEnumerables(val1.DNSSuffixSearchList, val2.DNSSuffixSearchList, true);                     
            }
        }
        /// <summary>
        /// Compares IKEv2 connections. It checks the ten values from UniqueId onward that the
        /// plugin-based connection comparers also check, and none of their plugin fields.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneWindowsPhoneIkev2ConnectionComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {                  
                WindowsPhoneIkev2Connection val1 = obj1 as WindowsPhoneIkev2Connection;
                WindowsPhoneIkev2Connection val2 = obj2 as WindowsPhoneIkev2Connection;
                
                if (ReferenceEquals(val1, val2))
                {
                    return true;
                }
                if (val1 == null || val2 == null)
                {
                    return false;
                }   
                
                // UniqueId comes first, so connections with different identifiers fail at once. As
                // in the plugin comparers, DNSSuffixSearchList is compared with true and
                // FilterLists with false.
                return ComparePrimitives( val1.UniqueId, val2.UniqueId)

                    && ComparePrimitives(val1.Name, val2.Name)

                    && ComparePrimitives(val1.ServerAddress, val2.ServerAddress)

                    && CompareAbstracts(val1.Authentication, val2.Authentication)

                    && CompareComplex(val1.ProxySettings, val2.ProxySettings)

                    && ComparePrimitives(val1.DNSSuffix, val2.DNSSuffix)

                    && ComparePrimitives(val1.Polices, val2.Polices)

                    && ComparePrimitives(val1.VPNConnectionType, val2.VPNConnectionType)

                    && CompareEnumerables(val1.FilterLists, val2.FilterLists, false)

                    && CompareEnumerables(val1.DNSSuffixSearchList, val2.DNSSuffixSearchList, true);                     
            }
        }
    }
}
