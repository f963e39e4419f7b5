/*
 * Turns stored configuration objects (EWireless profiles, Android Wi-Fi profiles, Fusion radio
 * options, Fusion password locks, Intermec radio bands, static IP settings and APN profiles) into
 * ProfileCommandElement instances that hold one named item per setting. Each method stands alone:
 * it returns null for a null input; otherwise it builds an element from the input's
 * WiFiProfileName and a fixed type tag, then calls AddItem in a fixed order, choosing which items
 * to add from the input's enum and flag values. When a user-defines object marks a field, that
 * item goes through the six-argument AddItem overload with a sequential "var" name, the "device"
 * scope, a resource caption and the stored value as the default. Otherwise the stored value is
 * added directly. Enum settings are written either as their integer value or through explicit code
 * tables.
 */
using System;
using System.Globalization;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Android;
using Dratavo.MobiControlStage.Contracts.Data.EWireless;
using AndroidWireless = Dratavo.MobiControlStage.Contracts.Data.Android.AndroidWireless;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Properties;

namespace Dratavo.MobiControlStage.Service.Internal
{
    public partial class WiFiProfilesProvider : WiFiProfile
    {
        /// <summary>
        /// Creates a EWireless profile command element
        /// </summary>
        /// <param name="profile">profile object used to create the command element</param>
        /// <param name="userDefines">UserDefine object with profile values that may need to be user defined</param>
        /// <returns></returns>
        public ProfileCommandElement EWirelessAddToCommandElement(EWirelessProfile profile, EWirelessUserDefines userDefines)
        {
            // The result stays null unless a profile is given. Items are then added in a fixed
            // order: SSID, authentication, encryption, the keys or EAP settings that depend on
            // authentication and encryption, credentials picked by EapType, and finally four
            // trailing settings. Callers receive the element and never call AddItem on it here.
            var eWirelessProfile = profile;
            ProfileCommandElement profileCommandElement = null;
            // Counter for user-defined variable names. Only the SSID can be user defined in this
            // method, so the only name it produces is "var0".
            var num = 0;

            if (eWirelessProfile != null)
            {
                profileCommandElement = new ProfileCommandElement(eWirelessProfile.WiFiProfileName, "WFC_WIRELESS");

                // A null userDefines object counts as "nothing user defined", so the plain SSID is
                // added instead.
                if (userDefines != null && userDefines.NetworkNameUserDefine)
                {
                    // The user-defined default is the profile's NetworkName, not its Ssid, which
                    // the plain branch uses. The two branches can therefore carry different text.
                    profileCommandElement.AddItem("SSID", "var" + num, "device", Resources.ZeroConfig_NetworkName2, eWirelessProfile.NetworkName, "");
                    num++;
                }
                else
                {
                    profileCommandElement.AddItem("SSID", eWirelessProfile.Ssid);
                }

                // Authentication is written as the enum's integer value. Encryption, in contrast,
                // goes through the explicit table below.
                profileCommandElement.AddItem("WFC_Authentication", ((int)eWirelessProfile.Authentication).ToString(CultureInfo.InvariantCulture));

                // Encryption codes come from this fixed table and follow the enum's case order
                // only loosely: None gives "1", WEP40 gives "0", WEP104 "3", TKIP "4" and AES "2".
                // An Encryption value outside these five cases adds no WFC_Encryption item at all.
                switch (eWirelessProfile.Encryption)
                {
                    case EWirelessEncrypt.None:
                        profileCommandElement.AddItem("WFC_Encryption", "1");
                        break;
                    case EWirelessEncrypt.WEP40:
                        profileCommandElement.AddItem("WFC_Encryption", "0");
                        break;
                    case EWirelessEncrypt.WEP104:
                        profileCommandElement.AddItem("WFC_Encryption", "3");
                        break;
                    case EWirelessEncrypt.TKIP:
                        profileCommandElement.AddItem("WFC_Encryption", "4");
                        break;
                    case EWirelessEncrypt.AES:
                        profileCommandElement.AddItem("WFC_Encryption", "2");
                        break;
                }
                // What follows depends on authentication. Open and Shared add WEP key and 802.1X
                // items, but only for particular encryptions. The PSK modes add the pre-shared
                // key. WPA and WPA2 add an EAP type directly. Any other authentication value adds
                // nothing in this section.
                if (eWirelessProfile.Authentication == EWirelessAuth.Open)
                {
                    // Under Open, only None and the two WEP encryptions add items here. Open with
                    // TKIP or AES falls through the switch with no extra items.
                    switch (eWirelessProfile.Encryption)
                    {
                        case EWirelessEncrypt.None:
                            // The 802.1X flag is always written as "1" or "0", but WFC_EapType
                            // follows only when the flag is set.
                            profileCommandElement.AddItem("WFC_802_Authentication", eWirelessProfile.Ieee8021X ? "1" : "0");

                            if (eWirelessProfile.Ieee8021X)
                            {
                                // EAP code table, repeated in the three blocks below: Tls 0, Ttls
                                // 8, Ttls_Chap 7, Ttls_Mschap 3, Ttls_Mschapv2 5, Ttls_Pap 6,
                                // Ttls_Eap_Peap 13, Fast 25. Any other EapType adds no WFC_EapType
                                // item. A change here must be mirrored in each copy of the table.
                                switch (eWirelessProfile.EapType)
                                {
                                    case EWirelessEap.Tls:
                                        profileCommandElement.AddItem("WFC_EapType", "0");
                                        break;
                                    case EWirelessEap.Ttls:
                                        profileCommandElement.AddItem("WFC_EapType", "8");
                                        break;
                                    case EWirelessEap.Ttls_Chap:
                                        profileCommandElement.AddItem("WFC_EapType", "7");
                                        break;
                                    case EWirelessEap.Ttls_Mschap:
                                        profileCommandElement.AddItem("WFC_EapType", "3");
                                        break;
                                    case EWirelessEap.Ttls_Mschapv2:
                                        profileCommandElement.AddItem("WFC_EapType", "5");
                                        break;
                                    case EWirelessEap.Ttls_Pap:
                                        profileCommandElement.AddItem("WFC_EapType", "6");
                                        break;
                                    case EWirelessEap.Ttls_Eap_Peap:
                                        profileCommandElement.AddItem("WFC_EapType", "13");
                                        break;
                                    case EWirelessEap.Fast:
                                        profileCommandElement.AddItem("WFC_EapType", "25");
                                        break;
                                }
                            }
                            break;
                        case EWirelessEncrypt.WEP40:
                        case EWirelessEncrypt.WEP104:
                            // Starts empty so that WFC_WEPKey is still added, as an empty string,
                            // when KeyIndex is outside 1 to 4.
                            var cWiFiKey = string.Empty;

                            // When the key is provided automatically, only this flag is written
                            // and no key index or key value is added.
                            profileCommandElement.AddItem("WFC_WEPKeyAutomaticProvided", eWirelessProfile.AutomaticProvidedKey ? "1" : "0");
                            // Only this branch reads WepKey, so WepKey must be non-null whenever
                            // AutomaticProvidedKey is false; a null WepKey would throw here.
                            if (!eWirelessProfile.AutomaticProvidedKey)
                            {
                                // KeyIndex is written unchanged, so it counts from 1.
                                profileCommandElement.AddItem("WFC_WEPKeySelected", eWirelessProfile.WepKey.KeyIndex.ToString(CultureInfo.InvariantCulture));

                                // KeyIndex counts from 1, so subtracting one maps it onto the
                                // cases. For example, KeyIndex 3 becomes case 2 and selects Key3.
                                // A KeyIndex of 0 or 5 matches no case and leaves the key empty.
                                switch (eWirelessProfile.WepKey.KeyIndex - 1)
                                {
                                    case 0:
                                        cWiFiKey = eWirelessProfile.WepKey.Key1;
                                        break;
                                    case 1:
                                        cWiFiKey = eWirelessProfile.WepKey.Key2;
                                        break;
                                    case 2:
                                        cWiFiKey = eWirelessProfile.WepKey.Key3;
                                        break;
                                    case 3:
                                        cWiFiKey = eWirelessProfile.WepKey.Key4;
                                        break;
                                }
                                profileCommandElement.AddItem("WFC_WEPKey", cWiFiKey);
                            }
                            // WEP under Open is written with the same 802.1X flag and EAP-type
                            // steps as the None case above.
                            profileCommandElement.AddItem("WFC_802_Authentication", eWirelessProfile.Ieee8021X ? "1" : "0");

                            if (eWirelessProfile.Ieee8021X)
                            {
                                switch (eWirelessProfile.EapType)
                                {
                                    case EWirelessEap.Tls:
                                        profileCommandElement.AddItem("WFC_EapType", "0");
                                        break;
                                    case EWirelessEap.Ttls:
                                        profileCommandElement.AddItem("WFC_EapType", "8");
                                        break;
                                    case EWirelessEap.Ttls_Chap:
                                        profileCommandElement.AddItem("WFC_EapType", "7");
                                        break;
                                    case EWirelessEap.Ttls_Mschap:
                                        profileCommandElement.AddItem("WFC_EapType", "3");
                                        break;
                                    case EWirelessEap.Ttls_Mschapv2:
                                        profileCommandElement.AddItem("WFC_EapType", "5");
                                        break;
                                    case EWirelessEap.Ttls_Pap:
                                        profileCommandElement.AddItem("WFC_EapType", "6");
                                        break;
                                    case EWirelessEap.Ttls_Eap_Peap:
                                        profileCommandElement.AddItem("WFC_EapType", "13");
                                        break;
                                    case EWirelessEap.Fast:
                                        profileCommandElement.AddItem("WFC_EapType", "25");
                                        break;
                                }
                            }
                            break;
                    }
                }
                else if (eWirelessProfile.Authentication == EWirelessAuth.Shared)
                {
                    // Under Shared, only WEP40 and WEP104 add items, using the same steps as Open
                    // with WEP. Shared with None, TKIP or AES adds nothing beyond the encryption
                    // code.
                    switch (eWirelessProfile.Encryption)
                    {
                        case EWirelessEncrypt.WEP40:
                        case EWirelessEncrypt.WEP104:
                            // Starts empty so that an out-of-range KeyIndex still yields an empty
                            // WFC_WEPKey item.
                            var cWiFiKey = string.Empty;

                            profileCommandElement.AddItem("WFC_WEPKeyAutomaticProvided", eWirelessProfile.AutomaticProvidedKey ? "1" : "0");
                            if (!eWirelessProfile.AutomaticProvidedKey)
                            {
                                profileCommandElement.AddItem("WFC_WEPKeySelected", eWirelessProfile.WepKey.KeyIndex.ToString(CultureInfo.InvariantCulture));

                                // Same 1-based mapping as under Open. For example, KeyIndex 1
                                // becomes case 0 and selects Key1.
                                switch (eWirelessProfile.WepKey.KeyIndex - 1)
                                {
                                    case 0:
                                        cWiFiKey = eWirelessProfile.WepKey.Key1;
                                        break;
                                    case 1:
                                        cWiFiKey = eWirelessProfile.WepKey.Key2;
                                        break;
                                    case 2:
                                        cWiFiKey = eWirelessProfile.WepKey.Key3;
                                        break;
                                    case 3:
                                        cWiFiKey = eWirelessProfile.WepKey.Key4;
                                        break;
                                }
                                profileCommandElement.AddItem("WFC_WEPKey", cWiFiKey);
                            }
                            profileCommandElement.AddItem("WFC_802_Authentication", eWirelessProfile.Ieee8021X ? "1" : "0");

                            // EAP type is added only when 802.1X is enabled, with the same code
                            // table as above.
                            if (eWirelessProfile.Ieee8021X)
                            {
                                switch (eWirelessProfile.EapType)
                                {
                                    case EWirelessEap.Tls:
                                        profileCommandElement.AddItem("WFC_EapType", "0");
                                        break;
                                    case EWirelessEap.Ttls:
                                        profileCommandElement.AddItem("WFC_EapType", "8");
                                        break;
                                    case EWirelessEap.Ttls_Chap:
                                        profileCommandElement.AddItem("WFC_EapType", "7");
                                        break;
                                    case EWirelessEap.Ttls_Mschap:
                                        profileCommandElement.AddItem("WFC_EapType", "3");
                                        break;
                                    case EWirelessEap.Ttls_Mschapv2:
                                        profileCommandElement.AddItem("WFC_EapType", "5");
                                        break;
                                    case EWirelessEap.Ttls_Pap:
                                        profileCommandElement.AddItem("WFC_EapType", "6");
                                        break;
                                    case EWirelessEap.Ttls_Eap_Peap:
                                        profileCommandElement.AddItem("WFC_EapType", "13");
                                        break;
                                    case EWirelessEap.Fast:
                                        profileCommandElement.AddItem("WFC_EapType", "25");
                                        break;
                                }
                            }
                            break;
                    }
                }
                else if (eWirelessProfile.Authentication == EWirelessAuth.WPA_PSK || eWirelessProfile.Authentication == EWirelessAuth.WPA2_PSK)
                {
                    // WPA_PSK and WPA2_PSK share this one item. The Psk value is added as stored,
                    // with no user-define option.
                    profileCommandElement.AddItem("WFC_PreSharedKey", eWirelessProfile.Psk);
                }
                else if (eWirelessProfile.Authentication == EWirelessAuth.WPA || eWirelessProfile.Authentication == EWirelessAuth.WPA2)
                {
                    // Unlike Open and Shared, the WPA and WPA2 modes add the EAP type without
                    // checking Ieee8021X.
                    switch (eWirelessProfile.EapType)
                    {
                        case EWirelessEap.Tls:
                            profileCommandElement.AddItem("WFC_EapType", "0");
                            break;
                        case EWirelessEap.Ttls:
                            profileCommandElement.AddItem("WFC_EapType", "8");
                            break;
                        case EWirelessEap.Ttls_Chap:
                            profileCommandElement.AddItem("WFC_EapType", "7");
                            break;
                        case EWirelessEap.Ttls_Mschap:
                            profileCommandElement.AddItem("WFC_EapType", "3");
                            break;
                        case EWirelessEap.Ttls_Mschapv2:
                            profileCommandElement.AddItem("WFC_EapType", "5");
                            break;
                        case EWirelessEap.Ttls_Pap:
                            profileCommandElement.AddItem("WFC_EapType", "6");
                            break;
                        case EWirelessEap.Ttls_Eap_Peap:
                            profileCommandElement.AddItem("WFC_EapType", "13");
                            break;
                        case EWirelessEap.Fast:
                            profileCommandElement.AddItem("WFC_EapType", "25");
                            break;
                    }
                }

                // This switch runs for every authentication mode, so credential items follow
                // EapType alone. For example, a WPA2_PSK profile whose EapType is Ttls still gets
                // identity, password and anonymous ID items. Tls, and any EapType not listed, adds
                // no credential items. Each branch calls ToString on the fields it uses, so those
                // fields must be non-null for that EAP type.
                switch (eWirelessProfile.EapType)
                {
                    case EWirelessEap.Ttls:
                        profileCommandElement.AddItem("WFC_Identity", eWirelessProfile.Identity.ToString(CultureInfo.InvariantCulture));
                        profileCommandElement.AddItem("WFC_Password", eWirelessProfile.Password.ToString(CultureInfo.InvariantCulture));
                        profileCommandElement.AddItem("WFC_Annonymous_ID", eWirelessProfile.Anonymous.ToString(CultureInfo.InvariantCulture));
                        break;
                    case EWirelessEap.Ttls_Chap:
                        profileCommandElement.AddItem("WFC_Identity", eWirelessProfile.Identity.ToString(CultureInfo.InvariantCulture));
                        profileCommandElement.AddItem("WFC_Password", eWirelessProfile.Password.ToString(CultureInfo.InvariantCulture));
                        profileCommandElement.AddItem("WFC_Annonymous_ID", eWirelessProfile.Anonymous.ToString(CultureInfo.InvariantCulture));
                        break;
                    // Ttls_Mschapv2 writes only identity and password, with no anonymous ID and no
                    // server validation flag.
                    case EWirelessEap.Ttls_Mschapv2:
                        profileCommandElement.AddItem("WFC_Identity", eWirelessProfile.Identity.ToString(CultureInfo.InvariantCulture));
                        profileCommandElement.AddItem("WFC_Password", eWirelessProfile.Password.ToString(CultureInfo.InvariantCulture));
                        break;
                    // PEAP is the only branch that writes the client certificate. It writes the
                    // server validation flag but no anonymous ID.
                    case EWirelessEap.Ttls_Eap_Peap:
                        profileCommandElement.AddItem("WFC_Identity", eWirelessProfile.Identity.ToString(CultureInfo.InvariantCulture));
                        profileCommandElement.AddItem("WFC_Password", eWirelessProfile.Password.ToString(CultureInfo.InvariantCulture));
                        profileCommandElement.AddItem("WFC_Certificate", eWirelessProfile.ClientCert.ToString(CultureInfo.InvariantCulture));
                        profileCommandElement.AddItem("WFC_ValidateServer", eWirelessProfile.ValidateServer ? "1" : "0");
                        break;
                    // These three EAP types share one branch: identity, password, anonymous ID and
                    // server validation flag.
                    case EWirelessEap.Ttls_Pap:
                    case EWirelessEap.Fast:
                    case EWirelessEap.Ttls_Mschap:
                        profileCommandElement.AddItem("WFC_Identity", eWirelessProfile.Identity.ToString(CultureInfo.InvariantCulture));
                        profileCommandElement.AddItem("WFC_Password", eWirelessProfile.Password.ToString(CultureInfo.InvariantCulture));
                        profileCommandElement.AddItem("WFC_Annonymous_ID", eWirelessProfile.Anonymous.ToString(CultureInfo.InvariantCulture));
                        profileCommandElement.AddItem("WFC_ValidateServer", eWirelessProfile.ValidateServer ? "1" : "0");
                        break;
                }
                // These four items are added for every non-null profile, whatever authentication
                // and encryption were chosen. The hidden-network flag is written as "1" or "0",
                // ConnectsTo as its integer value, and the wait and radio settings through
                // invariant-culture ToString.
                profileCommandElement.AddItem("WFC_HiddenNetwork", eWirelessProfile.HiddenNetwork ? "1" : "0");
                profileCommandElement.AddItem("WFC_ConnectsTo", ((int)eWirelessProfile.ConnectsTo).ToString(CultureInfo.InvariantCulture));
                profileCommandElement.AddItem("WFC_Wait", eWirelessProfile.WaitForConnection.ToString(CultureInfo.InvariantCulture));
                profileCommandElement.AddItem("WFC_EnableRadio", eWirelessProfile.EnableRadio.ToString(CultureInfo.InvariantCulture));
            }
            return profileCommandElement;
        }

        /// <summary>
        /// Builds an "ANDROID_WIFI_GENERIC" element, or returns null for a null profile. The SSID
        /// can be user defined, and its default is ConfigName rather than Ssid. Authentication is
        /// written as its integer value and also decides which key or EAP items follow. Proxy host
        /// and port are added only when SetupProxy is set, after a "1" or "0" flag. Only the SSID
        /// uses the "var" counter, so the only name produced is "var0".
        /// </summary>
        public ProfileCommandElement AndroidWirelessAddToCommandElement(AndroidWiFiProfile profile, AndroidWiFiUserDefines userDefines)
        {
            var androidWiFiProfile = profile;
            ProfileCommandElement profileCommandElement = null;
            var num = 0;
            if (androidWiFiProfile != null)
            {
                profileCommandElement = new ProfileCommandElement(androidWiFiProfile.WiFiProfileName, "ANDROID_WIFI_GENERIC");
                if (userDefines != null && userDefines.NetworkNameUserDefine)
                {
                    profileCommandElement.AddItem("SSID", "var" + num, "device", Resources.ZeroConfig_NetworkName2, androidWiFiProfile.ConfigName, "");
                    num++;
                }
                else
                {
                    profileCommandElement.AddItem("SSID", androidWiFiProfile.Ssid);
                }

                // The integer value written here has to match how the enum cases are read below.
                // Any authentication other than WEP, WPAPSK, WPA2PSK or Open adds no key or EAP
                // items.
                profileCommandElement.AddItem("Android_Authentication", ((int)androidWiFiProfile.Authentication).ToString(CultureInfo.InvariantCulture));
                switch (androidWiFiProfile.Authentication)
                {
                    case AndroidWireless.AndroidAuth.WEP:
                        // The WEP key is taken from the Psk field. The Android profile has no
                        // separate WEP key field in this mapping.
                        profileCommandElement.AddItem("Android_WEPKey", androidWiFiProfile.Psk);
                        break;
                    case AndroidWireless.AndroidAuth.WPAPSK:
                    case AndroidWireless.AndroidAuth.WPA2PSK:
                        profileCommandElement.AddItem("Android_PreSharedKey", androidWiFiProfile.Psk);
                        break;
                    // Open is the case that carries all the EAP items: the WepType and EapType
                    // integers as the authentication and phase-2 types, the prompt flag, user
                    // name, password, client certificate file and import data, and the anonymous
                    // ID. None of these are written for the other modes.
                    case AndroidWireless.AndroidAuth.Open:
                        profileCommandElement.AddItem("Android_AuthenticationType", ((int)androidWiFiProfile.WepType).ToString(CultureInfo.InvariantCulture));
                        profileCommandElement.AddItem("Android_Phase2AuthenticationType", ((int)androidWiFiProfile.EapType).ToString(CultureInfo.InvariantCulture));
                        profileCommandElement.AddItem("Android_PromptUserCredentials", androidWiFiProfile.PromptForCredential.ToString(CultureInfo.InvariantCulture));
                        profileCommandElement.AddItem("Android_UserName", androidWiFiProfile.UserName);
                        profileCommandElement.AddItem("Android_Password", androidWiFiProfile.Password);
                        profileCommandElement.AddItem("Android_UserCert", androidWiFiProfile.ClientCertFileName);
                        profileCommandElement.AddItem("Android_UserCertImportData", androidWiFiProfile.ClientCertImportData);
                        profileCommandElement.AddItem("Android_AnnonymousID", androidWiFiProfile.Anonymous);
                        break;
                }
                // The flag is always written. Host and port follow only when it is set, so a
                // disabled proxy leaves no host or port items.
                profileCommandElement.AddItem("Setup_Proxy", androidWiFiProfile.SetupProxy ? "1" : "0");

                if (androidWiFiProfile.SetupProxy)
                {
                    profileCommandElement.AddItem("Proxy_HostName", androidWiFiProfile.ProxyHostName);
                    profileCommandElement.AddItem("Proxy_PortID", androidWiFiProfile.ProxyPort);
                }
            }
            return profileCommandElement;
        }

        /// <summary>
        /// Builds a "FUSION_OPTION" element with one item per Fusion radio option, in a fixed
        /// order, or returns null for null options. No field can be user defined. Numeric and flag
        /// values are written through invariant-culture ToString rather than the "1"/"0" ternaries
        /// used elsewhere in this class. Empty text fields are normalised so that each item is
        /// always present.
        /// </summary>
        public ProfileCommandElement FusionOptionsAddToCommandElement(FusionOptions options)
        {
            var o = options;
            ProfileCommandElement profileCommandElement = null;
            if (o != null)
            {
                profileCommandElement = new ProfileCommandElement(o.WiFiProfileName, "FUSION_OPTION");
                // A null or empty country code is written as two spaces, so the item always holds
                // a two-character value, not nothing.
                profileCommandElement.AddItem("FO_CountryCode", string.IsNullOrEmpty(o.CountryCode) ? "  " : o.CountryCode);
                profileCommandElement.AddItem("FO_Enable802_11d", o.Enable80211D.ToString(CultureInfo.InvariantCulture));
                profileCommandElement.AddItem("FO_24GHzBand", o.Enable24GhzBand.ToString(CultureInfo.InvariantCulture));
                profileCommandElement.AddItem("FO_5GHzBand", o.Enable5GhzBand.ToString(CultureInfo.InvariantCulture));
                profileCommandElement.AddItem("FO_APNetworks", o.EnableAPNetworks.ToString(CultureInfo.InvariantCulture));
                profileCommandElement.AddItem("FO_AdHoc", o.EnableAdHoc.ToString(CultureInfo.InvariantCulture));
                profileCommandElement.AddItem("FO_ProfileRoaming", o.EnableProfileRoaming.ToString(CultureInfo.InvariantCulture));
                profileCommandElement.AddItem("FO_EnableIPv4", o.EnableIpV4.ToString(CultureInfo.InvariantCulture));
                profileCommandElement.AddItem("FO_AutoTimeConfig", o.EnableAutoTimeConfig.ToString(CultureInfo.InvariantCulture));
                profileCommandElement.AddItem("FO_Provisioning", o.EnableProvisioning.ToString(CultureInfo.InvariantCulture));
                profileCommandElement.AddItem("FO_Refreshing", o.EnableRefreshing.ToString(CultureInfo.InvariantCulture));
                profileCommandElement.AddItem("FO_EnableIPv6", o.EnableIpV6.ToString(CultureInfo.InvariantCulture));
                profileCommandElement.AddItem("FO_WLAN", o.WlanManagementSelected.ToString(CultureInfo.InvariantCulture));
                // A null channel list becomes an empty string, so the item is always added with a
                // non-null value. The same applies to the 5 GHz list below.
                profileCommandElement.AddItem("FO_Ghz24BandChannels", string.IsNullOrEmpty(o.Ghz24BandChannels) ? string.Empty : o.Ghz24BandChannels);
                profileCommandElement.AddItem("FO_Ghz5BandChannels", string.IsNullOrEmpty(o.Ghz5BandChannels) ? string.Empty : o.Ghz5BandChannels);
            }
            return profileCommandElement;
        }

        /// <summary>
        /// Builds a "FUSION_LOCK" element, or returns null for null options. The action is written
        /// as its integer value. Every action adds the current password, and only ChangeAndLock
        /// also adds the new one.
        /// </summary>
        public ProfileCommandElement FusionPasswordConfigAddToCommandElement(FusionPasswordConfig options)
        {
            var o = options;
            ProfileCommandElement profileCommandElement = null;

            if (o != null)
            {
                profileCommandElement = new ProfileCommandElement(o.WiFiProfileName, "FUSION_LOCK");
                profileCommandElement.AddItem("FusionLock_LockUnlock", ((int)o.Action).ToString(CultureInfo.InvariantCulture));

                // Lock and the default branch add the same single item. For example, an action of
                // ChangeAndLock produces three items: the action code, the current password and
                // the new password. Any other action produces two.
                switch (o.Action)
                {
                    case Contracts.Data.Fusion.FusionPasswordAction.Lock:
                        profileCommandElement.AddItem("FusionLock_CurPass", o.CurrentPassword);
                        break;

                    case Contracts.Data.Fusion.FusionPasswordAction.ChangeAndLock:
                        profileCommandElement.AddItem("FusionLock_CurPass", o.CurrentPassword);
                        profileCommandElement.AddItem("FusionLock_NewPass", o.NewPassword);
                        break;

                    default:
                        profileCommandElement.AddItem("FusionLock_CurPass", o.CurrentPassword);
                        break;

                }
            }

            return profileCommandElement;
        }

        /// <summary>
        /// Builds an "INTERMEC_OTHER" element holding only the radio band, written as its integer
        /// value, or returns null for null options.
        /// </summary>
        public ProfileCommandElement IntermecFunkRadioSettingAddToCommandElement(IntermecFunkRadioSetting options)
        {
            var o = options;
            ProfileCommandElement profileCommandElement = null;

            if (o != null)
            {
                profileCommandElement = new ProfileCommandElement(o.WiFiProfileName, "INTERMEC_OTHER");
                profileCommandElement.AddItem("Intermec_RadioBands", ((int)o.Band).ToString(CultureInfo.InvariantCulture));
            }
            return profileCommandElement;
        }

        /// <summary>
        /// Builds a "STATIC_IP" element with five items in a fixed order: adapter name, IPv4
        /// address, subnet mask, gateway and DNS. Each one is either user defined or holds the
        /// stored value. The user-defined variables get consecutive names in that order. Null
        /// options give null, and a null userDefines object makes every item plain.
        /// </summary>
        public ProfileCommandElement StaticIpSettingAddToCommandElement(StaticIpSetting options, StaticIpUserDefines userDefines)
        {
            var o = options;
            // Index for user-defined variable names, raised only after a user-defined item. For
            // example, if only the adapter name and gateway are user defined, they become "var0"
            // and "var1", and the plain items use no index.
            var i = 0;
            ProfileCommandElement profileCommandElement = null;
            if (o != null)
            {
                profileCommandElement = new ProfileCommandElement(o.WiFiProfileName, "STATIC_IP");
                if (userDefines != null && userDefines.AdapterNamesUserDefine)
                {
                    profileCommandElement.AddItem("StaticIP_AdaptorName", "var" + i, "device", Resources.StaticIP_AdaptorName2, o.AdapterNames, "");
                    i++;
                }
                else
                {
                    profileCommandElement.AddItem("StaticIP_AdaptorName", o.AdapterNames);
                }

                if (userDefines != null && userDefines.Ipv4AddressesUserDefine)
                {
                    profileCommandElement.AddItem("StaticIP_IPv4_Address", "var" + i, "device", Resources.StaticIP_IPv4Address2, o.Ipv4Addresses, "");
                    i++;
                }
                else
                {
                    profileCommandElement.AddItem("StaticIP_IPv4_Address", o.Ipv4Addresses);
                }

                if (userDefines != null && userDefines.SubnetMaskUserDefine)
                {
                    profileCommandElement.AddItem("StaticIP_SubnetMask", "var" + i, "device", Resources.Fusion_SubnetMask2, o.SubnetMask, "");
                    i++;
                }
                else
                {
                    profileCommandElement.AddItem("StaticIP_SubnetMask", o.SubnetMask);
                }

                if (userDefines != null && userDefines.GatewayUserDefine)
                {
                    profileCommandElement.AddItem("StaticIP_Gateway", "var" + i, "device", Resources.StaticIP_Gateway2, o.Gateway, "");
                    i++;
                }
                else
                {
                    profileCommandElement.AddItem("StaticIP_Gateway", o.Gateway);
                }

                if (userDefines != null && userDefines.DnsUserDefine)
                {
                    // DNS is the last possible variable, so the index is not raised here. With all
                    // five fields user defined, DNS becomes "var4".
                    profileCommandElement.AddItem("StaticIP_DNS", "var" + i, "device", Resources.StaticIP_DNS2, o.Dns, "");
                }
                else
                {
                    profileCommandElement.AddItem("StaticIP_DNS", o.Dns);
                }
            }

            return profileCommandElement;
        }

        /// <summary>
        /// Builds an "APN_CONFIG" element, or returns null for null options. It adds APN name,
        /// destination, user name, password, URL, wait and radio items, in that order. Name, user
        /// name, password and URL can each be user defined, and they take consecutive "var" names
        /// in that order. The destination, wait and radio items are always plain.
        /// </summary>
        public ProfileCommandElement ApnProfileAddToCommandElement(ApnProfile options, ApnUserDefines userDefines)
        {
            var o = options;
            // Index for user-defined variable names. It skips DestId because that item is never
            // user defined. For example, with the name and URL user defined, they become "var0"
            // and "var1".
            var i = 0;
            ProfileCommandElement profileCommandElement = null;

            if (o != null)
            {
                profileCommandElement = new ProfileCommandElement(o.WiFiProfileName, "APN_CONFIG");
                if (userDefines != null && userDefines.ApnNameUserDefine)
                {
                    profileCommandElement.AddItem("APN_Name", "var" + i, "device", Resources.APN_Name_str, o.ApnName, "");
                    i++;
                }
                else
                {
                    profileCommandElement.AddItem("APN_Name", o.ApnName);
                }

                // The destination is always the plain integer value of ConnectsTo, and it does not
                // use the variable index.
                profileCommandElement.AddItem("DestId", ((int)o.ConnectsTo).ToString(CultureInfo.InvariantCulture));

                if (userDefines != null && userDefines.UserNameUserDefine)
                {
                    profileCommandElement.AddItem("UserName", "var" + i, "device", Resources.APN_UserName_str, o.UserName, "");
                    i++;
                }
                else
                {
                    profileCommandElement.AddItem("UserName", o.UserName);
                }

                if (userDefines != null && userDefines.PasswordUserDefine)
                {
                    profileCommandElement.AddItem("Password", "var" + i, "device", Resources.Main_Password2, o.Password, "");
                    i++;
                }
                else
                {
                    profileCommandElement.AddItem("Password", o.Password);
                }

                if (userDefines != null && userDefines.UrlUserDefine)
                {
                    // The URL is the last possible variable, so the index is not raised here. With
                    // all four fields user defined, the URL becomes "var3".
                    profileCommandElement.AddItem("APN_URL", "var" + i, "device", Resources.APN_URL_str, o.ApnAddress, "");
                }
                else
                {
                    profileCommandElement.AddItem("APN_URL", o.ApnAddress);
                }

                // Both trailing items are added for every non-null profile, written through
                // invariant-culture ToString.
                profileCommandElement.AddItem("APN_Wait", o.WaitForConnection.ToString(CultureInfo.InvariantCulture));
                profileCommandElement.AddItem("APN_EnableRadio", o.EnableRadio.ToString(CultureInfo.InvariantCulture));
            }

            return profileCommandElement;
        }
    }
}
