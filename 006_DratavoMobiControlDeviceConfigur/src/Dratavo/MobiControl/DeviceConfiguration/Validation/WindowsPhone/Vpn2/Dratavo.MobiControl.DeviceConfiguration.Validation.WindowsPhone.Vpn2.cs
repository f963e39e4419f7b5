using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Vpn2;
using Dratavo.Utilities.Extensions;
using Dratavo.MobiControl.Entities;
using ProxySettings = Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Vpn2.ProxySettings;


namespace Dratavo.MobiControl.DeviceConfiguration.Validation.WindowsPhone.Vpn2
{
    /// <summary>
    /// Extension methods used for validating Vpn 2.0 settings.
    /// </summary>
    public static class ValidationExtensions
    {
        /// <summary>
        /// Validates a <see cref="WindowsVpn2Connection"/> instance. In case of validation errors corresponding <see cref="DeviceConfigurationValidationException"/> objects will be constructed and returned. Otherwise returns an empty list.
        /// </summary>
        /// <param name="connection">The connection to validate. Cannot be null.</param>
        /// <returns>An enumerated list of <see cref="DeviceConfigurationValidationException"/> objects. Will never return null.</returns>
        public static IEnumerable<DeviceConfigurationValidationException> Validate(this WindowsVpn2Connection connection)
        {
            // Because this method is an iterator, nothing below runs until the caller enumerates
            // the result. A null connection then yields an empty sequence rather than throwing.
            if (connection != null)
            {
                // Holds one lazy sequence per validated part. The nested Validate calls are also
                // iterators, so their checks only run when the loop at the end enumerates them.
                var exceptions = new List<IEnumerable<DeviceConfigurationValidationException>>();

                //Validate both native and third party profile settings
                if (connection is NativeProfileConnection)
                    exceptions.Add((connection as NativeProfileConnection).Validate());
                else if (connection is ThirdPartyConnection)
                    exceptions.Add((connection as ThirdPartyConnection).Validate());
                // A connection with no proxy settings produces no proxy errors. Within the proxy
                // settings, the mode decides which fields are required.
                if (connection.ProxySettings != null)
                    exceptions.Add(connection.ProxySettings.Validate());

                //Validate Filter settings
                if (connection.Filters != null)
                {
                    // Each list entry adds its own sequence, so errors keep the list order and one
                    // entry can report several problems. A null entry adds an empty sequence,
                    // because each entry validator checks for null itself.
                    if (connection.Filters.AppTriggerList != null)
                        connection.Filters.AppTriggerList.DoForEach(a => exceptions.Add(a.Validate()));
                    // Route entries only check that the address is present and is a single IP
                    // address.
                    if (connection.Filters.RouteList != null)
                        connection.Filters.RouteList.DoForEach(r => exceptions.Add(r.Validate()));
                    // Each domain entry requires the domain name, the DNS servers and the web
                    // proxy servers, so a partly filled entry reports each missing field
                    // separately.
                    if (connection.Filters.DomainNameInformationList != null)
                        connection.Filters.DomainNameInformationList.DoForEach(d => exceptions.Add(d.Validate()));
                    // Traffic filter lists are optional as a whole, but every entry in them must
                    // fill in all of its address and port fields.
                    if (connection.Filters.TrafficFilterAppList != null)
                        connection.Filters.TrafficFilterAppList.DoForEach(a => exceptions.Add(a.Validate()));
                    if (connection.Filters.TrafficFilterDeviceList != null)
                        connection.Filters.TrafficFilterDeviceList.DoForEach(d => exceptions.Add(d.Validate()));
                    if (connection.Filters.TrafficFilterClaimsList != null)
                        connection.Filters.TrafficFilterClaimsList.DoForEach(c => exceptions.Add(c.Validate()));
                }

                // Errors come out in a fixed order: the profile-type errors first, then proxy,
                // then app triggers, routes, domain information, app filters, device filters and
                // claims. Callers that show the first error see one from that order.
                foreach (var item in exceptions)
                {
                    // A check that passes contributes null. Those nulls are dropped here, so an
                    // entry with no problems adds nothing to the result.
                    foreach (var e2 in item.Where(e => e != null))
                    {
                        yield return e2;
                    }
                }
            }
        }

        /// <summary>
        /// Validates a <see cref="NativeProfileConnection"/> instance. In case of validation errors corresponding <see cref="DeviceConfigurationValidationException"/> objects will be constructed and returned. Otherwise returns an empty list.
        /// </summary>
        /// <param name="connection">The connection to validate. Cannot be null.</param>
        /// <returns>An enumerated list of <see cref="DeviceConfigurationValidationException"/> objects. Will never return null.</returns>
        public static IEnumerable<DeviceConfigurationValidationException> Validate(this NativeProfileConnection connection)
        {
            // A null connection yields no errors. Because of the iterator, this check only runs
            // when the result is enumerated.
            if (connection != null)
            {
                // The name, DNS suffix and trusted network checks are shared with third-party
                // profiles, so both kinds report them the same way and ahead of their
                // type-specific errors.
                IEnumerable<DeviceConfigurationValidationException> exceptions = ValidateCommonSettings(connection);
                // ToArray runs all server checks once, right here. Later enumeration then does not
                // repeat them.
                exceptions = exceptions.Concat(new[] {
                    connection.Servers.Validate(CommonValidationConstraint.Mandatory, DeviceConfigurationValidationException.WindowsVpn2VpnServerMandatoryField),
                    connection.Servers.Validate(CommonValidationConstraint.FqdnOrIpAddressList, DeviceConfigurationValidationException.WindowsVpn2VpnServerInvalidValue),
                }).ToArray();

                // IKEv2 combined with MS-CHAPv2 authentication is rejected as unsupported, even
                // when every field is otherwise valid. This error always follows the server
                // errors.
                if (connection.NativeProtocolType == NativeProtocolType.Ikev2 && connection.Authentication.AuthenticationMode == VPNAuthenticationMode.MsChapV2)
                    exceptions = exceptions.Concat(new[] {
                        DeviceConfigurationValidationException.WindowsVpn2MschapV2NotSupported(),
                    }).ToArray();

                // Null entries from passing checks are filtered out, so a fully valid native
                // profile yields nothing.
                foreach (var item in exceptions.Where(e => e != null))
                {
                    yield return item;
                }
            }
        }

        /// <summary>
        /// Validates a <see cref="ThirdPartyConnection"/> instance. In case of validation errors corresponding <see cref="DeviceConfigurationValidationException"/> objects will be constructed and returned. Otherwise returns an empty list.
        /// </summary>
        /// <param name="connection">The connection to validate. Cannot be null.</param>
        /// <returns>An enumerated list of <see cref="DeviceConfigurationValidationException"/> objects. Will never return null.</returns>
        public static IEnumerable<DeviceConfigurationValidationException> Validate(this ThirdPartyConnection connection)
        {
            // A null connection yields no errors.
            if (connection != null)
            {
                // Third-party profiles use the same common checks as native ones. Their server
                // list also accepts URLs, which native server lists do not.
                IEnumerable<DeviceConfigurationValidationException> exceptions = ValidateCommonSettings(connection);
                // The plugin package family name is required, and it must also be a valid package
                // family name. An empty name therefore produces the missing-field error, and
                // possibly the format error as well, depending on the constraint check.
                exceptions = exceptions.Concat(new[] {
                    connection.ServerUrlList.Validate(CommonValidationConstraint.Mandatory, DeviceConfigurationValidationException.WindowsVpn2VpnServerMandatoryField),
                    connection.ServerUrlList.Validate(CommonValidationConstraint.FqdnOrUrlOrIpAddressList, DeviceConfigurationValidationException.WindowsVpn2VpnServerInvalidValue),
                    connection.PluginPackageFamilyName.Validate(CommonValidationConstraint.Mandatory, DeviceConfigurationValidationException.WindowsVpn2PluginPackageMissingMandatoryField),
                    connection.PluginPackageFamilyName.Validate(CommonValidationConstraint.PackageFamilyName, DeviceConfigurationValidationException.WindowsVpn2PluginPackageInvalidValue),
                }).ToArray();

                // Passing checks leave null slots, and those are skipped here.
                foreach (var item in exceptions.Where(e => e != null))
                {
                    yield return item;
                }
            }
        }

        /// <summary>
        /// This runs eagerly and returns one slot per check, with null for each check that passed.
        /// The name must be present and must be a valid host name. The DNS suffix and trusted
        /// network detection are only checked against their format constraint, with no Mandatory
        /// check.
        /// </summary>
        private static DeviceConfigurationValidationException[] ValidateCommonSettings(WindowsVpn2Connection connection)
        {
            // The order of this array sets the order of the common errors: name missing, name
            // invalid, DNS suffix, then trusted network.
            return new[] {
                connection.Name.Validate(CommonValidationConstraint.Mandatory, DeviceConfigurationValidationException.WindowsVpn2VpnNameMissingMandatoryField),
                connection.Name.Validate(CommonValidationConstraint.HostName, DeviceConfigurationValidationException.WindowsVpn2VpnNameInvalidValue),
                connection.DNSSuffix.Validate(CommonValidationConstraint.DnsSuffixOrFqdn, DeviceConfigurationValidationException.WindowsVpn2DnsSuffixInvalidValue),
                connection.TrustedNetworkDetection.Validate(CommonValidationConstraint.FqdnOrIpAddress, DeviceConfigurationValidationException.WindowsVpn2TrustedNetworkDetectionInvalidValue)
            };
        }

        /// <summary>
        /// Validates a <see cref="ProxySettings"/> instance. In case of validation errors corresponding <see cref="DeviceConfigurationValidationException"/> objects will be constructed and returned. Otherwise returns an empty list.
        /// </summary>
        /// <param name="proxy">The proxy settings to validate. Cannot be null.</param>
        /// <returns>An enumerated list of <see cref="DeviceConfigurationValidationException"/> objects. Will never return null.</returns>
        public static IEnumerable<DeviceConfigurationValidationException> Validate(this ProxySettings proxy)
        {
            // When the mode is None, no proxy fields are checked, so stale values left in the
            // other proxy fields cause no errors.
            if (proxy != null && proxy.ServerMode != ProxyServerMode.None)
            {
                // Stays null for any mode other than the two handled below. The guard further down
                // relies on that.
                DeviceConfigurationValidationException[] exceptions = null;
                // In auto-config mode only the URL is required; the server field is ignored.
                if (proxy.ServerMode == ProxyServerMode.AutoConfigUrl)
                {
                    exceptions = new[] {
                        proxy.AutoConfigUrl.Validate(CommonValidationConstraint.Mandatory, DeviceConfigurationValidationException.WindowsVpn2AutoConfigUrlMissingMandatoryField),
                        proxy.AutoConfigUrl.Validate(CommonValidationConstraint.Url, DeviceConfigurationValidationException.WindowsVpn2AutoConfigUrlInvalidValue),
                    };
                }
                else if (proxy.ServerMode == ProxyServerMode.ProxyServer)
                {
                    // In proxy server mode only the server is required, and it must be a single
                    // FQDN or IP address. The auto-config URL is ignored.
                    exceptions = new[] {
                        proxy.Server.Validate(CommonValidationConstraint.Mandatory, DeviceConfigurationValidationException.WindowsVpn2ProxyServerMissingMandatoryField),
                        proxy.Server.Validate(CommonValidationConstraint.FqdnOrIpAddress, DeviceConfigurationValidationException.WindowsVpn2ProxyServerInvalidValue),
                    };
                }
                
                // Covers modes that have no field checks, so the method yields nothing for them
                // instead of failing on a null array.
                if (exceptions != null)
                {
                    // Null slots come from checks that passed.
                    foreach (var item in exceptions.Where(e => e != null))
                    {
                        yield return item;
                    }
                }
            }
        }

        /// <summary>
        /// Validates a <see cref="AppTriggerListEntry"/> instance. In case of validation errors corresponding <see cref="DeviceConfigurationValidationException"/> objects will be constructed and returned. Otherwise returns an empty list.
        /// </summary>
        /// <param name="appTrigger">The AppTrigger setting to validate. Cannot be null.</param>
        /// <returns>An enumerated list of <see cref="DeviceConfigurationValidationException"/> objects. Will never return null.</returns>
        public static IEnumerable<DeviceConfigurationValidationException> Validate(this AppTriggerListEntry appTrigger)
        {
            // A null trigger entry yields no errors.
            if (appTrigger != null)
            {
                // The package family name is checked first for presence and then for format.
                var exceptions = new[] {
                    appTrigger.AppIdPfn.Validate(CommonValidationConstraint.Mandatory, DeviceConfigurationValidationException.WindowsVpn2AppTriggersAppIdPfnMissingMandatoryField),
                    appTrigger.AppIdPfn.Validate(CommonValidationConstraint.PackageFamilyName, DeviceConfigurationValidationException.WindowsVpn2AppTriggersAppIdPfnInvalidValue),
                };

                // Only the checks that failed are returned.
                foreach (var item in exceptions.Where(e => e != null))
                {
                    yield return item;
                }
            }
        }

        /// <summary>
        /// Validates a <see cref="RouteListEntry"/> instance. In case of validation errors corresponding <see cref="DeviceConfigurationValidationException"/> objects will be constructed and returned. Otherwise returns an empty list.
        /// </summary>
        /// <param name="route">The route to validate. Cannot be null.</param>
        /// <returns>An enumerated list of <see cref="DeviceConfigurationValidationException"/> objects. Will never return null.</returns>
        public static IEnumerable<DeviceConfigurationValidationException> Validate(this RouteListEntry route)
        {
            // A null route entry yields no errors.
            if (route != null)
            {
                // The address must be present and must be a single IP address, not a list.
                var exceptions = new[] {
                    route.Address.Validate(CommonValidationConstraint.Mandatory, DeviceConfigurationValidationException.WindowsVpn2RoutesAddressMissingMandatoryField),
                    route.Address.Validate(CommonValidationConstraint.IpAddress, DeviceConfigurationValidationException.WindowsVpn2RoutesAddressInvalidValue),
                };

                // Only the checks that failed are returned.
                foreach (var item in exceptions.Where(e => e != null))
                {
                    yield return item;
                }
            }
        }

        /// <summary>
        /// Validates a <see cref="DomainNameInformationListEntry"/> instance. In case of validation errors corresponding <see cref="DeviceConfigurationValidationException"/> objects will be constructed and returned. Otherwise returns an empty list.
        /// </summary>
        /// <param name="domainInfo">The domain name infoormation to validate. Cannot be null.</param>
        /// <returns>An enumerated list of <see cref="DeviceConfigurationValidationException"/> objects. Will never return null.</returns>
        public static IEnumerable<DeviceConfigurationValidationException> Validate(this DomainNameInformationListEntry domainInfo)
        {
            // A null domain entry yields no errors.
            if (domainInfo != null)
            {
                // Each of the three fields needs a Mandatory check and a format check. DNS servers
                // and web proxy servers must both be IP address lists.
                var exceptions = new[] {
                    domainInfo.DomainName.Validate(CommonValidationConstraint.Mandatory, DeviceConfigurationValidationException.WindowsVpn2DomainNameMissingMandatoryField),
                    domainInfo.DomainName.Validate(CommonValidationConstraint.DnsSuffixOrFqdn, DeviceConfigurationValidationException.WindowsVpn2DomainNameInvalidValue),
                    domainInfo.DnsServers.Validate(CommonValidationConstraint.Mandatory, DeviceConfigurationValidationException.WindowsVpn2DnsServersMissingMandatoryField),
                    domainInfo.DnsServers.Validate(CommonValidationConstraint.IpAddressList, DeviceConfigurationValidationException.WindowsVpn2DnsServersInvalidValue),
                    domainInfo.WebProxyServers.Validate(CommonValidationConstraint.Mandatory, DeviceConfigurationValidationException.WindowsVpn2WebProxyServersMissingMandatoryField),
                    domainInfo.WebProxyServers.Validate(CommonValidationConstraint.IpAddressList, DeviceConfigurationValidationException.WindowsVpn2WebProxyServersInvalidValue),
                };

                // Only the checks that failed are returned.
                foreach (var item in exceptions.Where(e => e != null))
                {
                    yield return item;
                }
            }
        }

        /// <summary>
        /// Validates a <see cref="TrafficFilterAppRule"/> instance. In case of validation errors corresponding <see cref="DeviceConfigurationValidationException"/> objects will be constructed and returned. Otherwise returns an empty list.
        /// </summary>
        /// <param name="appRule">The application based traffic filter to validate. Cannot be null.</param>
        /// <returns>An enumerated list of <see cref="DeviceConfigurationValidationException"/> objects. Will never return null.</returns>
        public static IEnumerable<DeviceConfigurationValidationException> Validate(this TrafficFilterAppRule appRule)
        {
            // A null app rule yields no errors.
            if (appRule != null)
            {
                // Every address and port field of an app rule is mandatory. The address fields
                // must be IP address lists and the port fields must be port range lists.
                var exceptions = new[] {
                    appRule.AppId.Validate(CommonValidationConstraint.Mandatory, DeviceConfigurationValidationException.WindowsVpn2AppTrafficAppIdMissingMandatoryField),
                    appRule.AppId.Validate(CommonValidationConstraint.PackageFamilyName, DeviceConfigurationValidationException.WindowsVpn2AppTrafficAppIdInvalidValue),
                    appRule.LocalAddressRanges.Validate(CommonValidationConstraint.Mandatory, DeviceConfigurationValidationException.WindowsVpn2AppTrafficLocalAddressRangesMissingMandatoryField),
                    appRule.LocalAddressRanges.Validate(CommonValidationConstraint.IpAddressList, DeviceConfigurationValidationException.WindowsVpn2AppTrafficLocalAddressRangesInvalidValue),
                    appRule.LocalPortRanges.Validate(CommonValidationConstraint.Mandatory, DeviceConfigurationValidationException.WindowsVpn2AppTrafficLocalPortRangesMissingMandatoryField),
                    appRule.LocalPortRanges.Validate(CommonValidationConstraint.PortRangeList, DeviceConfigurationValidationException.WindowsVpn2AppTrafficLocalPortRangesInvalidValue),
                    appRule.RemoteAddressRanges.Validate(CommonValidationConstraint.Mandatory, DeviceConfigurationValidationException.WindowsVpn2AppTrafficRemoteAddressRangesMissingMandatoryField),
                    appRule.RemoteAddressRanges.Validate(CommonValidationConstraint.IpAddressList, DeviceConfigurationValidationException.WindowsVpn2AppTrafficRemoteAddressRangesInvalidValue),
                    appRule.RemotePortRanges.Validate(CommonValidationConstraint.Mandatory, DeviceConfigurationValidationException.WindowsVpn2AppTrafficRemotePortRangesMissingMandatoryField),
                    appRule.RemotePortRanges.Validate(CommonValidationConstraint.PortRangeList, DeviceConfigurationValidationException.WindowsVpn2AppTrafficRemotePortRangesInvalidValue),
                };

                // Only the checks that failed are returned.
                foreach (var item in exceptions.Where(e => e != null))
                {
                    yield return item;
                }
            }
        }

        /// <summary>
        /// Validates a <see cref="TrafficFilterDeviceRule"/> instance. In case of validation errors corresponding <see cref="DeviceConfigurationValidationException"/> objects will be constructed and returned. Otherwise returns an empty list.
        /// </summary>
        /// <param name="deviceRule">The device based traffic filter to validate. Cannot be null.</param>
        /// <returns>An enumerated list of <see cref="DeviceConfigurationValidationException"/> objects. Will never return null.</returns>
        public static IEnumerable<DeviceConfigurationValidationException> Validate(this TrafficFilterDeviceRule deviceRule)
        {
            // A null device rule yields no errors.
            if (deviceRule != null)
            {
                // This matches the app rule checks but has no application id. All four range
                // fields are mandatory.
                var exceptions = new[] {
                    deviceRule.LocalAddressRanges.Validate(CommonValidationConstraint.Mandatory, DeviceConfigurationValidationException.WindowsVpn2DeviceTrafficLocalAddressRangesMissingMandatoryField),
                    deviceRule.LocalAddressRanges.Validate(CommonValidationConstraint.IpAddressList, DeviceConfigurationValidationException.WindowsVpn2DeviceTrafficLocalAddressRangesInvalidValue),
                    deviceRule.LocalPortRanges.Validate(CommonValidationConstraint.Mandatory, DeviceConfigurationValidationException.WindowsVpn2DeviceTrafficLocalPortRangesMissingMandatoryField),
                    deviceRule.LocalPortRanges.Validate(CommonValidationConstraint.PortRangeList, DeviceConfigurationValidationException.WindowsVpn2DeviceTrafficLocalPortRangesInvalidValue),
                    deviceRule.RemoteAddressRanges.Validate(CommonValidationConstraint.Mandatory, DeviceConfigurationValidationException.WindowsVpn2DeviceTrafficRemoteAddressRangesMissingMandatoryField),
                    deviceRule.RemoteAddressRanges.Validate(CommonValidationConstraint.IpAddressList, DeviceConfigurationValidationException.WindowsVpn2DeviceTrafficRemoteAddressRangesInvalidValue),
                    deviceRule.RemotePortRanges.Validate(CommonValidationConstraint.Mandatory, DeviceConfigurationValidationException.WindowsVpn2DeviceTrafficRemotePortRangesMissingMandatoryField),
                    deviceRule.RemotePortRanges.Validate(CommonValidationConstraint.PortRangeList, DeviceConfigurationValidationException.WindowsVpn2DeviceTrafficRemotePortRangesInvalidValue),
                };

                // Only the checks that failed are returned.
                foreach (var item in exceptions.Where(e => e != null))
                {
                    yield return item;
                }
            }
        }

        /// <summary>
        /// Validates a <see cref="TrafficFilterClaimsRule"/> instance. In case of validation errors corresponding <see cref="DeviceConfigurationValidationException"/> objects will be constructed and returned. Otherwise returns an empty list.
        /// </summary>
        /// <param name="claim">The claim based traffic filter to validate. Cannot be null.</param>
        /// <returns>An enumerated list of <see cref="DeviceConfigurationValidationException"/> objects. Will never return null.</returns>
        public static IEnumerable<DeviceConfigurationValidationException> Validate(this TrafficFilterClaimsRule claim)
        {
            // A null claims rule yields no errors.
            if (claim != null)
            {
                // Only presence is checked here; the content of the claims is not validated.
                var exceptions = new[] {
                    claim.Claims.Validate(CommonValidationConstraint.Mandatory, DeviceConfigurationValidationException.WindowsVpn2ClaimsClaimsMissingMandatoryField),
                };

                // Only a missing-claims error can be returned.
                foreach (var item in exceptions.Where(e => e != null))
                {
                    yield return item;
                }
            }
        }
    }
}
