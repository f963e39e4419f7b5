/*
 * Decides whether two device configuration model objects hold equal settings, with one private
 * comparer per model type, each overriding Compare from BaseComparer. Every Compare casts both
 * arguments to its model type with as. It returns true when the two references are the same, which
 * includes both being null, and false when exactly one is null. Otherwise it chains member checks
 * with &&, so the first mismatch ends evaluation. Scalars go through ComparePrimitives, nested
 * objects through CompareComplex and collections through CompareEnumerables, whose third argument
 * is true or false per collection. None of the comparers declares a field; each result depends
 * only on its two arguments and those helpers.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison
{
    internal static partial class DeviceConfigurationComparer
    {
        /// <summary>
        /// Equality for iOS SCEPSection. It checks DeviceFamily, the native payload flag and the
        /// Configurations collection, then the members every section comparer here repeats: Id,
        /// IsEnabled, LastUpdate, OriginLogicalId and ContainerId. Members not named in Compare
        /// cannot affect the result.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModeliOSSCEPSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // The as operator never throws here: a null argument or an object of another type
                // simply becomes null and is handled by the two checks below.
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.SCEPSection first = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.SCEPSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.SCEPSection second = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.SCEPSection;

                // The same instance counts as equal without any member check. Both sides null
                // after the casts also lands here, so two arguments of some other type each cast
                // to null and the method returns true.
                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }

                // Only one side can be null at this point, because the both-null case has already
                // returned, so a section compared with null is unequal.
                if (first == null || second == null)
                {
                    return false;
                }

                // Seeds the chain. Each later step uses &&, so once result is false the remaining
                // helper calls are skipped; for example, a differing DeviceFamily means
                // Configurations is never walked.
                var result = ComparePrimitives(first.DeviceFamily, second.DeviceFamily);
                result = result && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload);
                // Configurations is handed to CompareEnumerables with false as its third argument,
                // the value this file uses for most collections.
                result = result && CompareEnumerables(first.Configurations, second.Configurations, false);
                result = result && ComparePrimitives(first.Id, second.Id);
                result = result && ComparePrimitives(first.IsEnabled, second.IsEnabled);
                // LastUpdate is checked like any setting, so a change to it alone can make two
                // otherwise identical sections compare unequal.
                result = result && ComparePrimitives(first.LastUpdate, second.LastUpdate);
                result = result && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId);
                result = result && ComparePrimitives(first.ContainerId, second.ContainerId);
                return result;
            }
        }
        /// <summary>
        /// Equality for iOS SecureBrowserAppSettingsSection, the longest chain in this file. It
        /// checks the application identifier, the browser restriction flags, the search URL, LDAP
        /// login and inactivity timeout, then three nested settings objects and the common section
        /// members, with DisablePrint last.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModeliOSSecureBrowserAppSettingsSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.SecureBrowserAppSettingsSection first = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.SecureBrowserAppSettingsSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.SecureBrowserAppSettingsSection second = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.SecureBrowserAppSettingsSection;

                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                // With && chaining, the first differing member stops the rest. If only
                // DisablePrint differs, every earlier check runs and the final one turns result to
                // false.
                var result = ComparePrimitives(first.DeviceFamily, second.DeviceFamily);
                result = result && ComparePrimitives(first.ApplicationIdentifier, second.ApplicationIdentifier);
                result = result && ComparePrimitives(first.ShouldIncludeCommands, second.ShouldIncludeCommands);
                result = result && ComparePrimitives(first.DisableCopyPaste, second.DisableCopyPaste);
                result = result && ComparePrimitives(first.DisableScreenCapture, second.DisableScreenCapture);
                result = result && ComparePrimitives(first.DisableDownloads, second.DisableDownloads);
                result = result && ComparePrimitives(first.DisallowSharingOfDownloadedFiles, second.DisallowSharingOfDownloadedFiles);
                result = result && ComparePrimitives(first.DisableJavaScript, second.DisableJavaScript);
                result = result && ComparePrimitives(first.DisablePopups, second.DisablePopups);
                result = result && ComparePrimitives(first.DisableCookies, second.DisableCookies);
                result = result && ComparePrimitives(first.DisableWebsiteCache, second.DisableWebsiteCache);
                result = result && ComparePrimitives(first.EnableKioskMode, second.EnableKioskMode);
                result = result && ComparePrimitives(first.DisableAutoFill, second.DisableAutoFill);
                result = result && ComparePrimitives(first.DisableSafeSearch, second.DisableSafeSearch);
                result = result && ComparePrimitives(first.DefaultSearchUrl, second.DefaultSearchUrl);
                result = result && ComparePrimitives(first.EnableLDAPLogin, second.EnableLDAPLogin);
                result = result && ComparePrimitives(first.InactivityTimeout, second.InactivityTimeout);
                // GatewaySettings, FilterSettings and BookmarkSettings go to CompareComplex
                // instead of ComparePrimitives, as the nested members of this section.
                result = result && CompareComplex(first.GatewaySettings, second.GatewaySettings);
                result = result && CompareComplex(first.FilterSettings, second.FilterSettings);
                result = result && CompareComplex(first.BookmarkSettings, second.BookmarkSettings);
                result = result && ComparePrimitives(first.Id, second.Id);
                result = result && ComparePrimitives(first.IsEnabled, second.IsEnabled);
                result = result && ComparePrimitives(first.LastUpdate, second.LastUpdate);
                result = result && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId);
                result = result && ComparePrimitives(first.ContainerId, second.ContainerId);
                // Here IsNativeMdmPayload and DisablePrint follow the common section members,
                // while in SCEPSection the payload flag comes second. Because && gives true only
                // when every step is true, the order decides only which calls run after a
                // mismatch.
                result = result && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload);
                result = result && ComparePrimitives(first.DisablePrint, second.DisablePrint);
                return result;
            }
        }
        /// <summary>
        /// Equality for iOS SsoSection: the Sso collection first, then DeviceFamily, the native
        /// payload flag and the common section members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModeliOSSsoSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.SsoSection first = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.SsoSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.SsoSection second = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.SsoSection;

                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                // Because the collection comes first, it is walked for every distinct non-null
                // pair, even when a cheaper scalar further down would already differ.
                var result = CompareEnumerables(first.Sso, second.Sso, false);
                result = result && ComparePrimitives(first.DeviceFamily, second.DeviceFamily);
                result = result && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload);
                result = result && ComparePrimitives(first.Id, second.Id);
                result = result && ComparePrimitives(first.IsEnabled, second.IsEnabled);
                result = result && ComparePrimitives(first.LastUpdate, second.LastUpdate);
                result = result && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId);
                result = result && ComparePrimitives(first.ContainerId, second.ContainerId);
                return result;
            }
        }
        /// <summary>
        /// Equality for one SubscribedCalendar entry over Description, Url, UserName, Password and
        /// UseSSL. The chain checks no Id, IsEnabled or LastUpdate, so the result depends only on
        /// these five values.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModeliOSSubscribedCalendarComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.SubscribedCalendar first = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.SubscribedCalendar;
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.SubscribedCalendar second = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.SubscribedCalendar;

                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                var result = ComparePrimitives(first.Description, second.Description);
                result = result && ComparePrimitives(first.Url, second.Url);
                result = result && ComparePrimitives(first.UserName, second.UserName);
                // Password takes part in equality, so a changed credential alone can make two
                // entries differ.
                result = result && ComparePrimitives(first.Password, second.Password);
                result = result && ComparePrimitives(first.UseSSL, second.UseSSL);
                return result;
            }
        }
        /// <summary>
        /// Equality for SubscribedCalendarSection. It checks the Calendars collection, the account
        /// members UniqueCharacteristic, NumberOfAccounts and UserSpecifiedName, DeviceFamily, the
        /// payload flag and the common section members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModeliOSSubscribedCalendarSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.SubscribedCalendarSection first = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.SubscribedCalendarSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.SubscribedCalendarSection second = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.SubscribedCalendarSection;

                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                // Calendars is checked before any scalar and is passed false as the third
                // argument. It is therefore walked whenever both sections are distinct non-null
                // objects.
                var result = CompareEnumerables(first.Calendars, second.Calendars, false);
                result = result && ComparePrimitives(first.UniqueCharacteristic, second.UniqueCharacteristic);
                // NumberOfAccounts is compared as one value, separately from the Calendars
                // collection above.
                result = result && ComparePrimitives(first.NumberOfAccounts, second.NumberOfAccounts);
                result = result && ComparePrimitives(first.DeviceFamily, second.DeviceFamily);
                result = result && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload);
                result = result && ComparePrimitives(first.UserSpecifiedName, second.UserSpecifiedName);
                result = result && ComparePrimitives(first.Id, second.Id);
                result = result && ComparePrimitives(first.IsEnabled, second.IsEnabled);
                result = result && ComparePrimitives(first.LastUpdate, second.LastUpdate);
                result = result && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId);
                result = result && ComparePrimitives(first.ContainerId, second.ContainerId);
                return result;
            }
        }
        /// <summary>
        /// Equality for UpdateScheduleSection. It checks DeviceFamily, UpdateOnConnect, the Entries
        /// collection and the common section members, with the payload flag last.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModeliOSUpdateScheduleSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.UpdateScheduleSection first = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.UpdateScheduleSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.UpdateScheduleSection second = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.UpdateScheduleSection;

                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                var result = ComparePrimitives(first.DeviceFamily, second.DeviceFamily);
                result = result && ComparePrimitives(first.UpdateOnConnect, second.UpdateOnConnect);
                // Entries sits after two cheap scalars, so a differing DeviceFamily or
                // UpdateOnConnect ends the chain before the collection is walked.
                result = result && CompareEnumerables(first.Entries, second.Entries, false);
                result = result && ComparePrimitives(first.Id, second.Id);
                result = result && ComparePrimitives(first.IsEnabled, second.IsEnabled);
                result = result && ComparePrimitives(first.LastUpdate, second.LastUpdate);
                result = result && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId);
                result = result && ComparePrimitives(first.ContainerId, second.ContainerId);
                result = result && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload);
                return result;
            }
        }
        /// <summary>
        /// Equality for VPNPerAppSection. It checks the same members in the same order as the
        /// VPNSection comparer below, so the two types are judged alike even though neither
        /// comparer calls the other; a change to one list has to be made in both to keep them
        /// matching.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModeliOSVPNPerAppSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.VPNPerAppSection first = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.VPNPerAppSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.VPNPerAppSection second = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.VPNPerAppSection;

                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                // The account members, DeviceFamily and the payload flag come before the
                // Connections collection, so any scalar mismatch among them skips the collection
                // walk.
                var result = ComparePrimitives(first.UniqueCharacteristic, second.UniqueCharacteristic);
                result = result && ComparePrimitives(first.NumberOfAccounts, second.NumberOfAccounts);
                result = result && ComparePrimitives(first.DeviceFamily, second.DeviceFamily);
                result = result && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload);
                result = result && ComparePrimitives(first.UserSpecifiedName, second.UserSpecifiedName);
                // Connections is passed false as the third argument, the same value the VPNSection
                // and WirelessSection comparers use for their Connections.
                result = result && CompareEnumerables(first.Connections, second.Connections, false);
                result = result && ComparePrimitives(first.Id, second.Id);
                result = result && ComparePrimitives(first.IsEnabled, second.IsEnabled);
                result = result && ComparePrimitives(first.LastUpdate, second.LastUpdate);
                result = result && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId);
                result = result && ComparePrimitives(first.ContainerId, second.ContainerId);
                return result;
            }
        }
        /// <summary>
        /// Equality for VPNSection. It checks the account members, DeviceFamily, the payload flag,
        /// the Connections collection and the common section members, in the order the
        /// VPNPerAppSection comparer uses.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModeliOSVPNSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.VPNSection first = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.VPNSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.VPNSection second = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.VPNSection;

                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                var result = ComparePrimitives(first.UniqueCharacteristic, second.UniqueCharacteristic);
                result = result && ComparePrimitives(first.NumberOfAccounts, second.NumberOfAccounts);
                result = result && ComparePrimitives(first.DeviceFamily, second.DeviceFamily);
                result = result && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload);
                result = result && ComparePrimitives(first.UserSpecifiedName, second.UserSpecifiedName);
                // A difference inside Connections stops the chain here, before Id or LastUpdate
                // are read.
                result = result && CompareEnumerables(first.Connections, second.Connections, false);
                result = result && ComparePrimitives(first.Id, second.Id);
                result = result && ComparePrimitives(first.IsEnabled, second.IsEnabled);
                result = result && ComparePrimitives(first.LastUpdate, second.LastUpdate);
                result = result && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId);
                result = result && ComparePrimitives(first.ContainerId, second.ContainerId);
                return result;
            }
        }
        /// <summary>
        /// Equality for one WebClip entry, using seven members from Removable through Notes. The
        /// chain checks no Id, IsEnabled or LastUpdate, so two clips with equal values in these
        /// seven compare alike wherever they come from.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModeliOSWebClipComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.WebClip first = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.WebClip;
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.WebClip second = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.WebClip;

                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                var result = ComparePrimitives(first.Removable, second.Removable);
                result = result && ComparePrimitives(first.FullScreen, second.FullScreen);
                result = result && ComparePrimitives(first.SuppressEffects, second.SuppressEffects);
                result = result && ComparePrimitives(first.Label, second.Label);
                result = result && ComparePrimitives(first.URL, second.URL);
                // IconFileId is compared as a single value through ComparePrimitives, not as a
                // nested object through CompareComplex.
                result = result && ComparePrimitives(first.IconFileId, second.IconFileId);
                result = result && ComparePrimitives(first.Notes, second.Notes);
                return result;
            }
        }
        /// <summary>
        /// Equality for WebClipSection: the WebClips collection first, then the account members,
        /// DeviceFamily, the payload flag and the common section members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModeliOSWebClipSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.WebClipSection first = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.WebClipSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.WebClipSection second = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.WebClipSection;

                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                // WebClips is compared before any scalar, so a mismatch in this collection ends
                // the chain before UniqueCharacteristic or Id are read.
                var result = CompareEnumerables(first.WebClips, second.WebClips, false);
                result = result && ComparePrimitives(first.UniqueCharacteristic, second.UniqueCharacteristic);
                result = result && ComparePrimitives(first.NumberOfAccounts, second.NumberOfAccounts);
                result = result && ComparePrimitives(first.DeviceFamily, second.DeviceFamily);
                result = result && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload);
                result = result && ComparePrimitives(first.UserSpecifiedName, second.UserSpecifiedName);
                result = result && ComparePrimitives(first.Id, second.Id);
                result = result && ComparePrimitives(first.IsEnabled, second.IsEnabled);
                result = result && ComparePrimitives(first.LastUpdate, second.LastUpdate);
                result = result && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId);
                result = result && ComparePrimitives(first.ContainerId, second.ContainerId);
                return result;
            }
        }
        /// <summary>
        /// Equality for WebContentFilterSection. It checks the two filter switches, three
        /// collections, DeviceFamily, the payload flag and the common section members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModeliOSWebContentFilterSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.WebContentFilterSection first = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.WebContentFilterSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.WebContentFilterSection second = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.WebContentFilterSection;

                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                // AutoFilterEnabled and FilterMode come first, so a different mode ends the check
                // before any of the three collections is walked.
                var result = ComparePrimitives(first.AutoFilterEnabled, second.AutoFilterEnabled);
                result = result && ComparePrimitives(first.FilterMode, second.FilterMode);
                // PermittedURLs and BlacklistedURLs pass true as the third argument, while
                // WhitelistedBookmarks passes false. The two URL lists and the bookmark list
                // therefore reach CompareEnumerables with different settings of that flag.
                result = result && CompareEnumerables(first.PermittedURLs, second.PermittedURLs, true);
                result = result && CompareEnumerables(first.WhitelistedBookmarks, second.WhitelistedBookmarks, false);
                result = result && CompareEnumerables(first.BlacklistedURLs, second.BlacklistedURLs, true);
                result = result && ComparePrimitives(first.DeviceFamily, second.DeviceFamily);
                result = result && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload);
                result = result && ComparePrimitives(first.Id, second.Id);
                result = result && ComparePrimitives(first.IsEnabled, second.IsEnabled);
                result = result && ComparePrimitives(first.LastUpdate, second.LastUpdate);
                result = result && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId);
                result = result && ComparePrimitives(first.ContainerId, second.ContainerId);
                return result;
            }
        }
        /// <summary>
        /// Equality for one WirelessConnection. It covers the network identity, security, proxy,
        /// auto-join and priority members, the hotspot and roaming members, three collections and
        /// DisplayOperator. The chain checks no Id or LastUpdate.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModeliOSWirelessConnectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.WirelessConnection first = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.WirelessConnection;
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.WirelessConnection second = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.WirelessConnection;

                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                // SSID is checked first, so two different networks are told apart before the
                // nested EnterpriseSettings and ProxyServer objects are compared.
                var result = ComparePrimitives(first.SSID, second.SSID);
                result = result && ComparePrimitives(first.PrivateNetwork, second.PrivateNetwork);
                result = result && ComparePrimitives(first.SecurityMode, second.SecurityMode);
                result = result && ComparePrimitives(first.PrivateSharedKey, second.PrivateSharedKey);
                // EnterpriseSettings, and ProxyServer further down, go to CompareComplex.
                // ProxyServerMode and ProxyConfigurationAddress, checked between them, are
                // compared as separate scalars.
                result = result && CompareComplex(first.EnterpriseSettings, second.EnterpriseSettings);
                result = result && ComparePrimitives(first.ProxyServerMode, second.ProxyServerMode);
                result = result && ComparePrimitives(first.ProxyConfigurationAddress, second.ProxyConfigurationAddress);
                result = result && CompareComplex(first.ProxyServer, second.ProxyServer);
                result = result && ComparePrimitives(first.AutoJoin, second.AutoJoin);
                result = result && ComparePrimitives(first.NetworkPriority, second.NetworkPriority);
                result = result && ComparePrimitives(first.IsHotspot, second.IsHotspot);
                result = result && ComparePrimitives(first.DomainName, second.DomainName);
                result = result && ComparePrimitives(first.HESSID, second.HESSID);
                result = result && ComparePrimitives(first.IsRoamingEnabled, second.IsRoamingEnabled);
                // RoamingOrganizationIdentifiers and NetworkAccessIdentifiers pass true as the
                // third argument, while MobileCode passes false.
                result = result && CompareEnumerables(first.RoamingOrganizationIdentifiers, second.RoamingOrganizationIdentifiers, true);
                result = result && CompareEnumerables(first.NetworkAccessIdentifiers, second.NetworkAccessIdentifiers, true);
                result = result && CompareEnumerables(first.MobileCode, second.MobileCode, false);
                result = result && ComparePrimitives(first.DisplayOperator, second.DisplayOperator);
                return result;
            }
        }
        /// <summary>
        /// Equality for WirelessSection. It checks the Connections collection first, then the
        /// account members, DeviceFamily, the payload flag and the common section members.
        /// UserSpecifiedName is not among them, unlike the VPN and WebClip section comparers.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModeliOSWirelessSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.WirelessSection first = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.WirelessSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.iOS.WirelessSection second = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.WirelessSection;

                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                // Connections leads the chain with false as the third argument, so it is walked
                // for every distinct non-null pair.
                var result = CompareEnumerables(first.Connections, second.Connections, false);
                result = result && ComparePrimitives(first.UniqueCharacteristic, second.UniqueCharacteristic);
                result = result && ComparePrimitives(first.NumberOfAccounts, second.NumberOfAccounts);
                result = result && ComparePrimitives(first.DeviceFamily, second.DeviceFamily);
                result = result && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload);
                result = result && ComparePrimitives(first.Id, second.Id);
                result = result && ComparePrimitives(first.IsEnabled, second.IsEnabled);
                result = result && ComparePrimitives(first.LastUpdate, second.LastUpdate);
                result = result && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId);
                result = result && ComparePrimitives(first.ContainerId, second.ContainerId);
                return result;
            }
        }
        /// <summary>
        /// Equality for LDAPSearch using only Description, Scope and SearchBase.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelLDAPSearchComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // The type is named without the iOS qualification the comparers above use, so it
                // resolves through the enclosing namespaces or imports.
                LDAPSearch first = obj1 as LDAPSearch;
                LDAPSearch second = obj2 as LDAPSearch;

                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                var result = ComparePrimitives(first.Description, second.Description);
                result = result && ComparePrimitives(first.Scope, second.Scope);
                result = result && ComparePrimitives(first.SearchBase, second.SearchBase);
                return result;
            }
        }
        /// <summary>
        /// Equality for LockdownMenuItem over DisplayName, ProgramPath, ProgramImage,
        /// LaunchOnStartup and UseApplicationIcon.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelLockdownMenuItemComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                LockdownMenuItem first = obj1 as LockdownMenuItem;
                LockdownMenuItem second = obj2 as LockdownMenuItem;

                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                var result = ComparePrimitives(first.DisplayName, second.DisplayName);
                result = result && ComparePrimitives(first.ProgramPath, second.ProgramPath);
                // ProgramImage goes through ComparePrimitives like its neighbours, not through
                // CompareComplex.
                result = result && ComparePrimitives(first.ProgramImage, second.ProgramImage);
                result = result && ComparePrimitives(first.LaunchOnStartup, second.LaunchOnStartup);
                result = result && ComparePrimitives(first.UseApplicationIcon, second.UseApplicationIcon);
                return result;
            }
        }
        /// <summary>
        /// Equality for OutOfContactSection: the OutOfContactEventActions collection, the common
        /// section members, then DeviceFamily and the payload flag.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelOutOfContactSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                OutOfContactSection first = obj1 as OutOfContactSection;
                OutOfContactSection second = obj2 as OutOfContactSection;

                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                // The event actions collection is passed false as the third argument. Being first,
                // it is walked before any scalar for every distinct non-null pair.
                var result = CompareEnumerables(first.OutOfContactEventActions, second.OutOfContactEventActions, false);
                result = result && ComparePrimitives(first.Id, second.Id);
                result = result && ComparePrimitives(first.IsEnabled, second.IsEnabled);
                result = result && ComparePrimitives(first.LastUpdate, second.LastUpdate);
                result = result && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId);
                result = result && ComparePrimitives(first.ContainerId, second.ContainerId);
                // DeviceFamily and IsNativeMdmPayload come last here. Their position changes only
                // which calls run after a mismatch, not when the result is true.
                result = result && ComparePrimitives(first.DeviceFamily, second.DeviceFamily);
                result = result && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload);
                return result;
            }
        }
    }
}
