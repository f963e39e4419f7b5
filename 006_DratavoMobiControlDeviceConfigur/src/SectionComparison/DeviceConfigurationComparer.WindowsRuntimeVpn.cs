namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison
{
    using System.Security.Cryptography;
    using Dratavo.MobiControl.DeviceConfiguration.Model;
	using Dratavo.MobiControlStage.Contracts;
	using Dratavo.MobiControlStage.Contracts.Data;
	using Dratavo.MobiControlStage.Contracts.Data.Android;
    using System.CodeDom.Compiler;
    
    internal static partial class DeviceConfigurationComparer 
    {
#line hidden
        /// <summary>
        /// Field-by-field equality for a SonicWall connection. Besides its own options it repeats
        /// the checks for the fields every connection kind here shares, from IdleDisconnectSeconds
        /// to DNSSuffixSearchList. A field added to the shared connection type must be appended to
        /// every comparer in this file, or changes to it go unnoticed.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsRuntimeWindowsRuntimeSonicWallConnectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var tmp1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime.WindowsRuntimeSonicWallConnection;
                var tmp2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime.WindowsRuntimeSonicWallConnection;
                // Both casts use "as", so an argument of another type becomes null. Two such
                // arguments, or two nulls, pass this check and the method returns true; one null
                // against a real object returns false on the next check.
                if (ReferenceEquals(tmp1, tmp2))
                {
                    return true;
                }
                if (tmp1 == null || tmp2 == null)
                {
                    return false;
                }
                // The chain short-circuits: the first field that differs ends the comparison and
                // later fields are not read. DNSSuffixSearchList is the only list here passed the
                // extra true argument; the other lists use the two-argument call, so the two kinds
                // of list are not compared the same way. Authentication goes through
                // CompareAbstracts, so it is compared as a polymorphic value rather than by a
                // plain equality.
                return ComparePrimitives((object)tmp1.PluginAppId, (object)tmp2.PluginAppId) && ComparePrimitives((object)tmp1.UseCompression, (object)tmp2.UseCompression) && ComparePrimitives((object)tmp1.IsSmartcardRequired, (object)tmp2.IsSmartcardRequired) && ComparePrimitives((object)tmp1.IsClientCertAutoSelectEnabled, (object)tmp2.IsClientCertAutoSelectEnabled) && ComparePrimitives((object)tmp1.IsDebugLoggingEnabled, (object)tmp2.IsDebugLoggingEnabled) && ComparePrimitives((object)tmp1.IsPacketCaptureEnabled, (object)tmp2.IsPacketCaptureEnabled) && ComparePrimitives((object)tmp1.AutoTriggerEnabled, (object)tmp2.AutoTriggerEnabled) && CompareComplex(tmp1.AppTrigger, tmp2.AppTrigger) && ComparePrimitives((object)tmp1.IdleDisconnectSeconds, (object)tmp2.IdleDisconnectSeconds) && CompareEnumerables(tmp1.ServerList, tmp2.ServerList) && ComparePrimitives((object)tmp1.UniqueId, (object)tmp2.UniqueId) && ComparePrimitives((object)tmp1.Name, (object)tmp2.Name) && ComparePrimitives((object)tmp1.ServerAddress, (object)tmp2.ServerAddress) && CompareAbstracts(tmp1.Authentication, tmp2.Authentication) && CompareComplex(tmp1.ProxySettings, tmp2.ProxySettings) && ComparePrimitives((object)tmp1.DNSSuffix, (object)tmp2.DNSSuffix) && ComparePrimitives((object)tmp1.Polices, (object)tmp2.Polices) && ComparePrimitives((object)tmp1.VPNConnectionType, (object)tmp2.VPNConnectionType) && CompareEnumerables(tmp1.FilterLists, tmp2.FilterLists) && CompareEnumerables(tmp1.DNSSuffixSearchList, tmp2.DNSSuffixSearchList, true);
            }
        }
#line hidden
        /// <summary>
        /// Equality for a Juniper connection: the plugin fields, then the same shared connection
        /// checks in the same order as the SonicWall comparer.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsRuntimeWindowsRuntimeJuniperConnectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var tmp1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime.WindowsRuntimeJuniperConnection;
                var tmp2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime.WindowsRuntimeJuniperConnection;
                if (ReferenceEquals(tmp1, tmp2))
                {
                    return true;
                }
                if (tmp1 == null || tmp2 == null)
                {
                    return false;
                }
                // Same short-circuit rule as the SonicWall comparer; only IsSingleSignCredential
                // is specific to this kind.
                return ComparePrimitives((object)tmp1.PluginAppId, (object)tmp2.PluginAppId) && ComparePrimitives((object)tmp1.IsSingleSignCredential, (object)tmp2.IsSingleSignCredential) && ComparePrimitives((object)tmp1.AutoTriggerEnabled, (object)tmp2.AutoTriggerEnabled) && CompareComplex(tmp1.AppTrigger, tmp2.AppTrigger) && ComparePrimitives((object)tmp1.IdleDisconnectSeconds, (object)tmp2.IdleDisconnectSeconds) && CompareEnumerables(tmp1.ServerList, tmp2.ServerList) && ComparePrimitives((object)tmp1.UniqueId, (object)tmp2.UniqueId) && ComparePrimitives((object)tmp1.Name, (object)tmp2.Name) && ComparePrimitives((object)tmp1.ServerAddress, (object)tmp2.ServerAddress) && CompareAbstracts(tmp1.Authentication, tmp2.Authentication) && CompareComplex(tmp1.ProxySettings, tmp2.ProxySettings) && ComparePrimitives((object)tmp1.DNSSuffix, (object)tmp2.DNSSuffix) && ComparePrimitives((object)tmp1.Polices, (object)tmp2.Polices) && ComparePrimitives((object)tmp1.VPNConnectionType, (object)tmp2.VPNConnectionType) && CompareEnumerables(tmp1.FilterLists, tmp2.FilterLists) && CompareEnumerables(tmp1.DNSSuffixSearchList, tmp2.DNSSuffixSearchList, true);
            }
        }
#line hidden
        /// <summary>
        /// Equality for an F5 connection; it adds ClientCertificateIssuer to the Juniper set of
        /// checks.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsRuntimeWindowsRuntimeF5ConnectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var tmp1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime.WindowsRuntimeF5Connection;
                var tmp2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime.WindowsRuntimeF5Connection;
                if (ReferenceEquals(tmp1, tmp2))
                {
                    return true;
                }
                if (tmp1 == null || tmp2 == null)
                {
                    return false;
                }
                return ComparePrimitives((object)tmp1.PluginAppId, (object)tmp2.PluginAppId) && ComparePrimitives((object)tmp1.ClientCertificateIssuer, (object)tmp2.ClientCertificateIssuer) && ComparePrimitives((object)tmp1.IsSingleSignCredential, (object)tmp2.IsSingleSignCredential) && ComparePrimitives((object)tmp1.AutoTriggerEnabled, (object)tmp2.AutoTriggerEnabled) && CompareComplex(tmp1.AppTrigger, tmp2.AppTrigger) && ComparePrimitives((object)tmp1.IdleDisconnectSeconds, (object)tmp2.IdleDisconnectSeconds) && CompareEnumerables(tmp1.ServerList, tmp2.ServerList) && ComparePrimitives((object)tmp1.UniqueId, (object)tmp2.UniqueId) && ComparePrimitives((object)tmp1.Name, (object)tmp2.Name) && ComparePrimitives((object)tmp1.ServerAddress, (object)tmp2.ServerAddress) && CompareAbstracts(tmp1.Authentication, tmp2.Authentication) && CompareComplex(tmp1.ProxySettings, tmp2.ProxySettings) && ComparePrimitives((object)tmp1.DNSSuffix, (object)tmp2.DNSSuffix) && ComparePrimitives((object)tmp1.Polices, (object)tmp2.Polices) && ComparePrimitives((object)tmp1.VPNConnectionType, (object)tmp2.VPNConnectionType) && CompareEnumerables(tmp1.FilterLists, tmp2.FilterLists) && CompareEnumerables(tmp1.DNSSuffixSearchList, tmp2.DNSSuffixSearchList, true);
            }
        }
#line hidden
        /// <summary>
        /// Equality for a third-party VPN connection: the plugin fields only, with no
        /// vendor-specific ones.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsRuntimeWindowsRuntimeThirdPartyVpnConnectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var tmp1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime.WindowsRuntimeThirdPartyVpnConnection;
                var tmp2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime.WindowsRuntimeThirdPartyVpnConnection;
                if (ReferenceEquals(tmp1, tmp2))
                {
                    return true;
                }
                if (tmp1 == null || tmp2 == null)
                {
                    return false;
                }
                return ComparePrimitives((object)tmp1.PluginAppId, (object)tmp2.PluginAppId) && ComparePrimitives((object)tmp1.AutoTriggerEnabled, (object)tmp2.AutoTriggerEnabled) && CompareComplex(tmp1.AppTrigger, tmp2.AppTrigger) && ComparePrimitives((object)tmp1.IdleDisconnectSeconds, (object)tmp2.IdleDisconnectSeconds) && CompareEnumerables(tmp1.ServerList, tmp2.ServerList) && ComparePrimitives((object)tmp1.UniqueId, (object)tmp2.UniqueId) && ComparePrimitives((object)tmp1.Name, (object)tmp2.Name) && ComparePrimitives((object)tmp1.ServerAddress, (object)tmp2.ServerAddress) && CompareAbstracts(tmp1.Authentication, tmp2.Authentication) && CompareComplex(tmp1.ProxySettings, tmp2.ProxySettings) && ComparePrimitives((object)tmp1.DNSSuffix, (object)tmp2.DNSSuffix) && ComparePrimitives((object)tmp1.Polices, (object)tmp2.Polices) && ComparePrimitives((object)tmp1.VPNConnectionType, (object)tmp2.VPNConnectionType) && CompareEnumerables(tmp1.FilterLists, tmp2.FilterLists) && CompareEnumerables(tmp1.DNSSuffixSearchList, tmp2.DNSSuffixSearchList, true);
            }
        }
#line hidden
        /// <summary>
        /// Equality for an IKEv2 connection. It has no plugin or trigger fields, so PluginAppId and
        /// AppTrigger play no part here.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsRuntimeWindowsRuntimeIkev2ConnectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var tmp1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime.WindowsRuntimeIkev2Connection;
                var tmp2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime.WindowsRuntimeIkev2Connection;
                if (ReferenceEquals(tmp1, tmp2))
                {
                    return true;
                }
                if (tmp1 == null || tmp2 == null)
                {
                    return false;
                }
                return ComparePrimitives((object)tmp1.UseWinLogOnCredential, (object)tmp2.UseWinLogOnCredential) && ComparePrimitives((object)tmp1.AllUserConnection, (object)tmp2.AllUserConnection) && ComparePrimitives((object)tmp1.IdleDisconnectSeconds, (object)tmp2.IdleDisconnectSeconds) && CompareEnumerables(tmp1.ServerList, tmp2.ServerList) && ComparePrimitives((object)tmp1.UniqueId, (object)tmp2.UniqueId) && ComparePrimitives((object)tmp1.Name, (object)tmp2.Name) && ComparePrimitives((object)tmp1.ServerAddress, (object)tmp2.ServerAddress) && CompareAbstracts(tmp1.Authentication, tmp2.Authentication) && CompareComplex(tmp1.ProxySettings, tmp2.ProxySettings) && ComparePrimitives((object)tmp1.DNSSuffix, (object)tmp2.DNSSuffix) && ComparePrimitives((object)tmp1.Polices, (object)tmp2.Polices) && ComparePrimitives((object)tmp1.VPNConnectionType, (object)tmp2.VPNConnectionType) && CompareEnumerables(tmp1.FilterLists, tmp2.FilterLists) && CompareEnumerables(tmp1.DNSSuffixSearchList, tmp2.DNSSuffixSearchList, true);
            }
        }
#line hidden
        /// <summary>
        /// Equality for the plain VPN connection: only the shared fields, in the order every
        /// comparer above ends with.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsRuntimeWindowsRuntimeVpnConnectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var tmp1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime.WindowsRuntimeVpnConnection;
                var tmp2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime.WindowsRuntimeVpnConnection;
                if (ReferenceEquals(tmp1, tmp2))
                {
                    return true;
                }
                if (tmp1 == null || tmp2 == null)
                {
                    return false;
                }
                return ComparePrimitives((object)tmp1.IdleDisconnectSeconds, (object)tmp2.IdleDisconnectSeconds) && CompareEnumerables(tmp1.ServerList, tmp2.ServerList) && ComparePrimitives((object)tmp1.UniqueId, (object)tmp2.UniqueId) && ComparePrimitives((object)tmp1.Name, (object)tmp2.Name) && ComparePrimitives((object)tmp1.ServerAddress, (object)tmp2.ServerAddress) && CompareAbstracts(tmp1.Authentication, tmp2.Authentication) && CompareComplex(tmp1.ProxySettings, tmp2.ProxySettings) && ComparePrimitives((object)tmp1.DNSSuffix, (object)tmp2.DNSSuffix) && ComparePrimitives((object)tmp1.Polices, (object)tmp2.Polices) && ComparePrimitives((object)tmp1.VPNConnectionType, (object)tmp2.VPNConnectionType) && CompareEnumerables(tmp1.FilterLists, tmp2.FilterLists) && CompareEnumerables(tmp1.DNSSuffixSearchList, tmp2.DNSSuffixSearchList, true);
            }
        }
#line hidden
        /// <summary>
        /// Equality for a whole VPN section. Connections are checked first, so a section that
        /// differs in any single connection fails before the scalar fields are read.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsRuntimeWindowsRuntimeVpnSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var tmp1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime.WindowsRuntimeVpnSection;
                var tmp2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime.WindowsRuntimeVpnSection;
                if (ReferenceEquals(tmp1, tmp2))
                {
                    return true;
                }
                if (tmp1 == null || tmp2 == null)
                {
                    return false;
                }
                // Id, LastUpdate, OriginLogicalId and ContainerId take part as well, so two
                // sections holding identical connections still compare unequal when only their
                // timestamp or identity differs.
                return CompareEnumerables(tmp1.Connections, tmp2.Connections) && ComparePrimitives((object)tmp1.DeviceFamily, (object)tmp2.DeviceFamily) && ComparePrimitives((object)tmp1.Id, (object)tmp2.Id) && ComparePrimitives((object)tmp1.IsEnabled, (object)tmp2.IsEnabled) && ComparePrimitives((object)tmp1.LastUpdate, (object)tmp2.LastUpdate) && ComparePrimitives((object)tmp1.OriginLogicalId, (object)tmp2.OriginLogicalId) && ComparePrimitives((object)tmp1.ContainerId, (object)tmp2.ContainerId) && ComparePrimitives((object)tmp1.IsNativeMdmPayload, (object)tmp2.IsNativeMdmPayload);
            }
        }
#line hidden
        /// <summary>
        /// Equality for an access-point profile, including its credentials. UserName and Password
        /// count like any other field.
        /// </summary>
        private class DratavoMobiControlStageContractsDataApnProfileComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var tmp1 = obj1 as Dratavo.MobiControlStage.Contracts.Data.ApnProfile;
                var tmp2 = obj2 as Dratavo.MobiControlStage.Contracts.Data.ApnProfile;
                if (ReferenceEquals(tmp1, tmp2))
                {
                    return true;
                }
                if (tmp1 == null || tmp2 == null)
                {
                    return false;
                }
                // SettingUserDefines is compared last and through CompareAbstracts, while every
                // other field here is a primitive.
                return ComparePrimitives((object)tmp1.ApnName, (object)tmp2.ApnName) && ComparePrimitives((object)tmp1.UserName, (object)tmp2.UserName) && ComparePrimitives((object)tmp1.Password, (object)tmp2.Password) && ComparePrimitives((object)tmp1.ApnAddress, (object)tmp2.ApnAddress) && ComparePrimitives((object)tmp1.ConnectsTo, (object)tmp2.ConnectsTo) && ComparePrimitives((object)tmp1.WiFiProfileName, (object)tmp2.WiFiProfileName) && ComparePrimitives((object)tmp1.WaitForConnection, (object)tmp2.WaitForConnection) && ComparePrimitives((object)tmp1.EnableRadio, (object)tmp2.EnableRadio) && ComparePrimitives((object)tmp1.SettingName, (object)tmp2.SettingName) && CompareAbstracts(tmp1.SettingUserDefines, tmp2.SettingUserDefines);
            }
        }
#line hidden
        private class DratavoMobiControlStageContractsDataDevicescapeDsaWepDataComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var tmp1 = obj1 as Dratavo.MobiControlStage.Contracts.Data.Devicescape.DsaWepData;
                var tmp2 = obj2 as Dratavo.MobiControlStage.Contracts.Data.Devicescape.DsaWepData;
                if (ReferenceEquals(tmp1, tmp2))
                {
                    return true;
                }
                if (tmp1 == null || tmp2 == null)
                {
                    return false;
                }
                // The four keys and the key index are compared one by one, so the same keys stored
                // under a different index make the objects unequal, and a key moved to another
                // slot also counts as a difference.
                return ComparePrimitives((object)tmp1.KeyIndex, (object)tmp2.KeyIndex) && ComparePrimitives((object)tmp1.Key1, (object)tmp2.Key1) && ComparePrimitives((object)tmp1.Key2, (object)tmp2.Key2) && ComparePrimitives((object)tmp1.Key3, (object)tmp2.Key3) && ComparePrimitives((object)tmp1.Key4, (object)tmp2.Key4);
            }
        }
#line hidden
        /// <summary>
        /// Equality for an Android Wi-Fi profile. Authentication is a primitive here, unlike the
        /// connection comparers where it goes through CompareAbstracts.
        /// </summary>
        private class DratavoMobiControlStageContractsDataAndroidAndroidWiFiProfileComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var tmp1 = obj1 as Dratavo.MobiControlStage.Contracts.Data.Android.AndroidWiFiProfile;
                var tmp2 = obj2 as Dratavo.MobiControlStage.Contracts.Data.Android.AndroidWiFiProfile;
                if (ReferenceEquals(tmp1, tmp2))
                {
                    return true;
                }
                if (tmp1 == null || tmp2 == null)
                {
                    return false;
                }
                // WepKeys is handed to ComparePrimitives as a single value rather than as a list
                // or a nested key object. Certificate import data, password and pre-shared key all
                // take part, so a change to any secret makes the profiles unequal.
                return ComparePrimitives((object)tmp1.ConfigName, (object)tmp2.ConfigName) && ComparePrimitives((object)tmp1.Ssid, (object)tmp2.Ssid) && ComparePrimitives((object)tmp1.Authentication, (object)tmp2.Authentication) && ComparePrimitives((object)tmp1.EapType, (object)tmp2.EapType) && ComparePrimitives((object)tmp1.ClientCertFileName, (object)tmp2.ClientCertFileName) && ComparePrimitives((object)tmp1.ClientCertImportData, (object)tmp2.ClientCertImportData) && ComparePrimitives((object)tmp1.ServerCertFileName, (object)tmp2.ServerCertFileName) && ComparePrimitives((object)tmp1.WepType, (object)tmp2.WepType) && ComparePrimitives((object)tmp1.UserName, (object)tmp2.UserName) && ComparePrimitives((object)tmp1.Password, (object)tmp2.Password) && ComparePrimitives((object)tmp1.Psk, (object)tmp2.Psk) && ComparePrimitives((object)tmp1.WepKeys, (object)tmp2.WepKeys) && ComparePrimitives((object)tmp1.SetupProxy, (object)tmp2.SetupProxy) && ComparePrimitives((object)tmp1.ProxyHostName, (object)tmp2.ProxyHostName) && ComparePrimitives((object)tmp1.ProxyPort, (object)tmp2.ProxyPort) && ComparePrimitives((object)tmp1.PromptForCredential, (object)tmp2.PromptForCredential) && ComparePrimitives((object)tmp1.Anonymous, (object)tmp2.Anonymous) && ComparePrimitives((object)tmp1.WiFiProfileName, (object)tmp2.WiFiProfileName) && ComparePrimitives((object)tmp1.WaitForConnection, (object)tmp2.WaitForConnection) && ComparePrimitives((object)tmp1.EnableRadio, (object)tmp2.EnableRadio) && ComparePrimitives((object)tmp1.SettingName, (object)tmp2.SettingName) && CompareAbstracts(tmp1.SettingUserDefines, tmp2.SettingUserDefines);
            }
        }
#line hidden
        /// <summary>
        /// Equality for a Denso BHT WEP key record.
        /// </summary>
        private class DratavoMobiControlStageContractsDataDensoDensoBhtWepKeyComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var tmp1 = obj1 as Dratavo.MobiControlStage.Contracts.Data.Denso.DensoBhtWepKey;
                var tmp2 = obj2 as Dratavo.MobiControlStage.Contracts.Data.Denso.DensoBhtWepKey;
                if (ReferenceEquals(tmp1, tmp2))
                {
                    return true;
                }
                if (tmp1 == null || tmp2 == null)
                {
                    return false;
                }
                // Same field order and rule as the WEP data comparer above: the index and all four
                // key slots must match position by position.
                return ComparePrimitives((object)tmp1.KeyIndex, (object)tmp2.KeyIndex) && ComparePrimitives((object)tmp1.Key1, (object)tmp2.Key1) && ComparePrimitives((object)tmp1.Key2, (object)tmp2.Key2) && ComparePrimitives((object)tmp1.Key3, (object)tmp2.Key3) && ComparePrimitives((object)tmp1.Key4, (object)tmp2.Key4);
            }
        }
#line hidden
        /// <summary>
        /// Equality for a Denso BHT Wi-Fi profile. WepKey is a nested object compared through
        /// CompareComplex, so its result depends on the Denso WEP key comparer above.
        /// </summary>
        private class DratavoMobiControlStageContractsDataDensoBhtWiFiProfileComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var tmp1 = obj1 as Dratavo.MobiControlStage.Contracts.Data.DensoBhtWiFiProfile;
                var tmp2 = obj2 as Dratavo.MobiControlStage.Contracts.Data.DensoBhtWiFiProfile;
                if (ReferenceEquals(tmp1, tmp2))
                {
                    return true;
                }
                if (tmp1 == null || tmp2 == null)
                {
                    return false;
                }
                // Each AvailableBand flag is compared separately, so enabling the same set of
                // bands in a different way still needs every flag to match. The roaming, power and
                // radio settings all count toward equality.
                return ComparePrimitives((object)tmp1.Ssid, (object)tmp2.Ssid) && ComparePrimitives((object)tmp1.Encryption, (object)tmp2.Encryption) && ComparePrimitives((object)tmp1.Authentication, (object)tmp2.Authentication) && ComparePrimitives((object)tmp1.EapType, (object)tmp2.EapType) && CompareComplex(tmp1.WepKey, tmp2.WepKey) && ComparePrimitives((object)tmp1.Psk, (object)tmp2.Psk) && ComparePrimitives((object)tmp1.UserId, (object)tmp2.UserId) && ComparePrimitives((object)tmp1.Password, (object)tmp2.Password) && ComparePrimitives((object)tmp1.AnonymousId, (object)tmp2.AnonymousId) && ComparePrimitives((object)tmp1.ClientCertificateId, (object)tmp2.ClientCertificateId) && ComparePrimitives((object)tmp1.ValidateServer, (object)tmp2.ValidateServer) && ComparePrimitives((object)tmp1.PacProvision, (object)tmp2.PacProvision) && ComparePrimitives((object)tmp1.Preamble, (object)tmp2.Preamble) && ComparePrimitives((object)tmp1.RoamingLevel, (object)tmp2.RoamingLevel) && ComparePrimitives((object)tmp1.RoamingLevel5Ghz, (object)tmp2.RoamingLevel5Ghz) && ComparePrimitives((object)tmp1.RoamingBeaconLost, (object)tmp2.RoamingBeaconLost) && ComparePrimitives((object)tmp1.WmmSupport, (object)tmp2.WmmSupport) && ComparePrimitives((object)tmp1.PowerMode, (object)tmp2.PowerMode) && ComparePrimitives((object)tmp1.RadioMode, (object)tmp2.RadioMode) && ComparePrimitives((object)tmp1.AvailableBandW52, (object)tmp2.AvailableBandW52) && ComparePrimitives((object)tmp1.AvailableBandW53, (object)tmp2.AvailableBandW53) && ComparePrimitives((object)tmp1.AvailableBandW56, (object)tmp2.AvailableBandW56) && ComparePrimitives((object)tmp1.AvailableBandW58, (object)tmp2.AvailableBandW58) && ComparePrimitives((object)tmp1.ConnectsTo, (object)tmp2.ConnectsTo) && ComparePrimitives((object)tmp1.WiFiProfileName, (object)tmp2.WiFiProfileName) && ComparePrimitives((object)tmp1.WaitForConnection, (object)tmp2.WaitForConnection) && ComparePrimitives((object)tmp1.EnableRadio, (object)tmp2.EnableRadio) && ComparePrimitives((object)tmp1.SettingName, (object)tmp2.SettingName) && CompareAbstracts(tmp1.SettingUserDefines, tmp2.SettingUserDefines);
            }
        }
    }
}
