/*
 * Holds equality comparers for Samsung Android configuration sections and two of their parts. Each
 * comparer is nested in DeviceConfigurationComparer and derives from BaseComparer. Every Compare
 * override casts both arguments to its one model type with as, settles the identity and null cases
 * first, then chains field checks with && so the first differing field returns false. Single
 * values go through ComparePrimitives, lists go through CompareEnumerables with a boolean flag
 * chosen per list, and nested objects go through CompareComplex, all inherited helpers. Each
 * section comparer also checks the bookkeeping fields Id, IsEnabled, LastUpdate, OriginLogicalId,
 * ContainerId and IsNativeMdmPayload.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison
{
    internal static partial class DeviceConfigurationComparer
    {
        private partial class DratavoMobiControlDeviceConfigurationModelAndroidSamsungAgentSettingsSectionComparer : BaseComparer
        {
        }

        /// <summary>
        /// Decides whether two AndroidWorkBrowserSection values hold the same browser policy and
        /// the same section bookkeeping.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungAndroidWorkBrowserSectionComparer : BaseComparer
        {
            /// <summary>
            /// Overrides BaseComparer.Compare, which takes object. An argument of any other type
            /// becomes null after the casts below instead of causing an error.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                // The as operator yields null rather than throwing when obj1 is not an
                // AndroidWorkBrowserSection, so a mismatched argument falls into the null checks
                // that follow.
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkBrowserSection o1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkBrowserSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkBrowserSection o2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkBrowserSection;
                // This covers both the same instance and both sides null. For example,
                // Compare(null, null) returns true, and so does a call with two strings, because
                // both casts give null.
                if (object.ReferenceEquals(o1, o2))
                {
                    return true;
                }
                // This is reached with a null only when exactly one side is null, since the
                // both-null case has already returned. A section compared against null, or against
                // a value of another type, is therefore unequal.
                if (o1 == null || o2 == null)
                {
                    return false;
                }
                // The browser settings are checked first, then DeviceFamily and the bookkeeping
                // fields. Because && stops at the first false, two sections that differ only in
                // DisableIncognitoMode return false after a single call, and the remaining getters
                // are never read.
                return ComparePrimitives(o1.DisableIncognitoMode, o2.DisableIncognitoMode) && ComparePrimitives(o1.DisableLocationTracking, o2.DisableLocationTracking) && ComparePrimitives(o1.DisableJavaScript, o2.DisableJavaScript) && ComparePrimitives(o1.DisableAutofill, o2.DisableAutofill) && ComparePrimitives(o1.DisablePopups, o2.DisablePopups) && ComparePrimitives(o1.DisableBookmarkEdit, o2.DisableBookmarkEdit) && ComparePrimitives(o1.EnforceSafeSearch, o2.EnforceSafeSearch) && ComparePrimitives(o1.DisableBrowserHistory, o2.DisableBrowserHistory) && ComparePrimitives(o1.DisablePasswordManagement, o2.DisablePasswordManagement) && ComparePrimitives(o1.DefaultSearchProvider, o2.DefaultSearchProvider) && ComparePrimitives(o1.EnableTranslation, o2.EnableTranslation) && ComparePrimitives(o1.DisableDataCompression, o2.DisableDataCompression) && ComparePrimitives(o1.AllowCookies, o2.AllowCookies) && ComparePrimitives(o1.DisableSearchSuggestions, o2.DisableSearchSuggestions) && ComparePrimitives(o1.DisablePrefetching, o2.DisablePrefetching) && ComparePrimitives(o1.DeviceFamily, o2.DeviceFamily) && ComparePrimitives(o1.Id, o2.Id) && ComparePrimitives(o1.IsEnabled, o2.IsEnabled) && ComparePrimitives(o1.LastUpdate, o2.LastUpdate) && ComparePrimitives(o1.OriginLogicalId, o2.OriginLogicalId) && ComparePrimitives(o1.ContainerId, o2.ContainerId) && ComparePrimitives(o1.IsNativeMdmPayload, o2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares two Chrome web filter sections, whose content is the two URL lists plus the
        /// shared bookkeeping.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungAndroidWorkChromeWebFilterPolicySectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkChromeWebFilterPolicySection o1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkChromeWebFilterPolicySection;
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkChromeWebFilterPolicySection o2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkChromeWebFilterPolicySection;
                if (object.ReferenceEquals(o1, o2))
                {
                    return true;
                }
                if (o1 == null || o2 == null)
                {
                    return false;
                }
                // Blacklist and Whitelist are passed to CompareEnumerables with true. The same
                // flag is used for ProxyBypassList and Exceptions, while Controls, Connections and
                // ContentRepositories pass false. Both lists are checked before any single value,
                // so a list difference ends the comparison before DeviceFamily is read.
                return CompareEnumerables(o1.Blacklist, o2.Blacklist, true) && CompareEnumerables(o1.Whitelist, o2.Whitelist, true) && ComparePrimitives(o1.DeviceFamily, o2.DeviceFamily) && ComparePrimitives(o1.Id, o2.Id) && ComparePrimitives(o1.IsEnabled, o2.IsEnabled) && ComparePrimitives(o1.LastUpdate, o2.LastUpdate) && ComparePrimitives(o1.OriginLogicalId, o2.OriginLogicalId) && ComparePrimitives(o1.ContainerId, o2.ContainerId) && ComparePrimitives(o1.IsNativeMdmPayload, o2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares two Chrome proxy sections by mode, server, PAC address and bypass list.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungAndroidWorkChromeWebProxySectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkChromeWebProxySection o1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkChromeWebProxySection;
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkChromeWebProxySection o2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkChromeWebProxySection;
                if (object.ReferenceEquals(o1, o2))
                {
                    return true;
                }
                if (o1 == null || o2 == null)
                {
                    return false;
                }
                // Host, port and PAC address are compared as single values and the bypass list as
                // a list. For example, sections that differ only in ProxyServerPort, 8080 against
                // 3128, fail at the third of twelve checks, and the last nine are skipped.
                return ComparePrimitives(o1.ChromeProxyMode, o2.ChromeProxyMode) && ComparePrimitives(o1.ProxyServerHost, o2.ProxyServerHost) && ComparePrimitives(o1.ProxyServerPort, o2.ProxyServerPort) && ComparePrimitives(o1.ProxyPacUrl, o2.ProxyPacUrl) && CompareEnumerables(o1.ProxyBypassList, o2.ProxyBypassList, true) && ComparePrimitives(o1.DeviceFamily, o2.DeviceFamily) && ComparePrimitives(o1.Id, o2.Id) && ComparePrimitives(o1.IsEnabled, o2.IsEnabled) && ComparePrimitives(o1.LastUpdate, o2.LastUpdate) && ComparePrimitives(o1.OriginLogicalId, o2.OriginLogicalId) && ComparePrimitives(o1.ContainerId, o2.ContainerId) && ComparePrimitives(o1.IsNativeMdmPayload, o2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares two feature control sections, the widest comparer in this file, one clause per
        /// restriction or state value.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungAndroidWorkFeatureControlSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkFeatureControlSection o1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkFeatureControlSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkFeatureControlSection o2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkFeatureControlSection;
                if (object.ReferenceEquals(o1, o2))
                {
                    return true;
                }
                if (o1 == null || o2 == null)
                {
                    return false;
                }
                // Every feature flag and state value, such as DataRoamingState, BluetoothState,
                // WifiState and LocationAccuracy, goes through ComparePrimitives; DeviceFamily and
                // the six bookkeeping fields follow. A property of
                // AndroidWorkFeatureControlSection with no clause here has no effect on the
                // result, so two sections differing only in that property compare equal.
                return ComparePrimitives(o1.DisableScreenCapture, o2.DisableScreenCapture) && ComparePrimitives(o1.DisableCamera, o2.DisableCamera) && ComparePrimitives(o1.AllowContactSharing, o2.AllowContactSharing) && ComparePrimitives(o1.DisableCopyPaste, o2.DisableCopyPaste) && ComparePrimitives(o1.RedactNotifications, o2.RedactNotifications) && ComparePrimitives(o1.StayAwakeWhileCharging, o2.StayAwakeWhileCharging) && ComparePrimitives(o1.DisableFactoryReset, o2.DisableFactoryReset) && ComparePrimitives(o1.DisableSafeBoot, o2.DisableSafeBoot) && ComparePrimitives(o1.DisableInstallationFromUnknownSources, o2.DisableInstallationFromUnknownSources) && ComparePrimitives(o1.DisableUsbDebugging, o2.DisableUsbDebugging) && ComparePrimitives(o1.DisableMassStorage, o2.DisableMassStorage) && ComparePrimitives(o1.DataRoamingState, o2.DataRoamingState) && ComparePrimitives(o1.DisableDeveloperOptions, o2.DisableDeveloperOptions) && ComparePrimitives(o1.BluetoothState, o2.BluetoothState) && ComparePrimitives(o1.WifiState, o2.WifiState) && ComparePrimitives(o1.DisableManagedAppUninstallation, o2.DisableManagedAppUninstallation) && ComparePrimitives(o1.DisableThirdPartyInputMethods, o2.DisableThirdPartyInputMethods) && ComparePrimitives(o1.DisableCrossProfileCallerId, o2.DisableCrossProfileCallerId) && ComparePrimitives(o1.DisableKeyguardCamera, o2.DisableKeyguardCamera) && ComparePrimitives(o1.DisableKeyguardFingerprint, o2.DisableKeyguardFingerprint) && ComparePrimitives(o1.DisableKeyguardSecureNotifications, o2.DisableKeyguardSecureNotifications) && ComparePrimitives(o1.DisableKeyguardTrustAgents, o2.DisableKeyguardTrustAgents) && ComparePrimitives(o1.DisableRemoveAgent, o2.DisableRemoveAgent) && ComparePrimitives(o1.DisableCertificateManagement, o2.DisableCertificateManagement) && ComparePrimitives(o1.LocationAccuracy, o2.LocationAccuracy) && ComparePrimitives(o1.DisableSms, o2.DisableSms) && ComparePrimitives(o1.DisableSdCard, o2.DisableSdCard) && ComparePrimitives(o1.DisableMultiUser, o2.DisableMultiUser) && ComparePrimitives(o1.DisableOutgoingNfc, o2.DisableOutgoingNfc) && ComparePrimitives(o1.AllowCrossProfileSharing, o2.AllowCrossProfileSharing) && ComparePrimitives(o1.DisableStatusBar, o2.DisableStatusBar) && ComparePrimitives(o1.DisableBluetoothContactSharing, o2.DisableBluetoothContactSharing) && ComparePrimitives(o1.DisableFingerprintAuthentication, o2.DisableFingerprintAuthentication) && ComparePrimitives(o1.DisableTetheringManagement, o2.DisableTetheringManagement) && ComparePrimitives(o1.DisableAppManagement, o2.DisableAppManagement) && ComparePrimitives(o1.DisableBluetoothManagement, o2.DisableBluetoothManagement) && ComparePrimitives(o1.DisableWifiManagement, o2.DisableWifiManagement) && ComparePrimitives(o1.DisableVpnManagement, o2.DisableVpnManagement) && ComparePrimitives(o1.DisableNetworkSettingsReset, o2.DisableNetworkSettingsReset) && ComparePrimitives(o1.DisableOutgoingCalls, o2.DisableOutgoingCalls) && ComparePrimitives(o1.DisableLocationSharing, o2.DisableLocationSharing) && ComparePrimitives(o1.DeviceFamily, o2.DeviceFamily) && ComparePrimitives(o1.Id, o2.Id) && ComparePrimitives(o1.IsEnabled, o2.IsEnabled) && ComparePrimitives(o1.LastUpdate, o2.LastUpdate) && ComparePrimitives(o1.OriginLogicalId, o2.OriginLogicalId) && ComparePrimitives(o1.ContainerId, o2.ContainerId) && ComparePrimitives(o1.IsNativeMdmPayload, o2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares two global HTTP proxy sections.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungAndroidWorkGlobalHttpProxySectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkGlobalHttpProxySection o1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkGlobalHttpProxySection;
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkGlobalHttpProxySection o2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkGlobalHttpProxySection;
                if (object.ReferenceEquals(o1, o2))
                {
                    return true;
                }
                if (o1 == null || o2 == null)
                {
                    return false;
                }
                // ProxyType and Proxy are compared as single values before Exceptions, the only
                // list, which is passed with the true flag.
                return ComparePrimitives(o1.ProxyType, o2.ProxyType) && ComparePrimitives(o1.Proxy, o2.Proxy) && CompareEnumerables(o1.Exceptions, o2.Exceptions, true) && ComparePrimitives(o1.DeviceFamily, o2.DeviceFamily) && ComparePrimitives(o1.Id, o2.Id) && ComparePrimitives(o1.IsEnabled, o2.IsEnabled) && ComparePrimitives(o1.LastUpdate, o2.LastUpdate) && ComparePrimitives(o1.OriginLogicalId, o2.OriginLogicalId) && ComparePrimitives(o1.ContainerId, o2.ContainerId) && ComparePrimitives(o1.IsNativeMdmPayload, o2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares two lockdown sections, which carry a nested object, a list and two enable
        /// switches.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungAndroidWorkLockdownSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkLockdownSection o1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkLockdownSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkLockdownSection o2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkLockdownSection;
                if (object.ReferenceEquals(o1, o2))
                {
                    return true;
                }
                if (o1 == null || o2 == null)
                {
                    return false;
                }
                // This clause uses all three helpers. SpeedControls goes to CompareComplex, and
                // Controls goes to CompareEnumerables with false. Enabled and IsEnabled are
                // separate properties checked in separate clauses, so a section with Enabled true
                // and IsEnabled false differs from one where both are true.
                return ComparePrimitives(o1.UseApplicationIcon, o2.UseApplicationIcon) && CompareComplex(o1.SpeedControls, o2.SpeedControls) && ComparePrimitives(o1.DisableStatusBarExpansion, o2.DisableStatusBarExpansion) && ComparePrimitives(o1.HideSystemBar, o2.HideSystemBar) && ComparePrimitives(o1.DisableSettingsChanges, o2.DisableSettingsChanges) && ComparePrimitives(o1.DeviceFamily, o2.DeviceFamily) && ComparePrimitives(o1.Enabled, o2.Enabled) && CompareEnumerables(o1.Controls, o2.Controls, false) && ComparePrimitives(o1.Id, o2.Id) && ComparePrimitives(o1.IsEnabled, o2.IsEnabled) && ComparePrimitives(o1.LastUpdate, o2.LastUpdate) && ComparePrimitives(o1.OriginLogicalId, o2.OriginLogicalId) && ComparePrimitives(o1.ContainerId, o2.ContainerId) && ComparePrimitives(o1.IsNativeMdmPayload, o2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares two VPN sections by account count, name fields and the list of connections.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungAndroidWorkVPNSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkVPNSection o1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkVPNSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkVPNSection o2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AndroidWorkVPNSection;
                if (object.ReferenceEquals(o1, o2))
                {
                    return true;
                }
                if (o1 == null || o2 == null)
                {
                    return false;
                }
                // NumberOfAccounts is compared as a plain value independent of Connections. For
                // example, two sections that both report 2 accounts but hold different Connections
                // entries still come out unequal once CompareEnumerables, called with false,
                // reports the difference.
                return ComparePrimitives(o1.NumberOfAccounts, o2.NumberOfAccounts) && ComparePrimitives(o1.UniqueCharacteristic, o2.UniqueCharacteristic) && ComparePrimitives(o1.DeviceFamily, o2.DeviceFamily) && ComparePrimitives(o1.UserSpecifiedName, o2.UserSpecifiedName) && CompareEnumerables(o1.Connections, o2.Connections, false) && ComparePrimitives(o1.Id, o2.Id) && ComparePrimitives(o1.IsEnabled, o2.IsEnabled) && ComparePrimitives(o1.LastUpdate, o2.LastUpdate) && ComparePrimitives(o1.OriginLogicalId, o2.OriginLogicalId) && ComparePrimitives(o1.ContainerId, o2.ContainerId) && ComparePrimitives(o1.IsNativeMdmPayload, o2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares two antivirus sections, which combine monitor and action flags with nested
        /// schedule objects.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungAntivirusSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AntivirusSection o1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AntivirusSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AntivirusSection o2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AntivirusSection;
                if (object.ReferenceEquals(o1, o2))
                {
                    return true;
                }
                if (o1 == null || o2 == null)
                {
                    return false;
                }
                // In this type Whitelist is handed to CompareComplex rather than
                // CompareEnumerables, as are the scan, definition update and empty quarantine
                // schedules. Quarantine and delete are separate flags for files and for
                // applications, giving four independent checks.
                return ComparePrimitives(o1.DeviceFamily, o2.DeviceFamily) && ComparePrimitives(o1.FileMonitorEnabled, o2.FileMonitorEnabled) && ComparePrimitives(o1.ApplicationMonitorEnabled, o2.ApplicationMonitorEnabled) && ComparePrimitives(o1.QuarantineLocation, o2.QuarantineLocation) && ComparePrimitives(o1.QuarantineInfectedApplications, o2.QuarantineInfectedApplications) && ComparePrimitives(o1.QuarantineInfectedFiles, o2.QuarantineInfectedFiles) && ComparePrimitives(o1.DeleteInfectedApplications, o2.DeleteInfectedApplications) && ComparePrimitives(o1.DeleteInfectedFiles, o2.DeleteInfectedFiles) && CompareComplex(o1.Whitelist, o2.Whitelist) && CompareComplex(o1.ScanSchedule, o2.ScanSchedule) && CompareComplex(o1.DefinitionUpdateSchedule, o2.DefinitionUpdateSchedule) && CompareComplex(o1.EmptyQuarantineSchedule, o2.EmptyQuarantineSchedule) && ComparePrimitives(o1.Id, o2.Id) && ComparePrimitives(o1.IsEnabled, o2.IsEnabled) && ComparePrimitives(o1.LastUpdate, o2.LastUpdate) && ComparePrimitives(o1.OriginLogicalId, o2.OriginLogicalId) && ComparePrimitives(o1.ContainerId, o2.ContainerId) && ComparePrimitives(o1.IsNativeMdmPayload, o2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares two APN connection entries. Unlike the section comparers, it has no bookkeeping
        /// clauses, so two entries with equal settings match regardless of which section holds
        /// them.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungApnConnectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // Each entry is cast like the sections above. A non-ApnConnection argument paired
                // with a real entry returns false at the null check below.
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.ApnConnection o1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.ApnConnection;
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.ApnConnection o2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.ApnConnection;
                if (object.ReferenceEquals(o1, o2))
                {
                    return true;
                }
                if (o1 == null || o2 == null)
                {
                    return false;
                }
                // Credentials, ports and MMS settings are each compared field by field. For
                // example, entries that agree everywhere except IsDefault, true against false,
                // come out unequal only at the seventeenth and last check.
                return ComparePrimitives(o1.ConnectionId, o2.ConnectionId) && ComparePrimitives(o1.AccessPointFriendlyName, o2.AccessPointFriendlyName) && ComparePrimitives(o1.AccessPointName, o2.AccessPointName) && ComparePrimitives(o1.CountryCode, o2.CountryCode) && ComparePrimitives(o1.NetworkCode, o2.NetworkCode) && ComparePrimitives(o1.UserName, o2.UserName) && ComparePrimitives(o1.Password, o2.Password) && ComparePrimitives(o1.ServerAddress, o2.ServerAddress) && ComparePrimitives(o1.ProxyServerAddress, o2.ProxyServerAddress) && ComparePrimitives(o1.ProxyPortNumber, o2.ProxyPortNumber) && ComparePrimitives(o1.PortNumber, o2.PortNumber) && ComparePrimitives(o1.MmsProxyAddress, o2.MmsProxyAddress) && ComparePrimitives(o1.MmsPortNumber, o2.MmsPortNumber) && ComparePrimitives(o1.MmsServerAddress, o2.MmsServerAddress) && ComparePrimitives(o1.AccessPointType, o2.AccessPointType) && ComparePrimitives(o1.AuthenticationType, o2.AuthenticationType) && ComparePrimitives(o1.IsDefault, o2.IsDefault);
            }
        }

        /// <summary>
        /// Compares two application settings sections, which carry timeouts and a list of content
        /// repositories.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungApplicationSettingsSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.ApplicationSettingsSection o1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.ApplicationSettingsSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.ApplicationSettingsSection o2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.ApplicationSettingsSection;
                if (object.ReferenceEquals(o1, o2))
                {
                    return true;
                }
                if (o1 == null || o2 == null)
                {
                    return false;
                }
                // ContentRepositories is the only list and is passed with false. Description, both
                // minute-based intervals and UserSpecifiedName are single values, so a section
                // that differs only in its user-given name does not equal the other.
                return ComparePrimitives(o1.DeviceFamily, o2.DeviceFamily) && ComparePrimitives(o1.Description, o2.Description) && ComparePrimitives(o1.InactivityTimeoutInMinutes, o2.InactivityTimeoutInMinutes) && ComparePrimitives(o1.ContentRefreshIntervalInMinutes, o2.ContentRefreshIntervalInMinutes) && CompareEnumerables(o1.ContentRepositories, o2.ContentRepositories, false) && ComparePrimitives(o1.IsCancelDownloadsOnInactivity, o2.IsCancelDownloadsOnInactivity) && ComparePrimitives(o1.UserSpecifiedName, o2.UserSpecifiedName) && ComparePrimitives(o1.AllowAppToSavePassword, o2.AllowAppToSavePassword) && ComparePrimitives(o1.Id, o2.Id) && ComparePrimitives(o1.IsEnabled, o2.IsEnabled) && ComparePrimitives(o1.LastUpdate, o2.LastUpdate) && ComparePrimitives(o1.OriginLogicalId, o2.OriginLogicalId) && ComparePrimitives(o1.ContainerId, o2.ContainerId) && ComparePrimitives(o1.IsNativeMdmPayload, o2.IsNativeMdmPayload);
            }
        }

        private partial class DratavoMobiControlDeviceConfigurationModelAndroidSamsungAppRevocationComparer : BaseComparer
        {
            /// <summary>
            /// Compares two AppRevocation entries in the same cast, identity, null and field-chain
            /// order as the other comparers.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AppRevocation o1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AppRevocation;
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AppRevocation o2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AppRevocation;
                if (object.ReferenceEquals(o1, o2))
                {
                    return true;
                }
                // Reached with one null side when only one argument is an AppRevocation, or when
                // one is null, and that case always yields false.
                if (o1 == null || o2 == null)
                {
                    return false;
                }
                // Four fields decide the result, in the order Name, BundleId, Ocsp, Crl. There is
                // no Id or LastUpdate clause, so two revocation entries match on these values
                // alone.
                return ComparePrimitives(o1.Name, o2.Name) && ComparePrimitives(o1.BundleId, o2.BundleId) && ComparePrimitives(o1.Ocsp, o2.Ocsp) && ComparePrimitives(o1.Crl, o2.Crl);
            }
        }
    }
}
