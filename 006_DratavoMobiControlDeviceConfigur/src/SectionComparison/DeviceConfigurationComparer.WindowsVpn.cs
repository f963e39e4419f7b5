/*
 * Provides structural equality checks for Windows VPN, wireless and related configuration model
 * types, with one private BaseComparer subclass per type, each overriding Compare(object, object).
 * Each Compare casts both arguments with as, returns true when the two references are the same
 * (both null included), false when only one is null, and otherwise joins member checks with &&.
 * Each member is passed to one of ComparePrimitives, CompareComplex, CompareAbstracts or
 * CompareEnumerables on the enclosing DeviceConfigurationComparer, so nested objects and
 * collections are judged by those shared helpers, not here. Because && short-circuits, evaluation
 * stops at the first member that differs. None of the classes holds fields, so instances carry no
 * state between calls.
 */
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone;

/// <summary>
/// This class file is generated at the build time, it will be regenerated based on the 
/// current model structure. it is a auto generated class.
/// 
/// Do not update this file manually.
/// 
/// </summary>
namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison 
{
	internal static partial class DeviceConfigurationComparer
	{
        /// <summary>
        /// Stateless comparer whose only member is the Compare override below, so one instance can
        /// serve any number of calls.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneWindowsPhoneJunosPulseConnectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // The as cast gives null both for a null argument and for an object that is not
                // this type, so the checks below treat a wrong-typed argument exactly like null;
                // two wrong-typed arguments both become null and take the reference-equality
                // branch.
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.WindowsPhoneJunosPulseConnection;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.WindowsPhoneJunosPulseConnection;
                // ReferenceEquals covers both the same instance and the both-null case, returning
                // true without reading any member.
                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                // Reached only when the references differ, so at most one side is null here; a
                // single null side means unequal, and this guard keeps the member reads below from
                // ever touching null.
                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                // True only when all 16 member checks return true. Authentication goes to
                // CompareAbstracts and ProxySettings to CompareComplex; FilterLists is passed to
                // CompareEnumerables with false as the third argument and DNSSuffixSearchList with
                // true. Example: if PluginName matches but Realm differs, the chain returns false
                // at the second check and the remaining 14 helpers are never called.
                return DeviceConfigurationComparer.ComparePrimitives(arg1.PluginName, arg2.PluginName) && DeviceConfigurationComparer.ComparePrimitives(arg1.Realm, arg2.Realm) && DeviceConfigurationComparer.ComparePrimitives(arg1.Role, arg2.Role) && DeviceConfigurationComparer.ComparePrimitives(arg1.AppId, arg2.AppId) && DeviceConfigurationComparer.ComparePrimitives(arg1.ProductUrl, arg2.ProductUrl) && DeviceConfigurationComparer.ComparePrimitives(arg1.CustomConfiguration, arg2.CustomConfiguration) && DeviceConfigurationComparer.ComparePrimitives(arg1.UniqueId, arg2.UniqueId) && DeviceConfigurationComparer.ComparePrimitives(arg1.Name, arg2.Name) && DeviceConfigurationComparer.ComparePrimitives(arg1.ServerAddress, arg2.ServerAddress) && DeviceConfigurationComparer.CompareAbstracts(arg1.Authentication, arg2.Authentication) && DeviceConfigurationComparer.CompareComplex(arg1.ProxySettings, arg2.ProxySettings) && DeviceConfigurationComparer.ComparePrimitives(arg1.DNSSuffix, arg2.DNSSuffix) && DeviceConfigurationComparer.ComparePrimitives(arg1.Polices, arg2.Polices) && DeviceConfigurationComparer.ComparePrimitives(arg1.VPNConnectionType, arg2.VPNConnectionType) && DeviceConfigurationComparer.CompareEnumerables(arg1.FilterLists, arg2.FilterLists, false) && DeviceConfigurationComparer.CompareEnumerables(arg1.DNSSuffixSearchList, arg2.DNSSuffixSearchList, true);
            }
        }

        /// <summary>
        /// Same shape as the previous comparer, with the same member list, but bound to its own
        /// model type through the cast below.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneWindowsPhonePulseSecureConnectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // An instance of the previous comparer's type gives null here, so passing it to
                // this comparer counts as unequal unless the other side is also null or unmatched.
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.WindowsPhonePulseSecureConnection;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.WindowsPhonePulseSecureConnection;
                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                // Same 16 checks in the same order as the previous comparer, with the same helper
                // for each member and the same true and false flags on the two collections. Adding
                // or removing a member in one of these chains does not change the other.
                return DeviceConfigurationComparer.ComparePrimitives(arg1.PluginName, arg2.PluginName) && DeviceConfigurationComparer.ComparePrimitives(arg1.Realm, arg2.Realm) && DeviceConfigurationComparer.ComparePrimitives(arg1.Role, arg2.Role) && DeviceConfigurationComparer.ComparePrimitives(arg1.AppId, arg2.AppId) && DeviceConfigurationComparer.ComparePrimitives(arg1.ProductUrl, arg2.ProductUrl) && DeviceConfigurationComparer.ComparePrimitives(arg1.CustomConfiguration, arg2.CustomConfiguration) && DeviceConfigurationComparer.ComparePrimitives(arg1.UniqueId, arg2.UniqueId) && DeviceConfigurationComparer.ComparePrimitives(arg1.Name, arg2.Name) && DeviceConfigurationComparer.ComparePrimitives(arg1.ServerAddress, arg2.ServerAddress) && DeviceConfigurationComparer.CompareAbstracts(arg1.Authentication, arg2.Authentication) && DeviceConfigurationComparer.CompareComplex(arg1.ProxySettings, arg2.ProxySettings) && DeviceConfigurationComparer.ComparePrimitives(arg1.DNSSuffix, arg2.DNSSuffix) && DeviceConfigurationComparer.ComparePrimitives(arg1.Polices, arg2.Polices) && DeviceConfigurationComparer.ComparePrimitives(arg1.VPNConnectionType, arg2.VPNConnectionType) && DeviceConfigurationComparer.CompareEnumerables(arg1.FilterLists, arg2.FilterLists, false) && DeviceConfigurationComparer.CompareEnumerables(arg1.DNSSuffixSearchList, arg2.DNSSuffixSearchList, true);
            }
        }

        /// <summary>
        /// Comparer whose member list has Group in place of the Realm and Role pair used by the two
        /// comparers above.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneWindowsPhoneSonicWallConnectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.WindowsPhoneSonicWallConnection;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.WindowsPhoneSonicWallConnection;
                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                // True only when all 15 checks pass: PluginName, Group, AppId, ProductUrl and
                // CustomConfiguration first, then the 10 checks shared with the plain connection
                // comparer further down. Example: two objects equal except for Group return false
                // at the second check, so Authentication, ProxySettings and both collections are
                // never compared.
                return DeviceConfigurationComparer.ComparePrimitives(arg1.PluginName, arg2.PluginName) && DeviceConfigurationComparer.ComparePrimitives(arg1.Group, arg2.Group) && DeviceConfigurationComparer.ComparePrimitives(arg1.AppId, arg2.AppId) && DeviceConfigurationComparer.ComparePrimitives(arg1.ProductUrl, arg2.ProductUrl) && DeviceConfigurationComparer.ComparePrimitives(arg1.CustomConfiguration, arg2.CustomConfiguration) && DeviceConfigurationComparer.ComparePrimitives(arg1.UniqueId, arg2.UniqueId) && DeviceConfigurationComparer.ComparePrimitives(arg1.Name, arg2.Name) && DeviceConfigurationComparer.ComparePrimitives(arg1.ServerAddress, arg2.ServerAddress) && DeviceConfigurationComparer.CompareAbstracts(arg1.Authentication, arg2.Authentication) && DeviceConfigurationComparer.CompareComplex(arg1.ProxySettings, arg2.ProxySettings) && DeviceConfigurationComparer.ComparePrimitives(arg1.DNSSuffix, arg2.DNSSuffix) && DeviceConfigurationComparer.ComparePrimitives(arg1.Polices, arg2.Polices) && DeviceConfigurationComparer.ComparePrimitives(arg1.VPNConnectionType, arg2.VPNConnectionType) && DeviceConfigurationComparer.CompareEnumerables(arg1.FilterLists, arg2.FilterLists, false) && DeviceConfigurationComparer.CompareEnumerables(arg1.DNSSuffixSearchList, arg2.DNSSuffixSearchList, true);
            }
        }

        /// <summary>
        /// Comparer with the shortest plugin member list of the connection comparers in this file.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneWindowsPhoneThirdPartyVpnConnectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.WindowsPhoneThirdPartyVpnConnection;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.WindowsPhoneThirdPartyVpnConnection;
                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                // True only when all 14 checks pass: the four plugin members PluginName, AppId,
                // ProductUrl and CustomConfiguration, then the 10 shared connection members ending
                // with FilterLists (flag false) and DNSSuffixSearchList (flag true).
                return DeviceConfigurationComparer.ComparePrimitives(arg1.PluginName, arg2.PluginName) && DeviceConfigurationComparer.ComparePrimitives(arg1.AppId, arg2.AppId) && DeviceConfigurationComparer.ComparePrimitives(arg1.ProductUrl, arg2.ProductUrl) && DeviceConfigurationComparer.ComparePrimitives(arg1.CustomConfiguration, arg2.CustomConfiguration) && DeviceConfigurationComparer.ComparePrimitives(arg1.UniqueId, arg2.UniqueId) && DeviceConfigurationComparer.ComparePrimitives(arg1.Name, arg2.Name) && DeviceConfigurationComparer.ComparePrimitives(arg1.ServerAddress, arg2.ServerAddress) && DeviceConfigurationComparer.CompareAbstracts(arg1.Authentication, arg2.Authentication) && DeviceConfigurationComparer.CompareComplex(arg1.ProxySettings, arg2.ProxySettings) && DeviceConfigurationComparer.ComparePrimitives(arg1.DNSSuffix, arg2.DNSSuffix) && DeviceConfigurationComparer.ComparePrimitives(arg1.Polices, arg2.Polices) && DeviceConfigurationComparer.ComparePrimitives(arg1.VPNConnectionType, arg2.VPNConnectionType) && DeviceConfigurationComparer.CompareEnumerables(arg1.FilterLists, arg2.FilterLists, false) && DeviceConfigurationComparer.CompareEnumerables(arg1.DNSSuffixSearchList, arg2.DNSSuffixSearchList, true);
            }
        }

        /// <summary>
        /// Compares authentication settings, the kind of value the connection comparers hand to
        /// CompareAbstracts through their Authentication member.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneWindowsVpnAuthenticationComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.WindowsVpnAuthentication;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.WindowsVpnAuthentication;
                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                // True only when all 8 checks pass; Account, Password and CertificateId all take
                // part, so two settings that differ only in Password compare unequal, failing at
                // the fourth check. EnterpriseSettings is the one member passed to CompareComplex,
                // and it is evaluated last, only after the seven primitive checks have all passed.
                return DeviceConfigurationComparer.ComparePrimitives(arg1.AuthenticationMode, arg2.AuthenticationMode) && DeviceConfigurationComparer.ComparePrimitives(arg1.UserNameFormat, arg2.UserNameFormat) && DeviceConfigurationComparer.ComparePrimitives(arg1.Account, arg2.Account) && DeviceConfigurationComparer.ComparePrimitives(arg1.Password, arg2.Password) && DeviceConfigurationComparer.ComparePrimitives(arg1.HostScheme, arg2.HostScheme) && DeviceConfigurationComparer.ComparePrimitives(arg1.RetrievalMethod, arg2.RetrievalMethod) && DeviceConfigurationComparer.ComparePrimitives(arg1.CertificateId, arg2.CertificateId) && DeviceConfigurationComparer.CompareComplex(arg1.EnterpriseSettings, arg2.EnterpriseSettings);
            }
        }

        /// <summary>
        /// Comparer for the connection type that has no plugin members at all.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneWindowsVpnConnectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.WindowsVpnConnection;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.WindowsVpnConnection;
                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                // True only when all 10 checks pass. These are the same 10 members, in the same
                // order and with the same helpers, that end every other connection chain in this
                // file; only this chain starts with UniqueId, so a UniqueId mismatch here returns
                // false before any nested object or collection is visited.
                return DeviceConfigurationComparer.ComparePrimitives(arg1.UniqueId, arg2.UniqueId) && DeviceConfigurationComparer.ComparePrimitives(arg1.Name, arg2.Name) && DeviceConfigurationComparer.ComparePrimitives(arg1.ServerAddress, arg2.ServerAddress) && DeviceConfigurationComparer.CompareAbstracts(arg1.Authentication, arg2.Authentication) && DeviceConfigurationComparer.CompareComplex(arg1.ProxySettings, arg2.ProxySettings) && DeviceConfigurationComparer.ComparePrimitives(arg1.DNSSuffix, arg2.DNSSuffix) && DeviceConfigurationComparer.ComparePrimitives(arg1.Polices, arg2.Polices) && DeviceConfigurationComparer.ComparePrimitives(arg1.VPNConnectionType, arg2.VPNConnectionType) && DeviceConfigurationComparer.CompareEnumerables(arg1.FilterLists, arg2.FilterLists, false) && DeviceConfigurationComparer.CompareEnumerables(arg1.DNSSuffixSearchList, arg2.DNSSuffixSearchList, true);
            }
        }

        /// <summary>
        /// Compares proxy settings, the kind of value the connection comparers pass to
        /// CompareComplex through ProxySettings.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneWindowsVpnProxySettingsComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.WindowsVpnProxySettings;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.WindowsVpnProxySettings;
                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                // True only when ServerMode, Address, Port and BypassForLocal all match, in that
                // order. Example: same mode and address with Port 8080 against 8081 fails at the
                // third check, and BypassForLocal is not read.
                return DeviceConfigurationComparer.ComparePrimitives(arg1.ServerMode, arg2.ServerMode) && DeviceConfigurationComparer.ComparePrimitives(arg1.Address, arg2.Address) && DeviceConfigurationComparer.ComparePrimitives(arg1.Port, arg2.Port) && DeviceConfigurationComparer.ComparePrimitives(arg1.BypassForLocal, arg2.BypassForLocal);
            }
        }

        /// <summary>
        /// Compares a whole VPN section, the container that holds the connection list.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneWindowsVpnSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.WindowsVpnSection;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.WindowsVpnSection;
                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                // True only when all 10 checks pass. Connections is compared first through
                // CompareEnumerables with false, so a differing connection list ends the chain
                // before any section-level field is read. Id, LastUpdate, OriginLogicalId and
                // ContainerId are included, so two sections with identical connections but
                // different LastUpdate values compare unequal.
                return DeviceConfigurationComparer.CompareEnumerables(arg1.Connections, arg2.Connections, false) && DeviceConfigurationComparer.ComparePrimitives(arg1.UniqueCharacteristic, arg2.UniqueCharacteristic) && DeviceConfigurationComparer.ComparePrimitives(arg1.NumberOfAccounts, arg2.NumberOfAccounts) && DeviceConfigurationComparer.ComparePrimitives(arg1.DeviceFamily, arg2.DeviceFamily) && DeviceConfigurationComparer.ComparePrimitives(arg1.Id, arg2.Id) && DeviceConfigurationComparer.ComparePrimitives(arg1.IsEnabled, arg2.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(arg1.LastUpdate, arg2.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(arg1.OriginLogicalId, arg2.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(arg1.ContainerId, arg2.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(arg1.IsNativeMdmPayload, arg2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares one wireless network entry; unlike the VPN comparers it has no member passed to
        /// CompareAbstracts.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneWirelessConnectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.WirelessConnection;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.WirelessConnection;
                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                // True only when all 18 checks pass. Authentication and Proxy go through
                // ComparePrimitives here, whereas the VPN connection chains send Authentication to
                // CompareAbstracts and ProxySettings to CompareComplex. PrivateSharedKey and the
                // PMK cache fields take part, and EnterpriseSettings, the only CompareComplex
                // member, is checked 15th, after the preceding 14 primitive checks have passed.
                return DeviceConfigurationComparer.ComparePrimitives(arg1.SSID, arg2.SSID) && DeviceConfigurationComparer.ComparePrimitives(arg1.ConnectionType, arg2.ConnectionType) && DeviceConfigurationComparer.ComparePrimitives(arg1.PhysicalNetworkType, arg2.PhysicalNetworkType) && DeviceConfigurationComparer.ComparePrimitives(arg1.PrivateNetwork, arg2.PrivateNetwork) && DeviceConfigurationComparer.ComparePrimitives(arg1.SecurityMode, arg2.SecurityMode) && DeviceConfigurationComparer.ComparePrimitives(arg1.Authentication, arg2.Authentication) && DeviceConfigurationComparer.ComparePrimitives(arg1.Encryption, arg2.Encryption) && DeviceConfigurationComparer.ComparePrimitives(arg1.PrivateSharedKey, arg2.PrivateSharedKey) && DeviceConfigurationComparer.ComparePrimitives(arg1.KeyIndex, arg2.KeyIndex) && DeviceConfigurationComparer.ComparePrimitives(arg1.PmkCacheMode, arg2.PmkCacheMode) && DeviceConfigurationComparer.ComparePrimitives(arg1.PmkCacheTtl, arg2.PmkCacheTtl) && DeviceConfigurationComparer.ComparePrimitives(arg1.PmkCacheSize, arg2.PmkCacheSize) && DeviceConfigurationComparer.ComparePrimitives(arg1.PreAuthMode, arg2.PreAuthMode) && DeviceConfigurationComparer.ComparePrimitives(arg1.PreAuthThrottle, arg2.PreAuthThrottle) && DeviceConfigurationComparer.CompareComplex(arg1.EnterpriseSettings, arg2.EnterpriseSettings) && DeviceConfigurationComparer.ComparePrimitives(arg1.AutoJoin, arg2.AutoJoin) && DeviceConfigurationComparer.ComparePrimitives(arg1.ConnectionMode, arg2.ConnectionMode) && DeviceConfigurationComparer.ComparePrimitives(arg1.Proxy, arg2.Proxy);
            }
        }

        /// <summary>
        /// Compares a whole wireless section with the same section-level member list as the VPN
        /// section comparer.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneWirelessSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.WirelessSection;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.WirelessSection;
                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                // Same 10 checks in the same order as the VPN section comparer: Connections first
                // through CompareEnumerables with false, then the nine section fields. Example:
                // sections whose Connections match but whose IsEnabled flags differ fail at the
                // sixth check, and LastUpdate onward is skipped.
                return DeviceConfigurationComparer.CompareEnumerables(arg1.Connections, arg2.Connections, false) && DeviceConfigurationComparer.ComparePrimitives(arg1.UniqueCharacteristic, arg2.UniqueCharacteristic) && DeviceConfigurationComparer.ComparePrimitives(arg1.NumberOfAccounts, arg2.NumberOfAccounts) && DeviceConfigurationComparer.ComparePrimitives(arg1.DeviceFamily, arg2.DeviceFamily) && DeviceConfigurationComparer.ComparePrimitives(arg1.Id, arg2.Id) && DeviceConfigurationComparer.ComparePrimitives(arg1.IsEnabled, arg2.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(arg1.LastUpdate, arg2.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(arg1.OriginLogicalId, arg2.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(arg1.ContainerId, arg2.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(arg1.IsNativeMdmPayload, arg2.IsNativeMdmPayload);
            }
        }
        /// <summary>
        /// Comparer for a model type in the WindowsRuntime namespace, unlike the WindowsPhone types
        /// above.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsRuntimeNetworkRoutingRuleListComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime.NetworkRoutingRuleList;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime.NetworkRoutingRuleList;
                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                // True only when DnsSuffix matches and DnsServerList passes CompareEnumerables
                // with true as the third argument, the same flag used for DNSSuffixSearchList in
                // the connection chains. An unequal DnsSuffix returns false without visiting the
                // list.
                return DeviceConfigurationComparer.ComparePrimitives(arg1.DnsSuffix, arg2.DnsSuffix) && DeviceConfigurationComparer.CompareEnumerables(arg1.DnsServerList, arg2.DnsServerList, true);
            }
        }

        /// <summary>
        /// Compares the app trigger settings that the last comparer in this file reaches through
        /// its AppTrigger member.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsRuntimeVpnAppTriggerComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime.VpnAppTrigger;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime.VpnAppTrigger;
                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                // True only when all four checks pass. ClassicAppIdList, ModernAppIdList and
                // TrustedNetworkList are passed to ComparePrimitives rather than
                // CompareEnumerables, so whatever values those members hold are judged by that
                // helper as single values; RoutingRuleList is the one member passed to
                // CompareComplex and is checked last.
                return DeviceConfigurationComparer.ComparePrimitives(arg1.ClassicAppIdList, arg2.ClassicAppIdList) && DeviceConfigurationComparer.ComparePrimitives(arg1.ModernAppIdList, arg2.ModernAppIdList) && DeviceConfigurationComparer.ComparePrimitives(arg1.TrustedNetworkList, arg2.TrustedNetworkList) && DeviceConfigurationComparer.CompareComplex(arg1.RoutingRuleList, arg2.RoutingRuleList);
            }
        }

        /// <summary>
        /// Compares one server entry, the element kind of a server list.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsRuntimeVpnServerListItemComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime.VpnServerListItem;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime.VpnServerListItem;
                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                // True only when both ServerName and FriendlyName match; a differing ServerName
                // returns false without reading FriendlyName.
                return DeviceConfigurationComparer.ComparePrimitives(arg1.ServerName, arg2.ServerName) && DeviceConfigurationComparer.ComparePrimitives(arg1.FriendlyName, arg2.FriendlyName);
            }
        }

        /// <summary>
        /// Comparer with the longest member list in this file, combining plugin and trigger
        /// settings with the shared connection members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsRuntimeWindowsRuntimeCheckpointConnectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime.WindowsRuntimeCheckpointConnection;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime.WindowsRuntimeCheckpointConnection;
                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                // True only when all 24 checks pass: 14 plugin and trigger members, then the 10
                // shared connection members. AppTrigger is passed to CompareComplex and ServerList
                // to CompareEnumerables with false, both before the shared part, so a differing
                // trigger or server list stops the chain before UniqueId is compared. Example:
                // objects equal except for Timeout fail at the fifth check and the other 19 checks
                // are skipped.
                return DeviceConfigurationComparer.ComparePrimitives(arg1.PluginAppId, arg2.PluginAppId) && DeviceConfigurationComparer.ComparePrimitives(arg1.CustomConfigurationName, arg2.CustomConfigurationName) && DeviceConfigurationComparer.ComparePrimitives(arg1.CustomConfigurationPort, arg2.CustomConfigurationPort) && DeviceConfigurationComparer.ComparePrimitives(arg1.DebugMode, arg2.DebugMode) && DeviceConfigurationComparer.ComparePrimitives(arg1.Timeout, arg2.Timeout) && DeviceConfigurationComparer.ComparePrimitives(arg1.Fingerprint, arg2.Fingerprint) && DeviceConfigurationComparer.ComparePrimitives(arg1.CustomConfigurationAuthentication, arg2.CustomConfigurationAuthentication) && DeviceConfigurationComparer.ComparePrimitives(arg1.RegistryKey, arg2.RegistryKey) && DeviceConfigurationComparer.ComparePrimitives(arg1.IsSingleSignCredential, arg2.IsSingleSignCredential) && DeviceConfigurationComparer.ComparePrimitives(arg1.IsLowCost, arg2.IsLowCost) && DeviceConfigurationComparer.ComparePrimitives(arg1.AutoTriggerEnabled, arg2.AutoTriggerEnabled) && DeviceConfigurationComparer.CompareComplex(arg1.AppTrigger, arg2.AppTrigger) && DeviceConfigurationComparer.ComparePrimitives(arg1.IdleDisconnectSeconds, arg2.IdleDisconnectSeconds) && DeviceConfigurationComparer.CompareEnumerables(arg1.ServerList, arg2.ServerList, false) && DeviceConfigurationComparer.ComparePrimitives(arg1.UniqueId, arg2.UniqueId) && DeviceConfigurationComparer.ComparePrimitives(arg1.Name, arg2.Name) && DeviceConfigurationComparer.ComparePrimitives(arg1.ServerAddress, arg2.ServerAddress) && DeviceConfigurationComparer.CompareAbstracts(arg1.Authentication, arg2.Authentication) && DeviceConfigurationComparer.CompareComplex(arg1.ProxySettings, arg2.ProxySettings) && DeviceConfigurationComparer.ComparePrimitives(arg1.DNSSuffix, arg2.DNSSuffix) && DeviceConfigurationComparer.ComparePrimitives(arg1.Polices, arg2.Polices) && DeviceConfigurationComparer.ComparePrimitives(arg1.VPNConnectionType, arg2.VPNConnectionType) && DeviceConfigurationComparer.CompareEnumerables(arg1.FilterLists, arg2.FilterLists, false) && DeviceConfigurationComparer.CompareEnumerables(arg1.DNSSuffixSearchList, arg2.DNSSuffixSearchList, true);
            }
        }
	}
}
