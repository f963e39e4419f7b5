/*
 * Nested BaseComparer subclasses inside the partial DeviceConfigurationComparer decide whether two
 * staging Wi-Fi profiles, static IP settings or user-define objects of the same kind hold equal
 * values. Each Compare casts both untyped arguments with as to its own type. It returns true for
 * the same reference, two nulls included, and false when only one side is null. Otherwise it
 * checks members through the inherited ComparePrimitives helper, joined with && so evaluation
 * stops at the first mismatch. The four profile and setting comparers also pass their
 * SettingUserDefines to CompareAbstracts.
 */
using System.CodeDom.Compiler;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison
{
    internal static partial class DeviceConfigurationComparer
    {
        #region Nested classes (Comparers)
        /// <summary>
        /// Compares two WiFiProfile objects by profile name, connection wait, radio flag, setting
        /// name and nested user defines. The same five checks close each of the three comparers
        /// that follow.
        /// </summary>
        private class DratavoMobiControlStageContractsDataWiFiProfileComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // Casting with as yields null, instead of throwing, for a null argument or for an
                // object that is not a WiFiProfile, so the two checks below handle both cases.
                var objTyped1 = obj1 as Dratavo.MobiControlStage.Contracts.Data.WiFiProfile;
                var objTyped2 = obj2 as Dratavo.MobiControlStage.Contracts.Data.WiFiProfile;
                // The same instance, or both arguments null after the cast, counts as equal
                // without reading any member.
                if (ReferenceEquals(objTyped1, objTyped2))
                {
                    return true;
                }
                // Exactly one side is null here, because the both-null case already returned
                // above, so the pair differs.
                if (objTyped1 == null || objTyped2 == null)
                {
                   return false;
                }
                // The && chain runs left to right and stops at the first false. For two profiles
                // with equal WiFiProfileName but different WaitForConnection, the second call
                // returns false and EnableRadio, SettingName and SettingUserDefines are never
                // examined. SettingUserDefines goes through CompareAbstracts rather than
                // ComparePrimitives.
                return ComparePrimitives(objTyped1.WiFiProfileName, objTyped2.WiFiProfileName) && ComparePrimitives(objTyped1.WaitForConnection, objTyped2.WaitForConnection) && ComparePrimitives(objTyped1.EnableRadio, objTyped2.EnableRadio) && ComparePrimitives(objTyped1.SettingName, objTyped2.SettingName) && CompareAbstracts(objTyped1.SettingUserDefines, objTyped2.SettingUserDefines);
            }
        }

        /// <summary>
        /// Compares static IP settings: five addressing members first, then the same five
        /// profile-level checks that the WiFiProfile comparer makes.
        /// </summary>
        private class DratavoMobiControlStageContractsDataStaticIpSettingComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var objTyped1 = obj1 as Dratavo.MobiControlStage.Contracts.Data.StaticIpSetting;
                var objTyped2 = obj2 as Dratavo.MobiControlStage.Contracts.Data.StaticIpSetting;
                if (ReferenceEquals(objTyped1, objTyped2))
                {
                    return true;
                }
                if (objTyped1 == null || objTyped2 == null)
                {
                   return false;
                }
                // Adapter names, IPv4 addresses, subnet mask, gateway and DNS are checked before
                // any profile-level member, so an addressing difference ends the comparison before
                // the nested user defines ever reach CompareAbstracts.
                return ComparePrimitives(objTyped1.AdapterNames, objTyped2.AdapterNames) && ComparePrimitives(objTyped1.Ipv4Addresses, objTyped2.Ipv4Addresses) && ComparePrimitives(objTyped1.SubnetMask, objTyped2.SubnetMask) && ComparePrimitives(objTyped1.Gateway, objTyped2.Gateway) && ComparePrimitives(objTyped1.Dns, objTyped2.Dns) && ComparePrimitives(objTyped1.WiFiProfileName, objTyped2.WiFiProfileName) && ComparePrimitives(objTyped1.WaitForConnection, objTyped2.WaitForConnection) && ComparePrimitives(objTyped1.EnableRadio, objTyped2.EnableRadio) && ComparePrimitives(objTyped1.SettingName, objTyped2.SettingName) && CompareAbstracts(objTyped1.SettingUserDefines, objTyped2.SettingUserDefines);
            }
        }

        /// <summary>
        /// Compares Summit Wi-Fi profiles across eighteen radio, security and credential members,
        /// followed by the shared five profile-level checks.
        /// </summary>
        private class DratavoMobiControlStageContractsDataSummitWiFiProfileComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var objTyped1 = obj1 as Dratavo.MobiControlStage.Contracts.Data.SummitWiFiProfile;
                var objTyped2 = obj2 as Dratavo.MobiControlStage.Contracts.Data.SummitWiFiProfile;
                if (ReferenceEquals(objTyped1, objTyped2))
                {
                    return true;
                }
                if (objTyped1 == null || objTyped2 == null)
                {
                   return false;
                }
                // Twenty-two ComparePrimitives calls come before the single CompareAbstracts call.
                // Credential members such as Password, Psk, WepKeys and PacPassword take part, so
                // two profiles that differ only in a stored secret are reported unequal.
                return ComparePrimitives(objTyped1.ConfigName, objTyped2.ConfigName) && ComparePrimitives(objTyped1.Ssid, objTyped2.Ssid) && ComparePrimitives(objTyped1.ClientName, objTyped2.ClientName) && ComparePrimitives(objTyped1.TransmitPower, objTyped2.TransmitPower) && ComparePrimitives(objTyped1.AuthenticationType, objTyped2.AuthenticationType) && ComparePrimitives(objTyped1.EapType, objTyped2.EapType) && ComparePrimitives(objTyped1.PowerSave, objTyped2.PowerSave) && ComparePrimitives(objTyped1.WepType, objTyped2.WepType) && ComparePrimitives(objTyped1.Bitrate, objTyped2.Bitrate) && ComparePrimitives(objTyped1.RadioMode, objTyped2.RadioMode) && ComparePrimitives(objTyped1.UserName, objTyped2.UserName) && ComparePrimitives(objTyped1.Password, objTyped2.Password) && ComparePrimitives(objTyped1.Psk, objTyped2.Psk) && ComparePrimitives(objTyped1.WepKeys, objTyped2.WepKeys) && ComparePrimitives(objTyped1.PacFileName, objTyped2.PacFileName) && ComparePrimitives(objTyped1.PacPassword, objTyped2.PacPassword) && ComparePrimitives(objTyped1.ServerCertFileName, objTyped2.ServerCertFileName) && ComparePrimitives(objTyped1.ConnectsTo, objTyped2.ConnectsTo) && ComparePrimitives(objTyped1.WiFiProfileName, objTyped2.WiFiProfileName) && ComparePrimitives(objTyped1.WaitForConnection, objTyped2.WaitForConnection) && ComparePrimitives(objTyped1.EnableRadio, objTyped2.EnableRadio) && ComparePrimitives(objTyped1.SettingName, objTyped2.SettingName) && CompareAbstracts(objTyped1.SettingUserDefines, objTyped2.SettingUserDefines);
            }
        }

        /// <summary>
        /// Compares zero-config profiles on ten network and security members, followed by the
        /// shared profile-level checks.
        /// </summary>
        private class DratavoMobiControlStageContractsDataZeroConfigProfileComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var objTyped1 = obj1 as Dratavo.MobiControlStage.Contracts.Data.ZeroConfigProfile;
                var objTyped2 = obj2 as Dratavo.MobiControlStage.Contracts.Data.ZeroConfigProfile;
                if (ReferenceEquals(objTyped1, objTyped2))
                {
                    return true;
                }
                if (objTyped1 == null || objTyped2 == null)
                {
                   return false;
                }
                // WebSerializeFlag is compared like any network setting, so two profiles that
                // match in every other member still differ when only this flag differs.
                return ComparePrimitives(objTyped1.NetworkName, objTyped2.NetworkName) && ComparePrimitives(objTyped1.AdHoc, objTyped2.AdHoc) && ComparePrimitives(objTyped1.Ieee8021X, objTyped2.Ieee8021X) && ComparePrimitives(objTyped1.Authentication, objTyped2.Authentication) && ComparePrimitives(objTyped1.Encryption, objTyped2.Encryption) && ComparePrimitives(objTyped1.AutoKey, objTyped2.AutoKey) && ComparePrimitives(objTyped1.KeyIndex, objTyped2.KeyIndex) && ComparePrimitives(objTyped1.NetworkKey, objTyped2.NetworkKey) && ComparePrimitives(objTyped1.EapType, objTyped2.EapType) && ComparePrimitives(objTyped1.WebSerializeFlag, objTyped2.WebSerializeFlag) && ComparePrimitives(objTyped1.WiFiProfileName, objTyped2.WiFiProfileName) && ComparePrimitives(objTyped1.WaitForConnection, objTyped2.WaitForConnection) && ComparePrimitives(objTyped1.EnableRadio, objTyped2.EnableRadio) && ComparePrimitives(objTyped1.SettingName, objTyped2.SettingName) && CompareAbstracts(objTyped1.SettingUserDefines, objTyped2.SettingUserDefines);
            }
        }

        /// <summary>
        /// The user-define comparers from here on check only their own members through
        /// ComparePrimitives. Unlike the profile comparers, they make no CompareAbstracts call.
        /// </summary>
        private class DratavoMobiControlStageContractsDataMobiScanConfigUserDefineFusionUserDefinesComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var objTyped1 = obj1 as Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.FusionUserDefines;
                var objTyped2 = obj2 as Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.FusionUserDefines;
                if (ReferenceEquals(objTyped1, objTyped2))
                {
                    return true;
                }
                if (objTyped1 == null || objTyped2 == null)
                {
                   return false;
                }
                // Fourteen user-define members are compared, covering names, SSID, keys,
                // certificate names and passwords, and user identity and credential values. The
                // first unequal pair ends the chain.
                return ComparePrimitives(objTyped1.FriendlyNameUserDefine, objTyped2.FriendlyNameUserDefine) && ComparePrimitives(objTyped1.SsidUserDefine, objTyped2.SsidUserDefine) && ComparePrimitives(objTyped1.WepUserDefine, objTyped2.WepUserDefine) && ComparePrimitives(objTyped1.PskUserDefine, objTyped2.PskUserDefine) && ComparePrimitives(objTyped1.UserCertificateFriendlyNameUserDefine, objTyped2.UserCertificateFriendlyNameUserDefine) && ComparePrimitives(objTyped1.UserCertPrivateKeyPasswordUserDefine, objTyped2.UserCertPrivateKeyPasswordUserDefine) && ComparePrimitives(objTyped1.ServerCertificateFriendlyNameUserDefine, objTyped2.ServerCertificateFriendlyNameUserDefine) && ComparePrimitives(objTyped1.ServerCertPrivateKeyPasswordUserDefine, objTyped2.ServerCertPrivateKeyPasswordUserDefine) && ComparePrimitives(objTyped1.UserIdentityUserDefine, objTyped2.UserIdentityUserDefine) && ComparePrimitives(objTyped1.UserDomainUserDefine, objTyped2.UserDomainUserDefine) && ComparePrimitives(objTyped1.ServerNameUserDefine, objTyped2.ServerNameUserDefine) && ComparePrimitives(objTyped1.UserCredentialIdentityUserDefine, objTyped2.UserCredentialIdentityUserDefine) && ComparePrimitives(objTyped1.UserCredentialDomainUserDefine, objTyped2.UserCredentialDomainUserDefine) && ComparePrimitives(objTyped1.UserCredentialPasswordUserDefine, objTyped2.UserCredentialPasswordUserDefine);
            }
        }

        /// <summary>
        /// Compares the four INI-location user defines: file, section, key and data.
        /// </summary>
        private class DratavoMobiControlStageContractsDataMobiScanConfigUserDefineIniSettingUserDefinesComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var objTyped1 = obj1 as Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.IniSettingUserDefines;
                var objTyped2 = obj2 as Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.IniSettingUserDefines;
                if (ReferenceEquals(objTyped1, objTyped2))
                {
                    return true;
                }
                if (objTyped1 == null || objTyped2 == null)
                {
                   return false;
                }
                // File, section and key names are checked before DataUserDefine, so an entry that
                // points at a different key returns false without its data being compared.
                return ComparePrimitives(objTyped1.FileNameUserDefine, objTyped2.FileNameUserDefine) && ComparePrimitives(objTyped1.SectionNameUserDefine, objTyped2.SectionNameUserDefine) && ComparePrimitives(objTyped1.KeyNameUserDefine, objTyped2.KeyNameUserDefine) && ComparePrimitives(objTyped1.DataUserDefine, objTyped2.DataUserDefine);
            }
        }

        /// <summary>
        /// Compares the eleven user-define members of this type, from the profile label through the
        /// two server common names and the subject name.
        /// </summary>
        private class DratavoMobiControlStageContractsDataMobiScanConfigUserDefineIntermecFunkUserDefinesComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var objTyped1 = obj1 as Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.IntermecFunkUserDefines;
                var objTyped2 = obj2 as Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.IntermecFunkUserDefines;
                if (ReferenceEquals(objTyped1, objTyped2))
                {
                    return true;
                }
                if (objTyped1 == null || objTyped2 == null)
                {
                   return false;
                }
                // Server1CommonNameUserDefine is paired only with Server1CommonNameUserDefine, and
                // Server2 only with Server2, so the check is positional rather than set-like.
                return ComparePrimitives(objTyped1.ProfileLabelUserDefine, objTyped2.ProfileLabelUserDefine) && ComparePrimitives(objTyped1.SsidUserDefine, objTyped2.SsidUserDefine) && ComparePrimitives(objTyped1.WepKeysUserDefine, objTyped2.WepKeysUserDefine) && ComparePrimitives(objTyped1.PskUserDefine, objTyped2.PskUserDefine) && ComparePrimitives(objTyped1.UserNameUserDefine, objTyped2.UserNameUserDefine) && ComparePrimitives(objTyped1.PasswordUserDefine, objTyped2.PasswordUserDefine) && ComparePrimitives(objTyped1.AnonymousNameUserDefine, objTyped2.AnonymousNameUserDefine) && ComparePrimitives(objTyped1.RootCAUserDefine, objTyped2.RootCAUserDefine) && ComparePrimitives(objTyped1.Server1CommonNameUserDefine, objTyped2.Server1CommonNameUserDefine) && ComparePrimitives(objTyped1.Server2CommonNameUserDefine, objTyped2.Server2CommonNameUserDefine) && ComparePrimitives(objTyped1.SubjectNameUserDefine, objTyped2.SubjectNameUserDefine);
            }
        }

        /// <summary>
        /// Compares the device name, site name, server address and stable storage user defines.
        /// </summary>
        private class DratavoMobiControlStageContractsDataMobiScanConfigUserDefineMobiControlSettingUserDefinesComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var objTyped1 = obj1 as Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.MobiControlSettingUserDefines;
                var objTyped2 = obj2 as Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.MobiControlSettingUserDefines;
                if (ReferenceEquals(objTyped1, objTyped2))
                {
                    return true;
                }
                if (objTyped1 == null || objTyped2 == null)
                {
                   return false;
                }
                // The four checks run in that order, so a different device name returns false
                // before the server address is read.
                return ComparePrimitives(objTyped1.DeviceNameUserDefine, objTyped2.DeviceNameUserDefine) && ComparePrimitives(objTyped1.SiteNameUserDefine, objTyped2.SiteNameUserDefine) && ComparePrimitives(objTyped1.ServerAddressUserDefine, objTyped2.ServerAddressUserDefine) && ComparePrimitives(objTyped1.StableStorageUserDefine, objTyped2.StableStorageUserDefine);
            }
        }

        /// <summary>
        /// Compares registry user defines, which carry a single member.
        /// </summary>
        private class DratavoMobiControlStageContractsDataMobiScanConfigUserDefineRegistrySettingUserDefinesComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var objTyped1 = obj1 as Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.RegistrySettingUserDefines;
                var objTyped2 = obj2 as Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.RegistrySettingUserDefines;
                if (ReferenceEquals(objTyped1, objTyped2))
                {
                    return true;
                }
                if (objTyped1 == null || objTyped2 == null)
                {
                   return false;
                }
                // With only RegistryDataUserDefine to check, the result is exactly what
                // ComparePrimitives returns for that pair once both objects are non-null.
                return ComparePrimitives(objTyped1.RegistryDataUserDefine, objTyped2.RegistryDataUserDefine);
            }
        }

        /// <summary>
        /// Compares the ten Summit user-define members: names, keys, credentials, PAC file name and
        /// password, and the server certificate file name.
        /// </summary>
        private class DratavoMobiControlStageContractsDataMobiScanConfigUserDefineSummitUserDefinesComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var objTyped1 = obj1 as Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.SummitUserDefines;
                var objTyped2 = obj2 as Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.SummitUserDefines;
                if (ReferenceEquals(objTyped1, objTyped2))
                {
                    return true;
                }
                if (objTyped1 == null || objTyped2 == null)
                {
                   return false;
                }
                return ComparePrimitives(objTyped1.ConfigNameUserDefine, objTyped2.ConfigNameUserDefine) && ComparePrimitives(objTyped1.SsidUserDefine, objTyped2.SsidUserDefine) && ComparePrimitives(objTyped1.ClientNameUserDefine, objTyped2.ClientNameUserDefine) && ComparePrimitives(objTyped1.PskUserDefine, objTyped2.PskUserDefine) && ComparePrimitives(objTyped1.WepKeysUserDefine, objTyped2.WepKeysUserDefine) && ComparePrimitives(objTyped1.UserNameUserDefine, objTyped2.UserNameUserDefine) && ComparePrimitives(objTyped1.PasswordUserDefine, objTyped2.PasswordUserDefine) && ComparePrimitives(objTyped1.PacFileNameUserDefine, objTyped2.PacFileNameUserDefine) && ComparePrimitives(objTyped1.PacPasswordUserDefine, objTyped2.PacPasswordUserDefine) && ComparePrimitives(objTyped1.ServerCertificateFileNameUserDefine, objTyped2.ServerCertificateFileNameUserDefine);
            }
        }

        /// <summary>
        /// Compares the five static IP user defines, one for each addressing member that the static
        /// IP setting comparer checks.
        /// </summary>
        private class DratavoMobiControlStageContractsDataMobiScanConfigUserDefineStaticIpUserDefinesComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var objTyped1 = obj1 as Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.StaticIpUserDefines;
                var objTyped2 = obj2 as Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.StaticIpUserDefines;
                if (ReferenceEquals(objTyped1, objTyped2))
                {
                    return true;
                }
                if (objTyped1 == null || objTyped2 == null)
                {
                   return false;
                }
                // The order matches the setting comparer: adapter names, IPv4 addresses, subnet
                // mask, gateway, then DNS.
                return ComparePrimitives(objTyped1.AdapterNamesUserDefine, objTyped2.AdapterNamesUserDefine) && ComparePrimitives(objTyped1.Ipv4AddressesUserDefine, objTyped2.Ipv4AddressesUserDefine) && ComparePrimitives(objTyped1.SubnetMaskUserDefine, objTyped2.SubnetMaskUserDefine) && ComparePrimitives(objTyped1.GatewayUserDefine, objTyped2.GatewayUserDefine) && ComparePrimitives(objTyped1.DnsUserDefine, objTyped2.DnsUserDefine);
            }
        }

        /// <summary>
        /// After the null checks no member is read, so any two non-null instances of this type
        /// compare as equal.
        /// </summary>
        private class DratavoMobiControlStageContractsDataMobiScanConfigUserDefineUserDefinesComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var objTyped1 = obj1 as Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.UserDefines;
                var objTyped2 = obj2 as Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.UserDefines;
                if (ReferenceEquals(objTyped1, objTyped2))
                {
                    return true;
                }
                if (objTyped1 == null || objTyped2 == null)
                {
                   return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Compares zero-config user defines on network name and network key only.
        /// </summary>
        private class DratavoMobiControlStageContractsDataMobiScanConfigUserDefineZeroConfigUserDefinesComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var objTyped1 = obj1 as Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.ZeroConfigUserDefines;
                var objTyped2 = obj2 as Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.ZeroConfigUserDefines;
                if (ReferenceEquals(objTyped1, objTyped2))
                {
                    return true;
                }
                if (objTyped1 == null || objTyped2 == null)
                {
                   return false;
                }
                return ComparePrimitives(objTyped1.NetworkNameUserDefine, objTyped2.NetworkNameUserDefine) && ComparePrimitives(objTyped1.NetworkKeyUserDefine, objTyped2.NetworkKeyUserDefine);
            }
        }
        #endregion
    }
}
