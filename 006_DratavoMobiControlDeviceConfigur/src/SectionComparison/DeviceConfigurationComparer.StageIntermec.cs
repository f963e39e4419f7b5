/*
 * Decides, member by member, whether two configuration contract objects hold equal values, with
 * one nested private comparer per contract type, each overriding Compare(object, object) from
 * BaseComparer. Every Compare runs the same steps. It casts both arguments with as, returns true
 * when the results are the same reference (both null included), and returns false when only one is
 * null. Otherwise it joins per-member checks with &&, so the first unequal member ends the call.
 * Each member goes to ComparePrimitives, CompareComplex or CompareAbstracts as the listing
 * chooses. The nested comparers declare no fields, so each result depends only on the two
 * arguments and the helpers.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison
{
    internal static partial class DeviceConfigurationComparer
    {
        /// <summary>
        /// Compares two FusionWiFiProfile instances over their radio, addressing, security,
        /// certificate, credential and profile-management members. It ends with the five members
        /// also checked last by both Intermec profile and radio-setting comparers: WiFiProfileName,
        /// WaitForConnection, EnableRadio, SettingName and SettingUserDefines.
        /// </summary>
        private class DratavoMobiControlStageContractsDataFusionWiFiProfileComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // The as cast yields null for a null argument or one of any other type, and never
                // throws, so a wrong-typed argument is treated as null. For example, passing two
                // strings makes both casts null, and the method returns true. An instance of a
                // type derived from FusionWiFiProfile still passes the cast.
                var _compareObj1 = obj1 as global::Dratavo.MobiControlStage.Contracts.Data.FusionWiFiProfile;
                var _compareObj2 = obj2 as global::Dratavo.MobiControlStage.Contracts.Data.FusionWiFiProfile;
        
                // The same instance, or two nulls after the casts, counts as equal without reading
                // a single member.
                if (ReferenceEquals(_compareObj1, _compareObj2))
                {
                    return true;
                }
        
                // Past the reference check the two sides are not both null, so one null side means
                // unequal. This check also keeps the member reads below from dereferencing null.
                if (_compareObj1 == null || _compareObj2 == null)
                {
                    return false;
                }
        
                // The && chain short-circuits. For two profiles that differ only in Ssid, Version
                // through FriendlyName are compared, Ssid yields false, and no later helper runs.
                // When adding a member, match the helper used for members of the same kind.
                // IpSettings, WepKey, CredentialsAttributes, RemoteCertificate, ServerCertificate,
                // Credentials, CredentialsRequestOptions, LogOnPrompts and AdvancedSettings go to
                // CompareComplex, SettingUserDefines to CompareAbstracts, and all the rest to
                // ComparePrimitives.
                return ComparePrimitives(
                    _compareObj1.Version,
                    _compareObj2.Version) &&
           ComparePrimitives(
                    _compareObj1.ProfileType,
                    _compareObj2.ProfileType) &&
           ComparePrimitives(
                    _compareObj1.ProfileName,
                    _compareObj2.ProfileName) &&
           ComparePrimitives(
                    _compareObj1.FriendlyName,
                    _compareObj2.FriendlyName) &&
           ComparePrimitives(
                    _compareObj1.Ssid,
                    _compareObj2.Ssid) &&
           ComparePrimitives(
                    _compareObj1.DisableExistingProfiles,
                    _compareObj2.DisableExistingProfiles) &&
           ComparePrimitives(
                    _compareObj1.CountryCode,
                    _compareObj2.CountryCode) &&
           ComparePrimitives(
                    _compareObj1.PowerMode,
                    _compareObj2.PowerMode) &&
           ComparePrimitives(
                    _compareObj1.PowerLevel,
                    _compareObj2.PowerLevel) &&
           ComparePrimitives(
                    _compareObj1.AddressingMode,
                    _compareObj2.AddressingMode) &&
           CompareComplex(
                    _compareObj1.IpSettings,
                    _compareObj2.IpSettings) &&
           ComparePrimitives(
                    _compareObj1.EncryptionType,
                    _compareObj2.EncryptionType) &&
           ComparePrimitives(
                    _compareObj1.AllowMixedMode,
                    _compareObj2.AllowMixedMode) &&
           CompareComplex(
                    _compareObj1.WepKey,
                    _compareObj2.WepKey) &&
           ComparePrimitives(
                    _compareObj1.Psk,
                    _compareObj2.Psk) &&
           ComparePrimitives(
                    _compareObj1.NetworkType,
                    _compareObj2.NetworkType) &&
           ComparePrimitives(
                    _compareObj1.Channel,
                    _compareObj2.Channel) &&
           ComparePrimitives(
                    _compareObj1.SecurityType,
                    _compareObj2.SecurityType) &&
           ComparePrimitives(
                    _compareObj1.CcxAttributes,
                    _compareObj2.CcxAttributes) &&
           ComparePrimitives(
                    _compareObj1.AuthenticationType,
                    _compareObj2.AuthenticationType) &&
           ComparePrimitives(
                    _compareObj1.HexPassphrase,
                    _compareObj2.HexPassphrase) &&
           ComparePrimitives(
                    _compareObj1.TunnelAuth,
                    _compareObj2.TunnelAuth) &&
           CompareComplex(
                    _compareObj1.CredentialsAttributes,
                    _compareObj2.CredentialsAttributes) &&
           ComparePrimitives(
                    _compareObj1.UserCertificateFriendlyName,
                    _compareObj2.UserCertificateFriendlyName) &&
           CompareComplex(
                    _compareObj1.RemoteCertificate,
                    _compareObj2.RemoteCertificate) &&
           ComparePrimitives(
                    _compareObj1.ServerCertificateFriendlyName,
                    _compareObj2.ServerCertificateFriendlyName) &&
           CompareComplex(
                    _compareObj1.ServerCertificate,
                    _compareObj2.ServerCertificate) &&
           CompareComplex(
                    _compareObj1.Credentials,
                    _compareObj2.Credentials) &&
           CompareComplex(
                    _compareObj1.CredentialsRequestOptions,
                    _compareObj2.CredentialsRequestOptions) &&
           ComparePrimitives(
                    _compareObj1.LogOnTimeCacheOptions,
                    _compareObj2.LogOnTimeCacheOptions) &&
           ComparePrimitives(
                    _compareObj1.CredentialsCacheInterval,
                    _compareObj2.CredentialsCacheInterval) &&
           CompareComplex(
                    _compareObj1.LogOnPrompts,
                    _compareObj2.LogOnPrompts) &&
           CompareComplex(
                    _compareObj1.AdvancedSettings,
                    _compareObj2.AdvancedSettings) &&
           ComparePrimitives(
                    _compareObj1.ConnectsTo,
                    _compareObj2.ConnectsTo) &&
           ComparePrimitives(
                    _compareObj1.UserCertImportFileName,
                    _compareObj2.UserCertImportFileName) &&
           ComparePrimitives(
                    _compareObj1.UserCertImportData,
                    _compareObj2.UserCertImportData) &&
           ComparePrimitives(
                    _compareObj1.UserCertPrivateKeyPassword,
                    _compareObj2.UserCertPrivateKeyPassword) &&
           ComparePrimitives(
                    _compareObj1.ServerCertImportFileName,
                    _compareObj2.ServerCertImportFileName) &&
           ComparePrimitives(
                    _compareObj1.ServerCertImportData,
                    _compareObj2.ServerCertImportData) &&
           ComparePrimitives(
                    _compareObj1.ServerCertPrivateKeyPassword,
                    _compareObj2.ServerCertPrivateKeyPassword) &&
           ComparePrimitives(
                    _compareObj1.PerformanceSettings,
                    _compareObj2.PerformanceSettings) &&
           ComparePrimitives(
                    _compareObj1.DeleteExistingProfiles,
                    _compareObj2.DeleteExistingProfiles) &&
           ComparePrimitives(
                    _compareObj1.WebSerializeFlag,
                    _compareObj2.WebSerializeFlag) &&
           ComparePrimitives(
                    _compareObj1.WiFiProfileName,
                    _compareObj2.WiFiProfileName) &&
           ComparePrimitives(
                    _compareObj1.WaitForConnection,
                    _compareObj2.WaitForConnection) &&
           ComparePrimitives(
                    _compareObj1.EnableRadio,
                    _compareObj2.EnableRadio) &&
           ComparePrimitives(
                    _compareObj1.SettingName,
                    _compareObj2.SettingName) &&
           CompareAbstracts(
                    _compareObj1.SettingUserDefines,
                    _compareObj2.SettingUserDefines);
            }
        }
        
        /// <summary>
        /// Compares IntermecFunkRadioSetting by Band and then by the five trailing setting members,
        /// in the same order as the two profile comparers. This type sits directly in the Data
        /// namespace, while FunkWepKey sits in Data.Intermec. Each class name is the full type name
        /// with its dots removed plus Comparer, so "DataIntermec" in a name does not show which
        /// layout applies; read the cast.
        /// </summary>
        private class DratavoMobiControlStageContractsDataIntermecFunkRadioSettingComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // A null argument, or one that is not an IntermecFunkRadioSetting, becomes null
                // here and is then handled by the two checks that follow.
                var _compareObj1 = obj1 as global::Dratavo.MobiControlStage.Contracts.Data.IntermecFunkRadioSetting;
                var _compareObj2 = obj2 as global::Dratavo.MobiControlStage.Contracts.Data.IntermecFunkRadioSetting;
        
                // Identical references and double nulls return true before any member is read.
                if (ReferenceEquals(_compareObj1, _compareObj2))
                {
                    return true;
                }
        
                // Exactly one null side cannot match a real setting, so the result is false.
                if (_compareObj1 == null || _compareObj2 == null)
                {
                    return false;
                }
        
                // Band is checked first. Two settings with different bands return false before
                // WiFiProfileName is compared and before CompareAbstracts is called on
                // SettingUserDefines.
                return ComparePrimitives(
                    _compareObj1.Band,
                    _compareObj2.Band) &&
           ComparePrimitives(
                    _compareObj1.WiFiProfileName,
                    _compareObj2.WiFiProfileName) &&
           ComparePrimitives(
                    _compareObj1.WaitForConnection,
                    _compareObj2.WaitForConnection) &&
           ComparePrimitives(
                    _compareObj1.EnableRadio,
                    _compareObj2.EnableRadio) &&
           ComparePrimitives(
                    _compareObj1.SettingName,
                    _compareObj2.SettingName) &&
           CompareAbstracts(
                    _compareObj1.SettingUserDefines,
                    _compareObj2.SettingUserDefines);
            }
        }
        
        /// <summary>
        /// Compares FunkWepKey by its index and its four key values, all through ComparePrimitives.
        /// Unlike the profile comparers, it has no trailing setting members.
        /// </summary>
        private class DratavoMobiControlStageContractsDataIntermecFunkWepKeyComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // The type comes from the Data.Intermec namespace, not from Data like the Intermec
                // radio and profile types.
                var _compareObj1 = obj1 as global::Dratavo.MobiControlStage.Contracts.Data.Intermec.FunkWepKey;
                var _compareObj2 = obj2 as global::Dratavo.MobiControlStage.Contracts.Data.Intermec.FunkWepKey;
        
                // The same key object on both sides, or two nulls, is equal without any member
                // being read.
                if (ReferenceEquals(_compareObj1, _compareObj2))
                {
                    return true;
                }
        
                // A key present on only one side returns false and never reaches the member reads.
                if (_compareObj1 == null || _compareObj2 == null)
                {
                    return false;
                }
        
                // KeyIndex comes first. Keys with identical Key1 to Key4 but KeyIndex 1 against
                // KeyIndex 2 are unequal, and the four key values are not compared at all.
                return ComparePrimitives(
                    _compareObj1.KeyIndex,
                    _compareObj2.KeyIndex) &&
           ComparePrimitives(
                    _compareObj1.Key1,
                    _compareObj2.Key1) &&
           ComparePrimitives(
                    _compareObj1.Key2,
                    _compareObj2.Key2) &&
           ComparePrimitives(
                    _compareObj1.Key3,
                    _compareObj2.Key3) &&
           ComparePrimitives(
                    _compareObj1.Key4,
                    _compareObj2.Key4);
            }
        }
        
        /// <summary>
        /// Compares IntermecFunkWiFiProfile across profile identity, radio, security method and
        /// encryption, the keys, EAP credentials and inner methods, certificate validation names,
        /// PAC options and logging. It then checks ConnectsTo and the five shared setting members.
        /// WepKey is the only member sent to CompareComplex, and SettingUserDefines the only one
        /// sent to CompareAbstracts.
        /// </summary>
        private class DratavoMobiControlStageContractsDataIntermecFunkWiFiProfileComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // Both arguments are cast to IntermecFunkWiFiProfile. Anything else, including a
                // FusionWiFiProfile, becomes null.
                var _compareObj1 = obj1 as global::Dratavo.MobiControlStage.Contracts.Data.IntermecFunkWiFiProfile;
                var _compareObj2 = obj2 as global::Dratavo.MobiControlStage.Contracts.Data.IntermecFunkWiFiProfile;
        
                // A profile compared with itself, or two nulls, returns true at once.
                if (ReferenceEquals(_compareObj1, _compareObj2))
                {
                    return true;
                }
        
                // After the reference check, a single null side is enough to call the profiles
                // different.
                if (_compareObj1 == null || _compareObj2 == null)
                {
                    return false;
                }
        
                // Evaluation stops at the first false. If ProfileIndex differs, neither the WepKey
                // helper call nor any credential or certificate member comparison runs. Inserting
                // a member early in the chain therefore changes which later helpers are called for
                // unequal profiles.
                return ComparePrimitives(
                    _compareObj1.ProfileIndex,
                    _compareObj2.ProfileIndex) &&
           ComparePrimitives(
                    _compareObj1.ProfileLabel,
                    _compareObj2.ProfileLabel) &&
           ComparePrimitives(
                    _compareObj1.NetworkType,
                    _compareObj2.NetworkType) &&
           ComparePrimitives(
                    _compareObj1.Channel,
                    _compareObj2.Channel) &&
           ComparePrimitives(
                    _compareObj1.Ssid,
                    _compareObj2.Ssid) &&
           ComparePrimitives(
                    _compareObj1.PowerMode,
                    _compareObj2.PowerMode) &&
           ComparePrimitives(
                    _compareObj1.SecurityMethod,
                    _compareObj2.SecurityMethod) &&
           ComparePrimitives(
                    _compareObj1.Association,
                    _compareObj2.Association) &&
           ComparePrimitives(
                    _compareObj1.Encryption,
                    _compareObj2.Encryption) &&
           CompareComplex(
                    _compareObj1.WepKey,
                    _compareObj2.WepKey) &&
           ComparePrimitives(
                    _compareObj1.Psk,
                    _compareObj2.Psk) &&
           ComparePrimitives(
                    _compareObj1.CredentialPrompt,
                    _compareObj2.CredentialPrompt) &&
           ComparePrimitives(
                    _compareObj1.UserName,
                    _compareObj2.UserName) &&
           ComparePrimitives(
                    _compareObj1.Password,
                    _compareObj2.Password) &&
           ComparePrimitives(
                    _compareObj1.AnonymousName,
                    _compareObj2.AnonymousName) &&
           ComparePrimitives(
                    _compareObj1.InnerPeap,
                    _compareObj2.InnerPeap) &&
           ComparePrimitives(
                    _compareObj1.InnerEap,
                    _compareObj2.InnerEap) &&
           ComparePrimitives(
                    _compareObj1.Innerttl,
                    _compareObj2.Innerttl) &&
           ComparePrimitives(
                    _compareObj1.CertValidate,
                    _compareObj2.CertValidate) &&
           ComparePrimitives(
                    _compareObj1.RootCAName,
                    _compareObj2.RootCAName) &&
           ComparePrimitives(
                    _compareObj1.Server1CommonName,
                    _compareObj2.Server1CommonName) &&
           ComparePrimitives(
                    _compareObj1.Server2CommonName,
                    _compareObj2.Server2CommonName) &&
           ComparePrimitives(
                    _compareObj1.SubjectName,
                    _compareObj2.SubjectName) &&
           ComparePrimitives(
                    _compareObj1.AutoPacProv,
                    _compareObj2.AutoPacProv) &&
           ComparePrimitives(
                    _compareObj1.ProvPacPrompt,
                    _compareObj2.ProvPacPrompt) &&
           ComparePrimitives(
                    _compareObj1.REProvPacPrompt,
                    _compareObj2.REProvPacPrompt) &&
           ComparePrimitives(
                    _compareObj1.MixedCell,
                    _compareObj2.MixedCell) &&
           ComparePrimitives(
                    _compareObj1.Cckm,
                    _compareObj2.Cckm) &&
           ComparePrimitives(
                    _compareObj1.Logging,
                    _compareObj2.Logging) &&
           ComparePrimitives(
                    _compareObj1.ConnectsTo,
                    _compareObj2.ConnectsTo) &&
           ComparePrimitives(
                    _compareObj1.WiFiProfileName,
                    _compareObj2.WiFiProfileName) &&
           ComparePrimitives(
                    _compareObj1.WaitForConnection,
                    _compareObj2.WaitForConnection) &&
           ComparePrimitives(
                    _compareObj1.EnableRadio,
                    _compareObj2.EnableRadio) &&
           ComparePrimitives(
                    _compareObj1.SettingName,
                    _compareObj2.SettingName) &&
           CompareAbstracts(
                    _compareObj1.SettingUserDefines,
                    _compareObj2.SettingUserDefines);
            }
        }
        
        /// <summary>
        /// Compares the APN-section Android overrides. It checks the same four fields as the
        /// MobiControl-section comparer, though on a different type.
        /// </summary>
        private class DratavoMobiControlStageContractsDataMobiScanConfigUserDefineAndroidApnSettingAndroidUserDefinesComparer : BaseComparer
        {
            /// <summary>
            /// Follows the same null and type rules as the other comparers. It shares no code with
            /// the MobiControl-section comparer, so a member added to one list is not picked up by
            /// the other.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                // The target is UserDefine.Android.ApnSettingAndroidUserDefines. Passing a
                // MobiControlSettingAndroidUserDefines with the same four members casts to null.
                // Paired with a real APN instance it therefore gives false, and two such instances
                // give true.
                var _compareObj1 = obj1 as global::Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.Android.ApnSettingAndroidUserDefines;
                var _compareObj2 = obj2 as global::Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.Android.ApnSettingAndroidUserDefines;
        
                // Same reference or both null means equal, and no member is read.
                if (ReferenceEquals(_compareObj1, _compareObj2))
                {
                    return true;
                }
        
                // With exactly one side null the overrides cannot match, so the result is false.
                if (_compareObj1 == null || _compareObj2 == null)
                {
                    return false;
                }
        
                // The enrollment name is compared first. For example, if only
                // ServerAddressUserDefine differs, all four helpers run and the last one yields
                // false.
                return ComparePrimitives(
                    _compareObj1.AndroidEnrollmentNameUserDefine,
                    _compareObj2.AndroidEnrollmentNameUserDefine) &&
           ComparePrimitives(
                    _compareObj1.DeviceNameUserDefine,
                    _compareObj2.DeviceNameUserDefine) &&
           ComparePrimitives(
                    _compareObj1.SiteNameUserDefine,
                    _compareObj2.SiteNameUserDefine) &&
           ComparePrimitives(
                    _compareObj1.ServerAddressUserDefine,
                    _compareObj2.ServerAddressUserDefine);
            }
        }
        
        /// <summary>
        /// Compares FtpSettingAndroidUserDefines only by reference and null state. No member of the
        /// type is read.
        /// </summary>
        private class DratavoMobiControlStageContractsDataMobiScanConfigUserDefineAndroidFtpSettingAndroidUserDefinesComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // A null argument, or one of any other type, becomes null here.
                var _compareObj1 = obj1 as global::Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.Android.FtpSettingAndroidUserDefines;
                var _compareObj2 = obj2 as global::Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.Android.FtpSettingAndroidUserDefines;
        
                // The same instance, or two nulls, returns true.
                if (ReferenceEquals(_compareObj1, _compareObj2))
                {
                    return true;
                }
        
                // Exactly one null side returns false.
                if (_compareObj1 == null || _compareObj2 == null)
                {
                    return false;
                }
        
                // Two distinct non-null instances reach this line and are reported equal, whatever
                // their contents.
                return true;
            }
        }
        
        /// <summary>
        /// Compares the MobiControl-section Android overrides: enrollment name, device name, site name
        /// and server address.
        /// </summary>
        private class DratavoMobiControlStageContractsDataMobiScanConfigUserDefineAndroidMobiControlSettingAndroidUserDefinesComparer : BaseComparer
        {
            /// <summary>
            /// The null and type rules match the APN-section comparer. Only instances of
            /// MobiControlSettingAndroidUserDefines survive the casts.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                // An ApnSettingAndroidUserDefines passed here becomes null despite having the same
                // four members, so pairing it with a MobiControl instance returns false.
                var _compareObj1 = obj1 as global::Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.Android.MobiControlSettingAndroidUserDefines;
                var _compareObj2 = obj2 as global::Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.Android.MobiControlSettingAndroidUserDefines;
        
                if (ReferenceEquals(_compareObj1, _compareObj2))
                {
                    return true;
                }
        
                if (_compareObj1 == null || _compareObj2 == null)
                {
                    return false;
                }
        
                // Short-circuit order: if DeviceNameUserDefine differs, SiteNameUserDefine and
                // ServerAddressUserDefine are not compared.
                return ComparePrimitives(
                    _compareObj1.AndroidEnrollmentNameUserDefine,
                    _compareObj2.AndroidEnrollmentNameUserDefine) &&
           ComparePrimitives(
                    _compareObj1.DeviceNameUserDefine,
                    _compareObj2.DeviceNameUserDefine) &&
           ComparePrimitives(
                    _compareObj1.SiteNameUserDefine,
                    _compareObj2.SiteNameUserDefine) &&
           ComparePrimitives(
                    _compareObj1.ServerAddressUserDefine,
                    _compareObj2.ServerAddressUserDefine);
            }
        }
        
        /// <summary>
        /// Compares AndroidWiFiUserDefines by network name and network key, the same two members
        /// the EWireless comparer checks. The cast type lives directly in UserDefine, not in
        /// UserDefine.Android, even though the class name contains Android.
        /// </summary>
        private class DratavoMobiControlStageContractsDataMobiScanConfigUserDefineAndroidWiFiUserDefinesComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // A non-AndroidWiFiUserDefines argument becomes null, so an EWirelessUserDefines
                // with identical values is not treated as equal to an AndroidWiFiUserDefines.
                var _compareObj1 = obj1 as global::Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.AndroidWiFiUserDefines;
                var _compareObj2 = obj2 as global::Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.AndroidWiFiUserDefines;
        
                // Identical references or two nulls return true without reading a member.
                if (ReferenceEquals(_compareObj1, _compareObj2))
                {
                    return true;
                }
        
                // A single null side returns false and protects the member reads below.
                if (_compareObj1 == null || _compareObj2 == null)
                {
                    return false;
                }
        
                // The network name is checked first. With different names, the key comparison is
                // skipped.
                return ComparePrimitives(
                    _compareObj1.NetworkNameUserDefine,
                    _compareObj2.NetworkNameUserDefine) &&
           ComparePrimitives(
                    _compareObj1.NetworkKeyUserDefine,
                    _compareObj2.NetworkKeyUserDefine);
            }
        }
        
        /// <summary>
        /// Compares ApnUserDefines by APN name, user name, password and URL. This is a different
        /// member set from the Android APN overrides above.
        /// </summary>
        private class DratavoMobiControlStageContractsDataMobiScanConfigUserDefineApnUserDefinesComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // Only ApnUserDefines instances survive the cast. Any other type is treated as
                // null.
                var _compareObj1 = obj1 as global::Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.ApnUserDefines;
                var _compareObj2 = obj2 as global::Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.ApnUserDefines;
        
                // The same object or two nulls counts as equal.
                if (ReferenceEquals(_compareObj1, _compareObj2))
                {
                    return true;
                }
        
                // One null against a real value returns false.
                if (_compareObj1 == null || _compareObj2 == null)
                {
                    return false;
                }
        
                // The order is name, user name, password, URL. A mismatch in ApnNameUserDefine
                // ends the call with no credential comparison.
                return ComparePrimitives(
                    _compareObj1.ApnNameUserDefine,
                    _compareObj2.ApnNameUserDefine) &&
           ComparePrimitives(
                    _compareObj1.UserNameUserDefine,
                    _compareObj2.UserNameUserDefine) &&
           ComparePrimitives(
                    _compareObj1.PasswordUserDefine,
                    _compareObj2.PasswordUserDefine) &&
           ComparePrimitives(
                    _compareObj1.UrlUserDefine,
                    _compareObj2.UrlUserDefine);
            }
        }
        
        /// <summary>
        /// Compares DensoBhtWiFiUserDefines over SSID, PSK, WEP keys, user ID, password, anonymous
        /// ID and client certificate ID. It overlaps the DSA comparer on five members but uses
        /// UserIdUserDefine and ClientCertificateIdUserDefine where that one uses its own members.
        /// </summary>
        private class DratavoMobiControlStageContractsDataMobiScanConfigUserDefineDensoBhtWiFiUserDefinesComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // An argument that is not a DensoBhtWiFiUserDefines becomes null, so a
                // DsaUserDefines with matching values never compares equal to it.
                var _compareObj1 = obj1 as global::Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.DensoBhtWiFiUserDefines;
                var _compareObj2 = obj2 as global::Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.DensoBhtWiFiUserDefines;
        
                // The same reference on both sides, or two nulls, returns true.
                if (ReferenceEquals(_compareObj1, _compareObj2))
                {
                    return true;
                }
        
                // Exactly one null side returns false.
                if (_compareObj1 == null || _compareObj2 == null)
                {
                    return false;
                }
        
                // SsidUserDefine is compared first. Overrides naming different SSIDs return false
                // without the PSK, WEP, identity or certificate members being checked.
                return ComparePrimitives(
                    _compareObj1.SsidUserDefine,
                    _compareObj2.SsidUserDefine) &&
           ComparePrimitives(
                    _compareObj1.PskUserDefine,
                    _compareObj2.PskUserDefine) &&
           ComparePrimitives(
                    _compareObj1.WepKeysUserDefine,
                    _compareObj2.WepKeysUserDefine) &&
           ComparePrimitives(
                    _compareObj1.UserIdUserDefine,
                    _compareObj2.UserIdUserDefine) &&
           ComparePrimitives(
                    _compareObj1.PasswordUserDefine,
                    _compareObj2.PasswordUserDefine) &&
           ComparePrimitives(
                    _compareObj1.AnonymousIdUserDefine,
                    _compareObj2.AnonymousIdUserDefine) &&
           ComparePrimitives(
                    _compareObj1.ClientCertificateIdUserDefine,
                    _compareObj2.ClientCertificateIdUserDefine);
            }
        }
        
        /// <summary>
        /// Compares DsaUserDefines over SSID, PSK, WEP keys, user name, password, anonymous ID, PAC
        /// tunnel, PAC machine and client certificate. The PAC members appear in no other
        /// user-define comparer here.
        /// </summary>
        private class DratavoMobiControlStageContractsDataMobiScanConfigUserDefineDsaUserDefinesComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // A null argument, or one of another type, becomes null here.
                var _compareObj1 = obj1 as global::Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.DsaUserDefines;
                var _compareObj2 = obj2 as global::Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.DsaUserDefines;
        
                // The same instance or two nulls is equal.
                if (ReferenceEquals(_compareObj1, _compareObj2))
                {
                    return true;
                }
        
                // A lone null side is unequal.
                if (_compareObj1 == null || _compareObj2 == null)
                {
                    return false;
                }
        
                // The two PAC members are compared after the identity members and before
                // ClientCertUserDefine. When only the client certificate differs, all nine helpers
                // run.
                return ComparePrimitives(
                    _compareObj1.SsidUserDefine,
                    _compareObj2.SsidUserDefine) &&
           ComparePrimitives(
                    _compareObj1.PskUserDefine,
                    _compareObj2.PskUserDefine) &&
           ComparePrimitives(
                    _compareObj1.WepKeysUserDefine,
                    _compareObj2.WepKeysUserDefine) &&
           ComparePrimitives(
                    _compareObj1.UserNameUserDefine,
                    _compareObj2.UserNameUserDefine) &&
           ComparePrimitives(
                    _compareObj1.PasswordUserDefine,
                    _compareObj2.PasswordUserDefine) &&
           ComparePrimitives(
                    _compareObj1.AnonymousIdUserDefine,
                    _compareObj2.AnonymousIdUserDefine) &&
           ComparePrimitives(
                    _compareObj1.PacTunnelUserDefine,
                    _compareObj2.PacTunnelUserDefine) &&
           ComparePrimitives(
                    _compareObj1.PacMachineUserDefine,
                    _compareObj2.PacMachineUserDefine) &&
           ComparePrimitives(
                    _compareObj1.ClientCertUserDefine,
                    _compareObj2.ClientCertUserDefine);
            }
        }
        
        /// <summary>
        /// Compares EWirelessUserDefines by network name and key. The member list is the same as
        /// the AndroidWiFiUserDefines comparer, but the instances must be of this exact type, or a
        /// derived one, to pass the cast.
        /// </summary>
        private class DratavoMobiControlStageContractsDataMobiScanConfigUserDefineEWirelessUserDefinesComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // A non-EWirelessUserDefines argument becomes null and is handled by the reference
                // and null checks.
                var _compareObj1 = obj1 as global::Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.EWirelessUserDefines;
                var _compareObj2 = obj2 as global::Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.EWirelessUserDefines;
        
                // Identical references or two nulls return true.
                if (ReferenceEquals(_compareObj1, _compareObj2))
                {
                    return true;
                }
        
                // One null side returns false.
                if (_compareObj1 == null || _compareObj2 == null)
                {
                    return false;
                }
        
                // The key is compared only when both network names are equal.
                return ComparePrimitives(
                    _compareObj1.NetworkNameUserDefine,
                    _compareObj2.NetworkNameUserDefine) &&
           ComparePrimitives(
                    _compareObj1.NetworkKeyUserDefine,
                    _compareObj2.NetworkKeyUserDefine);
            }
        }
        
        /// <summary>
        /// Compares FtpClientSettingUserDefines by host name, port, user name, password, source
        /// file path and destination folder path, each through ComparePrimitives.
        /// </summary>
        private class DratavoMobiControlStageContractsDataMobiScanConfigUserDefineFtpClientSettingUserDefinesComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // Arguments of any other type, such as the Android FTP overrides, become null
                // here.
                var _compareObj1 = obj1 as global::Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.FtpClientSettingUserDefines;
                var _compareObj2 = obj2 as global::Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.FtpClientSettingUserDefines;
        
                // The same object, or two nulls, is equal without reading members.
                if (ReferenceEquals(_compareObj1, _compareObj2))
                {
                    return true;
                }
        
                // Exactly one null side returns false.
                if (_compareObj1 == null || _compareObj2 == null)
                {
                    return false;
                }
        
                // The host comes first. With different hosts, neither the port, the credentials
                // nor either path is compared, while a difference only in the destination folder
                // is found after all five earlier helpers have run.
                return ComparePrimitives(
                    _compareObj1.HostNameUserDefine,
                    _compareObj2.HostNameUserDefine) &&
           ComparePrimitives(
                    _compareObj1.PortUserDefine,
                    _compareObj2.PortUserDefine) &&
           ComparePrimitives(
                    _compareObj1.UserNameUserDefine,
                    _compareObj2.UserNameUserDefine) &&
           ComparePrimitives(
                    _compareObj1.PasswordUserDefine,
                    _compareObj2.PasswordUserDefine) &&
           ComparePrimitives(
                    _compareObj1.SourceFilePathUserDefine,
                    _compareObj2.SourceFilePathUserDefine) &&
           ComparePrimitives(
                    _compareObj1.DestinationFolderPathUserDefine,
                    _compareObj2.DestinationFolderPathUserDefine);
            }
        }
    }
}
