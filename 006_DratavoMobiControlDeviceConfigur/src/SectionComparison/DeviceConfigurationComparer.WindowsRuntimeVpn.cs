/*
 * Decides whether two configuration objects of the same kind hold equal settings, with one private
 * comparer class per type: Windows runtime VPN connections of several kinds, the VPN section that
 * holds them, an APN profile, WEP key sets and Wi-Fi profiles. Every Compare method follows the
 * same path: cast both arguments to its own type, return true when the two references are the
 * same, return false when just one is null, and otherwise join per-property checks with &&. Each
 * check goes to a helper inherited from BaseComparer, chosen by the kind of property:
 * ComparePrimitives for scalar values, CompareComplex for nested objects, CompareAbstracts for
 * some object properties, and CompareEnumerables for collections. None of the classes declares a
 * field.
 */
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
        /// Compares two SonicWall connections. Its five SonicWall-specific switches (compression,
        /// smartcard, client certificate auto-select, debug logging and packet capture) sit between
        /// the plug-in app id and the trigger settings that the other plug-in connection types
        /// share. They are followed by the twelve checks common to every connection comparer here.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsRuntimeWindowsRuntimeSonicWallConnectionComparer : BaseComparer
        {
            /// <summary>
            /// The result is true only when every listed property matches. It is false as soon as
            /// one property differs or exactly one argument is null.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                // The as cast yields null instead of throwing when an argument is not this type,
                // so the checks below treat an object of another type as if it were null.
                var tmp1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime.WindowsRuntimeSonicWallConnection;
                var tmp2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime.WindowsRuntimeSonicWallConnection;
                // Covers the same instance passed twice and two nulls. Because of the casts above,
                // it also returns true when neither argument is of this type, since both casts
                // give null. For example, Compare(someApnProfile, null) on this comparer gives
                // tmp1 = null and tmp2 = null, so the result is true.
                if (ReferenceEquals(tmp1, tmp2))
                {
                    return true;
                }
                // This is reached only when the references differ, so at most one of them can be
                // null here. One null and one instance never count as equal, and this check also
                // keeps the property reads below from dereferencing null.
                if (tmp1 == null || tmp2 == null)
                {
                    return false;
                }
                // && stops at the first property that differs, so once a mismatch is found the
                // later properties, including the collection checks at the end, are not evaluated.
                // DNSSuffixSearchList is the only collection given an extra true argument to
                // CompareEnumerables. ServerList and FilterLists use the default form, so changing
                // one call's argument changes the matching rule for that property alone.
                return ComparePrimitives(tmp1.PluginAppId, tmp2.PluginAppId) && ComparePrimitives(tmp1.UseCompression, tmp2.UseCompression) && ComparePrimitives(tmp1.IsSmartcardRequired, tmp2.IsSmartcardRequired) && ComparePrimitives(tmp1.IsClientCertAutoSelectEnabled, tmp2.IsClientCertAutoSelectEnabled) && ComparePrimitives(tmp1.IsDebugLoggingEnabled, tmp2.IsDebugLoggingEnabled) && ComparePrimitives(tmp1.IsPacketCaptureEnabled, tmp2.IsPacketCaptureEnabled) && ComparePrimitives(tmp1.AutoTriggerEnabled, tmp2.AutoTriggerEnabled) && CompareComplex(tmp1.AppTrigger, tmp2.AppTrigger) && ComparePrimitives(tmp1.IdleDisconnectSeconds, tmp2.IdleDisconnectSeconds) && CompareEnumerables(tmp1.ServerList, tmp2.ServerList) && ComparePrimitives(tmp1.UniqueId, tmp2.UniqueId) && ComparePrimitives(tmp1.Name, tmp2.Name) && ComparePrimitives(tmp1.ServerAddress, tmp2.ServerAddress) && CompareAbstracts(tmp1.Authentication, tmp2.Authentication) && CompareComplex(tmp1.ProxySettings, tmp2.ProxySettings) && ComparePrimitives(tmp1.DNSSuffix, tmp2.DNSSuffix) && ComparePrimitives(tmp1.Polices, tmp2.Polices) && ComparePrimitives(tmp1.VPNConnectionType, tmp2.VPNConnectionType) && CompareEnumerables(tmp1.FilterLists, tmp2.FilterLists) && CompareEnumerables(tmp1.DNSSuffixSearchList, tmp2.DNSSuffixSearchList, true);
            }
        }
#line hidden
        /// <summary>
        /// Compares two Juniper connections: the plug-in app id, the single-sign credential flag
        /// and the shared trigger and idle settings, then the common connection checks.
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
                // This chain differs from the third-party comparer only by the
                // IsSingleSignCredential check after PluginAppId. Any property of the type that is
                // not named in this chain has no effect on the result.
                return ComparePrimitives(tmp1.PluginAppId, tmp2.PluginAppId) && ComparePrimitives(tmp1.IsSingleSignCredential, tmp2.IsSingleSignCredential) && ComparePrimitives(tmp1.AutoTriggerEnabled, tmp2.AutoTriggerEnabled) && CompareComplex(tmp1.AppTrigger, tmp2.AppTrigger) && ComparePrimitives(tmp1.IdleDisconnectSeconds, tmp2.IdleDisconnectSeconds) && CompareEnumerables(tmp1.ServerList, tmp2.ServerList) && ComparePrimitives(tmp1.UniqueId, tmp2.UniqueId) && ComparePrimitives(tmp1.Name, tmp2.Name) && ComparePrimitives(tmp1.ServerAddress, tmp2.ServerAddress) && CompareAbstracts(tmp1.Authentication, tmp2.Authentication) && CompareComplex(tmp1.ProxySettings, tmp2.ProxySettings) && ComparePrimitives(tmp1.DNSSuffix, tmp2.DNSSuffix) && ComparePrimitives(tmp1.Polices, tmp2.Polices) && ComparePrimitives(tmp1.VPNConnectionType, tmp2.VPNConnectionType) && CompareEnumerables(tmp1.FilterLists, tmp2.FilterLists) && CompareEnumerables(tmp1.DNSSuffixSearchList, tmp2.DNSSuffixSearchList, true);
            }
        }
#line hidden
        /// <summary>
        /// Compares two F5 connections. It makes the Juniper checks plus ClientCertificateIssuer,
        /// which is read right after PluginAppId.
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
                // Example: two F5 connections that are equal in every field except
                // IdleDisconnectSeconds, say 300 and 600, fail at the sixth check, so ServerList
                // and everything after it are never compared.
                return ComparePrimitives(tmp1.PluginAppId, tmp2.PluginAppId) && ComparePrimitives(tmp1.ClientCertificateIssuer, tmp2.ClientCertificateIssuer) && ComparePrimitives(tmp1.IsSingleSignCredential, tmp2.IsSingleSignCredential) && ComparePrimitives(tmp1.AutoTriggerEnabled, tmp2.AutoTriggerEnabled) && CompareComplex(tmp1.AppTrigger, tmp2.AppTrigger) && ComparePrimitives(tmp1.IdleDisconnectSeconds, tmp2.IdleDisconnectSeconds) && CompareEnumerables(tmp1.ServerList, tmp2.ServerList) && ComparePrimitives(tmp1.UniqueId, tmp2.UniqueId) && ComparePrimitives(tmp1.Name, tmp2.Name) && ComparePrimitives(tmp1.ServerAddress, tmp2.ServerAddress) && CompareAbstracts(tmp1.Authentication, tmp2.Authentication) && CompareComplex(tmp1.ProxySettings, tmp2.ProxySettings) && ComparePrimitives(tmp1.DNSSuffix, tmp2.DNSSuffix) && ComparePrimitives(tmp1.Polices, tmp2.Polices) && ComparePrimitives(tmp1.VPNConnectionType, tmp2.VPNConnectionType) && CompareEnumerables(tmp1.FilterLists, tmp2.FilterLists) && CompareEnumerables(tmp1.DNSSuffixSearchList, tmp2.DNSSuffixSearchList, true);
            }
        }
#line hidden
        /// <summary>
        /// Compares two third-party plug-in connections. Its chain is the set of checks shared by
        /// the SonicWall, Juniper and F5 comparers: plug-in app id, auto-trigger flag and app
        /// trigger, then the common checks.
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
                // AppTrigger and ProxySettings are nested objects and go through CompareComplex,
                // while Authentication goes through CompareAbstracts. These three properties are
                // therefore handled by different helpers than the scalar fields around them.
                return ComparePrimitives(tmp1.PluginAppId, tmp2.PluginAppId) && ComparePrimitives(tmp1.AutoTriggerEnabled, tmp2.AutoTriggerEnabled) && CompareComplex(tmp1.AppTrigger, tmp2.AppTrigger) && ComparePrimitives(tmp1.IdleDisconnectSeconds, tmp2.IdleDisconnectSeconds) && CompareEnumerables(tmp1.ServerList, tmp2.ServerList) && ComparePrimitives(tmp1.UniqueId, tmp2.UniqueId) && ComparePrimitives(tmp1.Name, tmp2.Name) && ComparePrimitives(tmp1.ServerAddress, tmp2.ServerAddress) && CompareAbstracts(tmp1.Authentication, tmp2.Authentication) && CompareComplex(tmp1.ProxySettings, tmp2.ProxySettings) && ComparePrimitives(tmp1.DNSSuffix, tmp2.DNSSuffix) && ComparePrimitives(tmp1.Polices, tmp2.Polices) && ComparePrimitives(tmp1.VPNConnectionType, tmp2.VPNConnectionType) && CompareEnumerables(tmp1.FilterLists, tmp2.FilterLists) && CompareEnumerables(tmp1.DNSSuffixSearchList, tmp2.DNSSuffixSearchList, true);
            }
        }
#line hidden
        /// <summary>
        /// Compares two IKEv2 connections. Instead of plug-in and trigger settings, it checks the
        /// Windows logon credential flag and the all-user flag, then the common checks.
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
                // From IdleDisconnectSeconds onward the order matches the other connection
                // comparers, so the twelve common checks read the same way in all six connection
                // comparers.
                return ComparePrimitives(tmp1.UseWinLogOnCredential, tmp2.UseWinLogOnCredential) && ComparePrimitives(tmp1.AllUserConnection, tmp2.AllUserConnection) && ComparePrimitives(tmp1.IdleDisconnectSeconds, tmp2.IdleDisconnectSeconds) && CompareEnumerables(tmp1.ServerList, tmp2.ServerList) && ComparePrimitives(tmp1.UniqueId, tmp2.UniqueId) && ComparePrimitives(tmp1.Name, tmp2.Name) && ComparePrimitives(tmp1.ServerAddress, tmp2.ServerAddress) && CompareAbstracts(tmp1.Authentication, tmp2.Authentication) && CompareComplex(tmp1.ProxySettings, tmp2.ProxySettings) && ComparePrimitives(tmp1.DNSSuffix, tmp2.DNSSuffix) && ComparePrimitives(tmp1.Polices, tmp2.Polices) && ComparePrimitives(tmp1.VPNConnectionType, tmp2.VPNConnectionType) && CompareEnumerables(tmp1.FilterLists, tmp2.FilterLists) && CompareEnumerables(tmp1.DNSSuffixSearchList, tmp2.DNSSuffixSearchList, true);
            }
        }
#line hidden
        /// <summary>
        /// Compares two plain VPN connections by the twelve common checks only, with no
        /// type-specific fields.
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
                // Polices and VPNConnectionType are compared as primitives, and FilterLists and
                // DNSSuffixSearchList as collections. The search list again takes the extra true
                // argument.
                return ComparePrimitives(tmp1.IdleDisconnectSeconds, tmp2.IdleDisconnectSeconds) && CompareEnumerables(tmp1.ServerList, tmp2.ServerList) && ComparePrimitives(tmp1.UniqueId, tmp2.UniqueId) && ComparePrimitives(tmp1.Name, tmp2.Name) && ComparePrimitives(tmp1.ServerAddress, tmp2.ServerAddress) && CompareAbstracts(tmp1.Authentication, tmp2.Authentication) && CompareComplex(tmp1.ProxySettings, tmp2.ProxySettings) && ComparePrimitives(tmp1.DNSSuffix, tmp2.DNSSuffix) && ComparePrimitives(tmp1.Polices, tmp2.Polices) && ComparePrimitives(tmp1.VPNConnectionType, tmp2.VPNConnectionType) && CompareEnumerables(tmp1.FilterLists, tmp2.FilterLists) && CompareEnumerables(tmp1.DNSSuffixSearchList, tmp2.DNSSuffixSearchList, true);
            }
        }
#line hidden
        /// <summary>
        /// Compares two VPN sections: the list of connections first, then the section's own
        /// identity and status fields.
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
                // Connections is passed to CompareEnumerables, so how each connection in it is
                // matched depends on that helper, not on this chain. LastUpdate, Id and
                // OriginLogicalId are part of equality, so two sections with the same connections
                // but a different LastUpdate compare as unequal.
                return CompareEnumerables(tmp1.Connections, tmp2.Connections) && ComparePrimitives(tmp1.DeviceFamily, tmp2.DeviceFamily) && ComparePrimitives(tmp1.Id, tmp2.Id) && ComparePrimitives(tmp1.IsEnabled, tmp2.IsEnabled) && ComparePrimitives(tmp1.LastUpdate, tmp2.LastUpdate) && ComparePrimitives(tmp1.OriginLogicalId, tmp2.OriginLogicalId) && ComparePrimitives(tmp1.ContainerId, tmp2.ContainerId) && ComparePrimitives(tmp1.IsNativeMdmPayload, tmp2.IsNativeMdmPayload);
            }
        }
#line hidden
        /// <summary>
        /// Compares two APN profiles by the APN name, credentials and address, the connection
        /// target and Wi-Fi profile fields, and the setting name and user-defined settings.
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
                // Password takes part in the match like any other string field, so two profiles
                // that differ only in password are unequal. SettingUserDefines is the one property
                // handed to CompareAbstracts.
                return ComparePrimitives(tmp1.ApnName, tmp2.ApnName) && ComparePrimitives(tmp1.UserName, tmp2.UserName) && ComparePrimitives(tmp1.Password, tmp2.Password) && ComparePrimitives(tmp1.ApnAddress, tmp2.ApnAddress) && ComparePrimitives(tmp1.ConnectsTo, tmp2.ConnectsTo) && ComparePrimitives(tmp1.WiFiProfileName, tmp2.WiFiProfileName) && ComparePrimitives(tmp1.WaitForConnection, tmp2.WaitForConnection) && ComparePrimitives(tmp1.EnableRadio, tmp2.EnableRadio) && ComparePrimitives(tmp1.SettingName, tmp2.SettingName) && CompareAbstracts(tmp1.SettingUserDefines, tmp2.SettingUserDefines);
            }
        }
#line hidden
        /// <summary>
        /// Compares two WEP key sets by the active key index and the four key slots.
        /// </summary>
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
                // All five values must match, so a set with the same keys but a different KeyIndex
                // counts as different.
                return ComparePrimitives(tmp1.KeyIndex, tmp2.KeyIndex) && ComparePrimitives(tmp1.Key1, tmp2.Key1) && ComparePrimitives(tmp1.Key2, tmp2.Key2) && ComparePrimitives(tmp1.Key3, tmp2.Key3) && ComparePrimitives(tmp1.Key4, tmp2.Key4);
            }
        }
#line hidden
        /// <summary>
        /// Compares two Android Wi-Fi profiles across SSID, security, certificate, credential, WEP,
        /// proxy and connection fields, then the setting name and user-defined settings.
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
                // Unlike the VPN comparers, this chain sends Authentication through
                // ComparePrimitives, and WepKeys and ClientCertImportData go the same way. Only
                // SettingUserDefines goes through CompareAbstracts. The last five checks,
                // WiFiProfileName through SettingUserDefines, are the same ones that close the APN
                // profile chain.
                return ComparePrimitives(tmp1.ConfigName, tmp2.ConfigName) && ComparePrimitives(tmp1.Ssid, tmp2.Ssid) && ComparePrimitives(tmp1.Authentication, tmp2.Authentication) && ComparePrimitives(tmp1.EapType, tmp2.EapType) && ComparePrimitives(tmp1.ClientCertFileName, tmp2.ClientCertFileName) && ComparePrimitives(tmp1.ClientCertImportData, tmp2.ClientCertImportData) && ComparePrimitives(tmp1.ServerCertFileName, tmp2.ServerCertFileName) && ComparePrimitives(tmp1.WepType, tmp2.WepType) && ComparePrimitives(tmp1.UserName, tmp2.UserName) && ComparePrimitives(tmp1.Password, tmp2.Password) && ComparePrimitives(tmp1.Psk, tmp2.Psk) && ComparePrimitives(tmp1.WepKeys, tmp2.WepKeys) && ComparePrimitives(tmp1.SetupProxy, tmp2.SetupProxy) && ComparePrimitives(tmp1.ProxyHostName, tmp2.ProxyHostName) && ComparePrimitives(tmp1.ProxyPort, tmp2.ProxyPort) && ComparePrimitives(tmp1.PromptForCredential, tmp2.PromptForCredential) && ComparePrimitives(tmp1.Anonymous, tmp2.Anonymous) && ComparePrimitives(tmp1.WiFiProfileName, tmp2.WiFiProfileName) && ComparePrimitives(tmp1.WaitForConnection, tmp2.WaitForConnection) && ComparePrimitives(tmp1.EnableRadio, tmp2.EnableRadio) && ComparePrimitives(tmp1.SettingName, tmp2.SettingName) && CompareAbstracts(tmp1.SettingUserDefines, tmp2.SettingUserDefines);
            }
        }
#line hidden
        /// <summary>
        /// Compares two WEP key sets of the same shape as the key set above: the key index and four
        /// keys.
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
                // The cast here targets a different type than the earlier key-set comparer.
                // Passing one of those objects here makes the cast give null, and the reference
                // checks above then decide the result.
                return ComparePrimitives(tmp1.KeyIndex, tmp2.KeyIndex) && ComparePrimitives(tmp1.Key1, tmp2.Key1) && ComparePrimitives(tmp1.Key2, tmp2.Key2) && ComparePrimitives(tmp1.Key3, tmp2.Key3) && ComparePrimitives(tmp1.Key4, tmp2.Key4);
            }
        }
#line hidden
        /// <summary>
        /// Compares two Denso BHT Wi-Fi profiles: security and credentials, roaming, power and
        /// radio settings, and the four band switches, then the connection and setting fields.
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
                // WepKey is a nested object and goes through CompareComplex, while every other
                // property except SettingUserDefines goes through ComparePrimitives. The chain
                // ends with ConnectsTo through SettingUserDefines, the same six checks that end
                // the APN profile chain.
                return ComparePrimitives(tmp1.Ssid, tmp2.Ssid) && ComparePrimitives(tmp1.Encryption, tmp2.Encryption) && ComparePrimitives(tmp1.Authentication, tmp2.Authentication) && ComparePrimitives(tmp1.EapType, tmp2.EapType) && CompareComplex(tmp1.WepKey, tmp2.WepKey) && ComparePrimitives(tmp1.Psk, tmp2.Psk) && ComparePrimitives(tmp1.UserId, tmp2.UserId) && ComparePrimitives(tmp1.Password, tmp2.Password) && ComparePrimitives(tmp1.AnonymousId, tmp2.AnonymousId) && ComparePrimitives(tmp1.ClientCertificateId, tmp2.ClientCertificateId) && ComparePrimitives(tmp1.ValidateServer, tmp2.ValidateServer) && ComparePrimitives(tmp1.PacProvision, tmp2.PacProvision) && ComparePrimitives(tmp1.Preamble, tmp2.Preamble) && ComparePrimitives(tmp1.RoamingLevel, tmp2.RoamingLevel) && ComparePrimitives(tmp1.RoamingLevel5Ghz, tmp2.RoamingLevel5Ghz) && ComparePrimitives(tmp1.RoamingBeaconLost, tmp2.RoamingBeaconLost) && ComparePrimitives(tmp1.WmmSupport, tmp2.WmmSupport) && ComparePrimitives(tmp1.PowerMode, tmp2.PowerMode) && ComparePrimitives(tmp1.RadioMode, tmp2.RadioMode) && ComparePrimitives(tmp1.AvailableBandW52, tmp2.AvailableBandW52) && ComparePrimitives(tmp1.AvailableBandW53, tmp2.AvailableBandW53) && ComparePrimitives(tmp1.AvailableBandW56, tmp2.AvailableBandW56) && ComparePrimitives(tmp1.AvailableBandW58, tmp2.AvailableBandW58) && ComparePrimitives(tmp1.ConnectsTo, tmp2.ConnectsTo) && ComparePrimitives(tmp1.WiFiProfileName, tmp2.WiFiProfileName) && ComparePrimitives(tmp1.WaitForConnection, tmp2.WaitForConnection) && ComparePrimitives(tmp1.EnableRadio, tmp2.EnableRadio) && ComparePrimitives(tmp1.SettingName, tmp2.SettingName) && CompareAbstracts(tmp1.SettingUserDefines, tmp2.SettingUserDefines);
            }
        }
    }
}
