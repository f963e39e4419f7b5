/*
 * Turns one ProfileCommandElement into typed wireless and network setting objects for several
 * device families, and, in separate methods, into objects that hold per-field user-defined flags.
 * Every method reads only the command it is given: it looks up named keys with GetText or
 * GetIsUserDefined, turns numeric text into integers with Utility.StringAsInt, and casts those
 * integers to enums. Several readers then branch on an authentication, encryption, network-mode or
 * action value to decide which further keys to read, so a field is filled only when the chosen
 * mode uses it. Each call builds and returns a new object, and no call depends on another having
 * run first.
 */
using Dratavo.MobiControlStage.Contracts;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Android;
using Dratavo.MobiControlStage.Contracts.Data.Fusion;
using Dratavo.MobiControlStage.Contracts.Data.Intermec;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using EWireless = Dratavo.MobiControlStage.Contracts.Data.EWireless;
using AndroidWireless = Dratavo.MobiControlStage.Contracts.Data.Android.AndroidWireless;

namespace Dratavo.MobiControlStage.Service.Internal
{
    /// <summary>
    /// This class contains methods to extract profile configurations from WiFiProfile
    /// </summary>
    public partial class WiFiProfilesProvider : WiFiProfile
    {
        /// <summary>
        /// Builds an eWireless profile in three stages: the initializer copies every flat field,
        /// the first switch maps the encryption code, and the second switch uses the authentication
        /// and encryption to fill a WEP key slot and the EAP type. Boolean flags are true only when
        /// the stored text is exactly "1", so "true", " 1" or an empty value all give false.
        /// </summary>
        public EWirelessProfile EWirelessExtractFromCommandElement(ProfileCommandElement command)
        {
            // The four key slots start as empty strings, so any slot the branches below do not
            // fill reaches the caller as "" rather than null. When no selected key is stored,
            // KeyIndex starts at 1.
            var profile = new EWirelessProfile
            {
                WiFiProfileName = command.GetText("WFC_WIRELESS"),
                Ssid = command.GetText("SSID"),
                Authentication = (EWireless.EWirelessAuth)Utility.StringAsInt(command.GetText("WFC_Authentication")),
                Ieee8021X = "1" == command.GetText("WFC_802_Authentication"),
                Identity = command.GetText("WFC_Identity"),
                Password = command.GetText("WFC_Password"),
                AutomaticProvidedKey = "1" == command.GetText("WFC_WEPKeyAutomaticProvided"),
                WepKey = new EWireless.EWirelessWepKey
                {
                    //Default selected key changed to 1 (As per the feedback - 
                    //incase if Authentication is 802.1x and key index is "None")
                    KeyIndex = string.IsNullOrEmpty(command.GetText("WFC_WEPKeySelected"))
                        ? 1
                        : Utility.StringAsInt(command.GetText("WFC_WEPKeySelected")),
                    Key1 = "",
                    Key2 = "",
                    Key3 = "",
                    Key4 = ""
                },
                Psk = command.GetText("WFC_PreSharedKey"),
                Anonymous = command.GetText("WFC_Annonymous_ID"),
                ClientCert = command.GetText("WFC_Certificate"),
                ValidateServer = "1" == command.GetText("WFC_ValidateServer"),
                HiddenNetwork = "1" == command.GetText("WFC_HiddenNetwork"),
                ConnectsTo = (ConnectionType)Utility.StringAsInt(command.GetText("WFC_ConnectsTo")),
                WaitForConnection = Utility.StringAsInt(command.GetText("WFC_Wait")),
                EnableRadio = Utility.StringAsInt(command.GetText("WFC_EnableRadio")),
                SettingName = command.GetText("WFC_WIRELESS")
            };

            // The stored encryption code does not follow the enum's order, so it is translated
            // case by case rather than cast; for example "0" gives WEP and "1" gives None. A code
            // outside 0 to 4 matches no case, and this method then leaves Encryption unassigned.
            switch (Utility.StringAsInt(command.GetText("WFC_Encryption")))
            {
                case 0:
                    profile.Encryption = EWireless.EWirelessEncrypt.WEP;
                    break;
                case 1:
                    profile.Encryption = EWireless.EWirelessEncrypt.None;
                    break;
                case 2:
                    profile.Encryption = EWireless.EWirelessEncrypt.AES;
                    break;
                case 3:
                    profile.Encryption = EWireless.EWirelessEncrypt.CKIP;
                    break;
                case 4:
                    profile.Encryption = EWireless.EWirelessEncrypt.TKIP;
                    break;
            }

            // The authentication value comes from a direct cast in the initializer. Only Open,
            // Shared, the two PSK modes and the two EAP modes do further work; any other value
            // returns the profile as the initializer built it.
            switch (profile.Authentication)
            {
                case EWireless.EWirelessAuth.Open:
                    // Under Open, only None and WEP or CKIP read more fields. Open with AES or
                    // TKIP keeps empty keys and leaves EapType unassigned.
                    switch (profile.Encryption)
                    {
                        case EWireless.EWirelessEncrypt.None:
                            // With no encryption, an EAP method is read only when the 802.1X flag
                            // is set; otherwise EapType is never assigned.
                            if (profile.Ieee8021X)
                            {
                                // Same code table as the three other EAP switches in this method:
                                // 0 EAPFast, 3 LEAP, 5 PEAPMSCHAPV2, 6 MD5, 7 EAPTLS, 8 EAPTTLS,
                                // 13 PEAPGTC, 25 PEAPTLS. A change to the table has to be made in
                                // all four copies.
                                switch (Utility.StringAsInt(command.GetText("WFC_EapType")))
                                {
                                    case 0:
                                        profile.EapType = EWireless.EWirelessEap.EAPFast;
                                        break;

                                    // Codes 1, 2 and 4 are listed but assign nothing, so they have
                                    // the same effect as a code that matches no case: EapType
                                    // keeps its prior value.
                                    case 1:
                                    case 2:
                                    case 4:
                                        break;

                                    case 7:
                                        profile.EapType = EWireless.EWirelessEap.EAPTLS;
                                        break;

                                    case 8:
                                        profile.EapType = EWireless.EWirelessEap.EAPTTLS;
                                        break;

                                    case 3:
                                        profile.EapType = EWireless.EWirelessEap.LEAP;
                                        break;

                                    case 5:
                                        profile.EapType = EWireless.EWirelessEap.PEAPMSCHAPV2;
                                        break;

                                    case 6:
                                        profile.EapType = EWireless.EWirelessEap.MD5;
                                        break;

                                    case 13:
                                        profile.EapType = EWireless.EWirelessEap.PEAPGTC;
                                        break;

                                    case 25:
                                        profile.EapType = EWireless.EWirelessEap.PEAPTLS;
                                        break;
                                }
                            }
                            break;

                        case EWireless.EWirelessEncrypt.WEP:
                        case EWireless.EWirelessEncrypt.CKIP:
                            // A manual key is stored only when the key is not marked as
                            // automatically provided. With an automatic key, all four slots stay
                            // empty.
                            if (profile.AutomaticProvidedKey == false)
                            {
                                // Applies the same rule as the initializer, with empty text giving
                                // 1, so KeyIndex holds the same value it already had.
                                profile.WepKey.KeyIndex = string.IsNullOrEmpty(command.GetText("WFC_WEPKeySelected")) ? 1 : Utility.StringAsInt(command.GetText("WFC_WEPKeySelected"));
                                // The 1-based index picks a slot. For example, a selected key of
                                // "3" gives 3 - 1 = 2, and the text of WFC_WEPKey goes into Key3.
                                // An index outside 1 to 4 matches no case, so no slot receives the
                                // key.
                                switch (profile.WepKey.KeyIndex - 1)
                                {
                                    case 0:
                                        profile.WepKey.Key1 = command.GetText("WFC_WEPKey");
                                        break;
                                    case 1:
                                        profile.WepKey.Key2 = command.GetText("WFC_WEPKey");
                                        break;
                                    case 2:
                                        profile.WepKey.Key3 = command.GetText("WFC_WEPKey");
                                        break;
                                    case 3:
                                        profile.WepKey.Key4 = command.GetText("WFC_WEPKey");
                                        break;
                                }
                            }

                            // With WEP or CKIP, the EAP method is read in addition to the key, but
                            // only when the 802.1X flag is set.
                            if (profile.Ieee8021X)
                            {
                                switch (Utility.StringAsInt(command.GetText("WFC_EapType")))
                                {
                                    case 0:
                                        profile.EapType = EWireless.EWirelessEap.EAPFast;
                                        break;

                                    case 1:
                                    case 2:
                                    case 4:
                                        break;

                                    case 7:
                                        profile.EapType = EWireless.EWirelessEap.EAPTLS;
                                        break;

                                    case 8:
                                        profile.EapType = EWireless.EWirelessEap.EAPTTLS;
                                        break;

                                    case 3:
                                        profile.EapType = EWireless.EWirelessEap.LEAP;
                                        break;

                                    case 5:
                                        profile.EapType = EWireless.EWirelessEap.PEAPMSCHAPV2;
                                        break;

                                    case 6:
                                        profile.EapType = EWireless.EWirelessEap.MD5;
                                        break;

                                    case 13:
                                        profile.EapType = EWireless.EWirelessEap.PEAPGTC;
                                        break;

                                    case 25:
                                        profile.EapType = EWireless.EWirelessEap.PEAPTLS;
                                        break;
                                }
                            }
                            break;
                    }
                    break;

                // Shared follows the same path as Open with WEP or CKIP. Shared with any other
                // encryption, including None, reads no key and no EAP type.
                case EWireless.EWirelessAuth.Shared:
                    switch (profile.Encryption)
                    {
                        // The slot choice and 802.1X check below match the Open branch line for
                        // line, so a change to one usually needs the same change in the other.
                        case EWireless.EWirelessEncrypt.WEP:
                        case EWireless.EWirelessEncrypt.CKIP:
                            if (profile.AutomaticProvidedKey == false)
                            {
                                profile.WepKey.KeyIndex = string.IsNullOrEmpty(command.GetText("WFC_WEPKeySelected")) ? 1 : Utility.StringAsInt(command.GetText("WFC_WEPKeySelected"));
                                switch (profile.WepKey.KeyIndex - 1)
                                {
                                    case 0:
                                        profile.WepKey.Key1 = command.GetText("WFC_WEPKey");
                                        break;
                                    case 1:
                                        profile.WepKey.Key2 = command.GetText("WFC_WEPKey");
                                        break;
                                    case 2:
                                        profile.WepKey.Key3 = command.GetText("WFC_WEPKey");
                                        break;
                                    case 3:
                                        profile.WepKey.Key4 = command.GetText("WFC_WEPKey");
                                        break;
                                }
                            }

                            if (profile.Ieee8021X)
                            {
                                switch (Utility.StringAsInt(command.GetText("WFC_EapType")))
                                {
                                    case 0:
                                        profile.EapType = EWireless.EWirelessEap.EAPFast;
                                        break;

                                    case 1:
                                    case 2:
                                    case 4:
                                        break;

                                    case 7:
                                        profile.EapType = EWireless.EWirelessEap.EAPTLS;
                                        break;

                                    case 8:
                                        profile.EapType = EWireless.EWirelessEap.EAPTTLS;
                                        break;

                                    case 3:
                                        profile.EapType = EWireless.EWirelessEap.LEAP;
                                        break;

                                    case 5:
                                        profile.EapType = EWireless.EWirelessEap.PEAPMSCHAPV2;
                                        break;

                                    case 6:
                                        profile.EapType = EWireless.EWirelessEap.MD5;
                                        break;

                                    case 13:
                                        profile.EapType = EWireless.EWirelessEap.PEAPGTC;
                                        break;

                                    case 25:
                                        profile.EapType = EWireless.EWirelessEap.PEAPTLS;
                                        break;
                                }
                            }
                            break;
                    }
                    break;

                // WPA-PSK and WPA2-PSK take the pre-shared key. The initializer already read the same
                // field, so the value is the same.
                case EWireless.EWirelessAuth.WPA_PSK:
                case EWireless.EWirelessAuth.WPA2_PSK:
                    profile.Psk = command.GetText("WFC_PreSharedKey");
                    break;

                // Unlike the Open and Shared branches, the EAP modes read the EAP type without
                // checking the 802.1X flag.
                case EWireless.EWirelessAuth.WPA_EAP:
                case EWireless.EWirelessAuth.WPA2_EAP:
                    // Same code table as the other EAP switches; for example "13" gives PEAPGTC,
                    // and 1, 2, 4 or an unlisted code leave EapType unassigned.
                    switch (Utility.StringAsInt(command.GetText("WFC_EapType")))
                    {
                        case 0:
                            profile.EapType = EWireless.EWirelessEap.EAPFast;
                            break;

                        case 1:
                        case 2:
                        case 4:
                            break;

                        case 7:
                            profile.EapType = EWireless.EWirelessEap.EAPTLS;
                            break;

                        case 8:
                            profile.EapType = EWireless.EWirelessEap.EAPTTLS;
                            break;

                        case 3:
                            profile.EapType = EWireless.EWirelessEap.LEAP;
                            break;

                        case 5:
                            profile.EapType = EWireless.EWirelessEap.PEAPMSCHAPV2;
                            break;

                        case 6:
                            profile.EapType = EWireless.EWirelessEap.MD5;
                            break;

                        case 13:
                            profile.EapType = EWireless.EWirelessEap.PEAPGTC;
                            break;

                        case 25:
                            profile.EapType = EWireless.EWirelessEap.PEAPTLS;
                            break;
                    }
                    break;
            }
            // Fields that no branch touched keep the values from the initializer, so the profile's
            // content depends on the order of the stages above.
            return profile;
        }

        /// <summary>
        /// Builds an Android Wi-Fi profile. Psk first takes the pre-shared key text, and the
        /// authentication switch may then replace it, so one field carries whichever secret the
        /// chosen mode uses. The proxy fields are read last and do not depend on the authentication
        /// mode.
        /// </summary>
        public AndroidWiFiProfile AndroidWirelessExtractFromCommandElement(ProfileCommandElement command)
        {
            var profile = new AndroidWiFiProfile
            {
                WiFiProfileName = command.GetText("ANDROID_WIFI_GENERIC"),
                Ssid = command.GetText("SSID"),
                Authentication = (AndroidWireless.AndroidAuth)Utility.StringAsInt(command.GetText("Android_Authentication")),
                Psk = command.GetText("Android_PreSharedKey"),
                EnableRadio = Utility.StringAsInt(command.GetText("Android_EnableRadio")),
                SettingName = command.GetText("ANDROID_WIFI_GENERIC"),
            };

            // An authentication value with no case here keeps the pre-shared key text in Psk and
            // leaves every enterprise field unset.
            switch (profile.Authentication)
            {
                case AndroidWireless.AndroidAuth.WEP:
                    // For WEP, Psk carries the WEP key in place of the pre-shared key read by the
                    // initializer.
                    profile.Psk = command.GetText("Android_WEPKey");
                    break;
                case AndroidWireless.AndroidAuth.WPA_Personal:
                case AndroidWireless.AndroidAuth.WPA2_Personal:
                    profile.Psk = command.GetText("Android_PreSharedKey");
                    break;
                // Only WPA Enterprise reads the inner method, the second-phase method, the
                // credential prompt, the user credentials, the client certificate and the
                // anonymous identity. The two method fields and the prompt are cast from integer
                // text.
                case AndroidWireless.AndroidAuth.WPA_Enterprise:
                    profile.WepType = (AndroidWireless.AndroidWepType)Utility.StringAsInt(command.GetText("Android_AuthenticationType"));
                    profile.EapType = (AndroidWireless.AndroidEap)Utility.StringAsInt(command.GetText("Android_Phase2AuthenticationType"));
                    profile.PromptForCredential = Utility.StringAsInt(command.GetText("Android_PromptUserCredentials"));
                    profile.UserName = command.GetText("Android_UserName");
                    profile.Password = command.GetText("Android_Password");
                    profile.ClientCertFileName = command.GetText("Android_UserCert");
                    profile.ClientCertImportData = command.GetText("Android_UserCertImportData");
                    profile.Anonymous = command.GetText("Android_AnnonymousID");
                    break;
            }

            // SetupProxy is true only when the text is exactly "1"; empty, null or any other text
            // gives false.
            profile.SetupProxy = string.IsNullOrEmpty(command.GetText("Setup_Proxy")) == false && "1" == command.GetText("Setup_Proxy");
            // The host name and port are copied as raw text, and only when the proxy is enabled.
            // Otherwise both stay unset.
            if (profile.SetupProxy)
            {
                profile.ProxyHostName = command.GetText("Proxy_HostName");
                profile.ProxyPort = command.GetText("Proxy_PortID");
            }
            return profile;
        }

        /// <summary>
        /// Builds Fusion radio options as a flat copy with no branching. Each enable or selection
        /// field is converted to an integer with StringAsInt, while the country code and both
        /// channel lists are kept as raw text and not parsed.
        /// </summary>
        public FusionOptions FusionOptionsExtractFromCommandElement(ProfileCommandElement command)
        {
            var profile = new FusionOptions
            {
                CountryCode = command.GetText("FO_CountryCode"),
                Enable80211D = Utility.StringAsInt(command.GetText("FO_Enable802_11d")),
                Enable24GhzBand = Utility.StringAsInt(command.GetText("FO_24GHzBand")),
                Enable5GhzBand = Utility.StringAsInt(command.GetText("FO_5GHzBand")),
                EnableAPNetworks = Utility.StringAsInt(command.GetText("FO_APNetworks")),
                EnableAdHoc = Utility.StringAsInt(command.GetText("FO_AdHoc")),
                EnableProfileRoaming = Utility.StringAsInt(command.GetText("FO_ProfileRoaming")),
                EnableIpV4 = Utility.StringAsInt(command.GetText("FO_EnableIPv4")),
                EnableAutoTimeConfig = Utility.StringAsInt(command.GetText("FO_AutoTimeConfig")),
                EnableProvisioning = Utility.StringAsInt(command.GetText("FO_Provisioning")),
                EnableRefreshing = Utility.StringAsInt(command.GetText("FO_Refreshing")),
                EnableIpV6 = Utility.StringAsInt(command.GetText("FO_EnableIPv6")),
                WlanManagementSelected = Utility.StringAsInt(command.GetText("FO_WLAN")),
                Ghz24BandChannels = command.GetText("FO_Ghz24BandChannels"),
                Ghz5BandChannels = command.GetText("FO_Ghz5BandChannels"),
                WiFiProfileName = command.GetText("FUSION_OPTION")
            };
            return profile;
        }

        /// <summary>
        /// Builds a Fusion password action. The integer action decides which password fields are
        /// read; the new password is read only for a password change.
        /// </summary>
        public FusionPasswordConfig FusionPasswordConfigExtractFromCommandElement(ProfileCommandElement command)
        {
            var profile = new FusionPasswordConfig
            {
                Action = (FusionPasswordAction)Utility.StringAsInt(command.GetText("FusionLock_LockUnlock")),
                WiFiProfileName = command.GetText("FUSION_LOCK")
            };

            // An action value that matches no named case falls to the default, which reads only
            // the current password, so every path sets CurrentPassword.
            switch (profile.Action)
            {
                case FusionPasswordAction.APCRemoveWPC:
                    profile.CurrentPassword = command.GetText("FusionLock_CurPass");
                    break;

                case FusionPasswordAction.APCChangeWPCPassword:
                    profile.CurrentPassword = command.GetText("FusionLock_CurPass");
                    profile.NewPassword = command.GetText("FusionLock_NewPass");
                    break;

                case FusionPasswordAction.APCSetWPC:
                default:
                    profile.CurrentPassword = command.GetText("FusionLock_CurPass");
                    break;
            }
            return profile;
        }

        /// <summary>
        /// The radio band is the only setting and is cast straight from its integer text, with no
        /// range check here.
        /// </summary>
        public IntermecFunkRadioSetting IntermecFunkRadioSettingExtractFromCommandElement(ProfileCommandElement command)
        {
            var profile = new IntermecFunkRadioSetting
            {
                Band = (RadioBand)Utility.StringAsInt(command.GetText("Intermec_RadioBands")),
                WiFiProfileName = command.GetText("INTERMEC_OTHER")
            };
            return profile;
        }

        /// <summary>
        /// Every static IP field is copied as raw text. Addresses, mask, gateway and DNS are not
        /// parsed or validated here.
        /// </summary>
        public StaticIpSetting StaticIpSettingExtractFromCommandElement(ProfileCommandElement command)
        {
            var profile = new StaticIpSetting
            {
                AdapterNames = command.GetText("StaticIP_AdaptorName"),
                Ipv4Addresses = command.GetText("StaticIP_IPv4_Address"),
                SubnetMask = command.GetText("StaticIP_SubnetMask"),
                Gateway = command.GetText("StaticIP_Gateway"),
                Dns = command.GetText("StaticIP_DNS"),
                WiFiProfileName = command.GetText("STATIC_IP")
            };
            return profile;
        }

        /// <summary>
        /// The connection target is read from the key "DestId" and cast to ConnectionType. The wait
        /// time and radio flag are converted to integers, and the other fields stay text.
        /// </summary>
        public ApnProfile ApnProfileExtractFromCommandElement(ProfileCommandElement command)
        {
            var profile = new ApnProfile
            {
                ApnName = command.GetText("APN_Name"),
                ConnectsTo = (ConnectionType)Utility.StringAsInt(command.GetText("DestId")),
                UserName = command.GetText("UserName"),
                Password = command.GetText("Password"),
                ApnAddress = command.GetText("APN_URL"),
                WaitForConnection = Utility.StringAsInt(command.GetText("APN_Wait")),
                EnableRadio = Utility.StringAsInt(command.GetText("APN_EnableRadio")),
                WiFiProfileName = command.GetText("APN_CONFIG")
            };
            return profile;
        }

        /// <summary>
        /// Reads a user-defined flag for each static IP field under the same keys the
        /// StaticIpSetting reader uses, so each flag matches the value read there.
        /// </summary>
        public StaticIpUserDefines StaticIpUserDefinesExtractFromCommandElement(ProfileCommandElement command)
        {
            var profile = new StaticIpUserDefines
            {
                AdapterNamesUserDefine = command.GetIsUserDefined("StaticIP_AdaptorName"),
                Ipv4AddressesUserDefine = command.GetIsUserDefined("StaticIP_IPv4_Address"),
                SubnetMaskUserDefine = command.GetIsUserDefined("StaticIP_SubnetMask"),
                GatewayUserDefine = command.GetIsUserDefined("StaticIP_Gateway"),
                DnsUserDefine = command.GetIsUserDefined("StaticIP_DNS")
            };
            return profile;
        }

        /// <summary>
        /// Reads flags for the four APN text fields under the same keys as the APN reader. The
        /// connection target, wait time and radio flag have no flag.
        /// </summary>
        public ApnUserDefines ApnUserDefinesExtractFromCommandElement(ProfileCommandElement command)
        {
            var profile = new ApnUserDefines
            {
                ApnNameUserDefine = command.GetIsUserDefined("APN_Name"),
                UserNameUserDefine = command.GetIsUserDefined("UserName"),
                PasswordUserDefine = command.GetIsUserDefined("Password"),
                UrlUserDefine = command.GetIsUserDefined("APN_URL")
            };
            return profile;
        }

        /// <summary>
        /// Fills Fusion user-defined flags in two independent steps: the encryption type decides
        /// which key flag to read, then, in infrastructure mode only, the authentication type
        /// decides which credential and certificate flags to read.
        /// </summary>
        public FusionUserDefines FusionUserDefinesExtractFromCommandElement(ProfileCommandElement command)
        {
            var profile = new FusionUserDefines
            {
                FriendlyNameUserDefine = command.GetIsUserDefined("ConfigName"),
                SsidUserDefine = command.GetIsUserDefined("SSID")
            };

            // A key flag is read only when FUSION_AUTHTYPE parses to 0. For example, WPA2CCMP with
            // an authentication type of 0 reads the PSK flag, while the same encryption with any
            // other type reads neither key flag.
            var encryptType = (WlanEncryptionType)Utility.StringAsInt(command.GetText("FUSION_ENCRYPT"));
            switch (encryptType)
            {
                case WlanEncryptionType.WEP40:
                case WlanEncryptionType.WEP104:
                case WlanEncryptionType.TKIP:
                case WlanEncryptionType.CCMP:
                    if (Utility.StringAsInt(command.GetText("FUSION_AUTHTYPE")) == 0)
                    {
                        profile.WepUserDefine = command.GetIsUserDefined("WEPKey");
                    }
                    break;

                case WlanEncryptionType.WPATKIP:
                case WlanEncryptionType.WPACCMP:
                case WlanEncryptionType.WPA2TKIP:
                case WlanEncryptionType.WPA2CCMP:
                    if (Utility.StringAsInt(command.GetText("FUSION_AUTHTYPE")) == 0)
                    {
                        profile.PskUserDefine = command.GetIsUserDefined("PSK");
                    }
                    break;
            }

            // In any mode other than Infrastructure, the method returns with only the name, SSID
            // and key flags set.
            var networkType = (FapiWlanNetworkType)Utility.StringAsInt(command.GetText("FUSION_OPERMODE"));
            if (networkType == FapiWlanNetworkType.Infrastructure)
            {
                var authType = (FapiWlanAuthenticationType)Utility.StringAsInt(command.GetText("FUSION_AUTHTYPE"));
                switch (authType)
                {
                    case FapiWlanAuthenticationType.OPEN:
                        // With OPEN authentication there are no credentials to flag, so the
                        // profile is returned with only the name, SSID and key flags.
                        return profile;

                    case FapiWlanAuthenticationType.PEAP:
                        profile.UserCredentialIdentityUserDefine = command.GetIsUserDefined("User");
                        profile.UserCredentialPasswordUserDefine = command.GetIsUserDefined("Password");
                        profile.UserCredentialDomainUserDefine = command.GetIsUserDefined("Domain");
                        break;

                    // In this group, user-certificate flags are read only when FUSION_UserCert
                    // parses to 1, and identity and domain flags only when FUSION_AdvancedID
                    // parses to 1. Server-certificate and user-credential flags are always read.
                    case FapiWlanAuthenticationType.WPASecure:
                    case FapiWlanAuthenticationType.WPA2Secure:
                    case FapiWlanAuthenticationType.EAPTLS:
                    case FapiWlanAuthenticationType.LEAP:
                    case FapiWlanAuthenticationType.EAPSIM:
                    case FapiWlanAuthenticationType.EAPTTLS:
                    case FapiWlanAuthenticationType.EAPFAST:
                    case FapiWlanAuthenticationType.EAPAKA:
                    case FapiWlanAuthenticationType.Secure80021X:
                    case FapiWlanAuthenticationType.TTLSSecure:
                    case FapiWlanAuthenticationType.FASTSecure:
                        if (Utility.StringAsInt(command.GetText("FUSION_UserCert")) == 1)
                        {
                            profile.UserCertificateFriendlyNameUserDefine = command.GetIsUserDefined("UserCertFilename");
                            profile.UserCertPrivateKeyPasswordUserDefine = command.GetIsUserDefined("FUSION_UserCertPrivateKeyPassword");
                        }
                        profile.ServerCertificateFriendlyNameUserDefine = command.GetIsUserDefined("CertFilename");
                        profile.ServerCertPrivateKeyPasswordUserDefine = command.GetIsUserDefined("FUSION_ServerCertPrivateKeyPassword");

                        if (Utility.StringAsInt(command.GetText("FUSION_AdvancedID")) == 1)
                        {
                            profile.UserIdentityUserDefine = command.GetIsUserDefined("FUSION_8021xIdentity");
                            profile.UserDomainUserDefine = command.GetIsUserDefined("FUSION_8021xDomain");
                        }
                        profile.UserCredentialIdentityUserDefine = command.GetIsUserDefined("User");
                        profile.UserCredentialPasswordUserDefine = command.GetIsUserDefined("Password");
                        profile.UserCredentialDomainUserDefine = command.GetIsUserDefined("Domain");
                        break;

                    // EAPTLS_WEP reads every credential and certificate flag without checking
                    // FUSION_UserCert or FUSION_AdvancedID.
                    case FapiWlanAuthenticationType.EAPTLS_WEP:
                        profile.UserCredentialIdentityUserDefine = command.GetIsUserDefined("User");
                        profile.UserCredentialPasswordUserDefine = command.GetIsUserDefined("Password");
                        profile.UserCredentialDomainUserDefine = command.GetIsUserDefined("Domain");
                        profile.UserCertificateFriendlyNameUserDefine = command.GetIsUserDefined("UserCertFilename");
                        profile.UserCertPrivateKeyPasswordUserDefine = command.GetIsUserDefined("FUSION_UserCertPrivateKeyPassword");
                        profile.ServerCertificateFriendlyNameUserDefine = command.GetIsUserDefined("CertFilename");
                        profile.ServerCertPrivateKeyPasswordUserDefine = command.GetIsUserDefined("FUSION_ServerCertPrivateKeyPassword");
                        break;

                    // UnknownEnterprise reads certificate flags, with the user certificate gated
                    // on FUSION_UserCert, but no identity or user-credential flags.
                    case FapiWlanAuthenticationType.UnknownEnterprise:
                        if (Utility.StringAsInt(command.GetText("FUSION_UserCert")) == 1)
                        {
                            profile.UserCertificateFriendlyNameUserDefine = command.GetIsUserDefined("UserCertFilename");
                            profile.UserCertPrivateKeyPasswordUserDefine = command.GetIsUserDefined("FUSION_UserCertPrivateKeyPassword");
                        }
                        profile.ServerCertificateFriendlyNameUserDefine = command.GetIsUserDefined("CertFilename");
                        profile.ServerCertPrivateKeyPasswordUserDefine = command.GetIsUserDefined("FUSION_ServerCertPrivateKeyPassword");
                        break;
                }
            }
            // Authentication types not named in the switch return only the name, SSID and key
            // flags.
            return profile;
        }

        /// <summary>
        /// Reads two zero-config flags. The key name "Network Key" contains a space, so a lookup
        /// without the space finds a different key.
        /// </summary>
        public ZeroConfigUserDefines ZeroConfigUserDefinesExtractFromCommandElement(ProfileCommandElement command)
        {
            var profile = new ZeroConfigUserDefines
            {
                NetworkNameUserDefine = command.GetIsUserDefined("NetworkName"),
                NetworkKeyUserDefine = command.GetIsUserDefined("Network Key")
            };
            return profile;
        }

        /// <summary>
        /// This reads the network name flag from "SSID", the key the eWireless builder writes it
        /// under, and the key flag from "Network Key", with its space, as the zero-config defines.
        /// </summary>
        public EWirelessUserDefines EWirelessUserDefinesUserDefinesExtractFromCommandElement(ProfileCommandElement command)
        {
            // Only user-defined flags are gathered here. The SSID and key values themselves come
            // from the separate profile readers.
            var profile = new EWirelessUserDefines
            {
                NetworkNameUserDefine = command.GetIsUserDefined("SSID"),
                NetworkKeyUserDefine = command.GetIsUserDefined("Network Key")
            };
            return profile;
        }

        /// <summary>
        /// Reads ten Summit flags with no branching, so each flag is read whatever the chosen
        /// security mode. A single "WEPKey" flag stands for all WEP keys.
        /// </summary>
        public SummitUserDefines SummitUserDefinesExtractFromCommandElement(ProfileCommandElement command)
        {
            var profile = new SummitUserDefines
            {
                ConfigNameUserDefine = command.GetIsUserDefined("ConfigName"),
                SsidUserDefine = command.GetIsUserDefined("SSID"),
                ClientNameUserDefine = command.GetIsUserDefined("ClientName"),
                WepKeysUserDefine = command.GetIsUserDefined("WEPKey"),
                PskUserDefine = command.GetIsUserDefined("PSK"),
                UserNameUserDefine = command.GetIsUserDefined("User"),
                PasswordUserDefine = command.GetIsUserDefined("Password"),
                PacFileNameUserDefine = command.GetIsUserDefined("PACFilename"),
                PacPasswordUserDefine = command.GetIsUserDefined("PACPassword"),
                ServerCertificateFileNameUserDefine = command.GetIsUserDefined("CertFilename")
            };
            return profile;
        }

        /// <summary>
        /// Reads nine DSA flags with no branching. The two PAC entries use separate keys,
        /// "TunnelPACFilename" and "MachPACFilename", and the client certificate uses the same
        /// "UserCertFilename" key as the Fusion reader.
        /// </summary>
        public DsaUserDefines DsaUserDefinesExtractFromCommandElement(ProfileCommandElement command)
        {
            var profile = new DsaUserDefines
            {
                SsidUserDefine = command.GetIsUserDefined("SSID"),
                PskUserDefine = command.GetIsUserDefined("PSK"),
                WepKeysUserDefine = command.GetIsUserDefined("WEPKey"),
                UserNameUserDefine = command.GetIsUserDefined("User"),
                PasswordUserDefine = command.GetIsUserDefined("Password"),
                AnonymousIdUserDefine = command.GetIsUserDefined("AnonyID"),
                PacTunnelUserDefine = command.GetIsUserDefined("TunnelPACFilename"),
                PacMachineUserDefine = command.GetIsUserDefined("MachPACFilename"),
                ClientCertUserDefine = command.GetIsUserDefined("UserCertFilename")
            };
            return profile;
        }
    }
}
