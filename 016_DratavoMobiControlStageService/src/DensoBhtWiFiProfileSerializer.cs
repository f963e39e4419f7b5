/*
 * Converts a Denso BHT Wi-Fi profile to and from the packed text command form handled by
 * WiFiProfilesProvider. Serialize copies the incoming profile into a fresh DensoBhtWiFiProfile,
 * filling gaps with empty strings and defaults. It passes that copy and the user-define flags to
 * the provider to build a command element, then packs the element under the command index looked
 * up for the profile type. Deserialize runs the other way: it strips a header, decompresses with
 * the same command index, splits on '~' and reads fields in a fixed order. Which optional fields
 * it expects depends on the authentication, encryption and EAP type read earlier, so both
 * directions must agree on that field order.
 */
using System;
using System.Linq;

namespace Dratavo.MobiControlStage.Service
{
    /// <summary>
    /// Holds no state of its own. Serialize builds a provider instance for each call, while
    /// Deserialize uses only the provider's static members.
    /// </summary>
    public class DensoBhtWiFiProfileSerializer : IMsSettingSerializer
    {
        /// <summary>
        /// Returns an empty string when the setting is not a DensoBhtWiFiProfile. The profile
        /// itself must not be null, because its SettingName is read before any type check.
        /// </summary>
        public string Serialize(Contracts.Data.MobiScanSetting profile)
        {
            // The as-cast yields null for any other setting type, which leaves serializedString
            // empty. When it succeeds, configData and profile refer to the same object.
            var configData = profile as Contracts.Data.DensoBhtWiFiProfile;
            var serializedString = string.Empty;
            // Created before the type check, so it also exists on the path that returns an empty
            // string.
            var provider = new Internal.WiFiProfilesProvider();

            // Only an exactly empty name is replaced, so a null SettingName stays null here. This
            // assignment changes the caller's object, and because configData is the same object,
            // the copy below sees the new name.
            if (string.Empty == profile.SettingName && null != configData)
            {
                profile.SettingName = configData.WiFiProfileName;
            }

            if (null != configData)
            {
                // A copy is built instead of handing configData to the provider. This turns null
                // strings into empty ones, gives a missing WEP key index 1 with four empty keys,
                // and gives missing user defines a fresh object. A RoamingLevel of 0 counts as
                // unset: it becomes 80 and also forces PowerMode Fast, Preamble Auto and RadioMode
                // B, whatever those fields held. For example, RoamingLevel 0 with any PowerMode
                // gives Fast and 80. RoamingLevel5Ghz (0 becomes 80) and RoamingBeaconLost (0
                // becomes 3) default independently. These fallbacks match the starting values
                // Deserialize uses.
                var data = new Contracts.Data.DensoBhtWiFiProfile
                {
                    AnonymousId = string.IsNullOrEmpty(configData.AnonymousId)
                        ? ""
                        : configData.AnonymousId,
                    Authentication = configData.Authentication,
                    ConnectsTo = configData.ConnectsTo,
                    EapType = configData.EapType,
                    EnableRadio = configData.EnableRadio,
                    Encryption = configData.Encryption,
                    PacProvision = configData.PacProvision,
                    Password = string.IsNullOrEmpty(configData.Password)
                        ? ""
                        : configData.Password,
                    WepKey = configData.WepKey ??
                             new Contracts.Data.Denso.DensoBhtWepKey
                             {
                                 KeyIndex = 1,
                                 Key1 = "",
                                 Key2 = "",
                                 Key3 = "",
                                 Key4 = ""
                             },
                    Psk = string.IsNullOrEmpty(configData.Psk)
                        ? ""
                        : configData.Psk,
                    WiFiProfileName = string.IsNullOrEmpty(configData.WiFiProfileName)
                        ? ""
                        : configData.WiFiProfileName,
                    SettingName = string.IsNullOrEmpty(configData.SettingName)
                        ? profile.SettingName
                        : configData.SettingName,
                    SettingUserDefines = configData.SettingUserDefines ??
                                         new Contracts.Data.MobiScanConfig.UserDefine.DensoBhtWiFiUserDefines(),
                    Ssid = string.IsNullOrEmpty(configData.Ssid)
                        ? ""
                        : configData.Ssid,
                    UserId = string.IsNullOrEmpty(configData.UserId)
                        ? ""
                        : configData.UserId,
                    ValidateServer = configData.ValidateServer,
                    WaitForConnection = configData.WaitForConnection,
                    ClientCertificateId = string.IsNullOrEmpty(configData.ClientCertificateId)
                        ? ""
                        : configData.ClientCertificateId,
                    PowerMode = 0 == configData.RoamingLevel
                        ? Contracts.Data.Denso.DensoBhtPowerMode.Fast
                        : configData.PowerMode,
                    Preamble = 0 == configData.RoamingLevel
                        ? Contracts.Data.Denso.DensoBhtPreambleType.Auto
                        : configData.Preamble,
                    RadioMode = 0 == configData.RoamingLevel
                        ? Contracts.Data.Denso.DensoBhtRadioMode.B
                        : configData.RadioMode,
                    RoamingBeaconLost = 0 == configData.RoamingBeaconLost
                        ? 3
                        : configData.RoamingBeaconLost,
                    RoamingLevel = 0 == configData.RoamingLevel
                        ? 80
                        : configData.RoamingLevel,
                    RoamingLevel5Ghz = 0 == configData.RoamingLevel5Ghz
                        ? 80
                        : configData.RoamingLevel5Ghz,
                    WmmSupport = configData.WmmSupport,
                    AvailableBandW52 = configData.AvailableBandW52,
                    AvailableBandW53 = configData.AvailableBandW53,
                    AvailableBandW56 = configData.AvailableBandW56,
                    AvailableBandW58 = configData.AvailableBandW58
                };

                // Read from the original profile, not from the copy. If SettingUserDefines holds
                // some other UserDefines type, the as-cast gives null even though the copy
                // received a non-null object.
                var additionalData = (null == profile.SettingUserDefines)
                    ? null
                    : profile.SettingUserDefines as Contracts.Data.MobiScanConfig.UserDefine.DensoBhtWiFiUserDefines;
                // The element carries two lists, DataList and UserDefinedList, which are packed
                // together in the next steps.
                var element = provider.DensoBhtWiFiAddToCommandElement(data, additionalData);

                // The index is keyed by the profile type. Deserialize decompresses with the same
                // entry, so the two methods stay paired through this lookup.
                var commandIndex = Internal.WiFiProfilesProvider.WiFiCommandIndex[typeof (Contracts.Data.DensoBhtWiFiProfile)];
                // The packed text reaches the caller only through the ref argument written into
                // serializedString.
                provider.GetPackedCommand(element.DataList, ref serializedString, commandIndex, element.UserDefinedList);
            }
            return serializedString;
        }

        /// <summary>
        /// The input must begin with a two-character lead followed by either an eight-character
        /// tagged block or a two-character prefix. Text too short for these Substring calls throws
        /// ArgumentOutOfRangeException before any field is parsed.
        /// </summary>
        public Contracts.Data.MobiScanSetting Deserialize(string text)
        {
            // Remove the 2 leading chars
            text = text.Substring(2);

            // Remove prefix <# #> tags
            if (text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
            {
                // Both markers must appear inside the first eight characters for the whole block
                // to be dropped. For example, "<#abcd#>payload" becomes "payload".
                text = text.Substring(8);
            }
            else
            {
                // Without both markers, only a two-character prefix is removed and the rest goes
                // to decompression.
                text = text.Substring(2);
            }

            // Uses the same command index entry that Serialize packs with, so a profile serialized
            // here decompresses with matching settings.
            text = Internal.WiFiProfilesProvider.DeCompressData(text, Internal.WiFiProfilesProvider.WiFiCommandIndex[typeof (Contracts.Data.DensoBhtWiFiProfile)]);

            var result = new Contracts.Data.MobiScanSetting
            {
                SettingName = "",
                SettingUserDefines = new Contracts.Data.MobiScanConfig.UserDefine.UserDefines()
            };
            // These values survive for any field the text never supplies. For example, under
            // NoEncryption authentication no EAP field is read, so EapType stays MD5M and the EAP
            // switch below reads nothing more. The 80, 80 and 3 roaming values and the WEP index 1
            // mirror the fallbacks in Serialize.
            var data = new Contracts.Data.DensoBhtWiFiProfile
            {
                Ssid = "",
                Encryption = Contracts.Data.Denso.DensoBhtEncryption.NoEncryption,
                Authentication = Contracts.Data.Denso.DensoBhtAuthentication.NoEncryption,
                EapType = Contracts.Data.Denso.DensoBhtEapType.MD5M,
                WepKey = new Contracts.Data.Denso.DensoBhtWepKey
                {
                    KeyIndex = 1,
                    Key1 = "",
                    Key2 = "",
                    Key3 = "",
                    Key4 = ""
                },
                Psk = "",
                UserId = "",
                Password = "",
                AnonymousId = "",
                ClientCertificateId = "",
                PowerMode = Contracts.Data.Denso.DensoBhtPowerMode.Fast,
                RadioMode = Contracts.Data.Denso.DensoBhtRadioMode.B,
                ConnectsTo = Contracts.Data.ConnectionType.Infrastructure,
                EnableRadio = 1,
                PacProvision = Contracts.Data.Denso.DensoBhtPacProvisionType.ManualOnly,
                Preamble = Contracts.Data.Denso.DensoBhtPreambleType.Auto,
                RoamingLevel = 80,
                RoamingLevel5Ghz = 80,
                RoamingBeaconLost = 3,
                WmmSupport = false,
                AvailableBandW52 = true,
                AvailableBandW53 = false,
                AvailableBandW56 = false,
                AvailableBandW58 = false,
                WiFiProfileName = "",
                ValidateServer = true,
                WaitForConnection = 0
            };
            // Every flag starts false and turns true only when its field's element type is exactly
            // "user".
            var userDefines = new Contracts.Data.MobiScanConfig.UserDefine.DensoBhtWiFiUserDefines
            {
                SsidUserDefine = false,
                WepKeysUserDefine = false,
                PskUserDefine = false,
                UserIdUserDefine = false,
                PasswordUserDefine = false,
                AnonymousIdUserDefine = false,
                ClientCertificateIdUserDefine = false
            };

            // Each field occupies one '~' slot, and k is the single read cursor that every read
            // advances by one. If the text has fewer slots than the chosen branches expect,
            // indexing arr throws IndexOutOfRangeException.
            char[] sep = {'~'};
            var arr = text.Split(sep);
            var k = 0;

            // SSID
            var element = Utility.RetrieveTypeValueFromData(arr[k]);
            // A "user" type marks the SSID as user-defined, and its value is still stored.
            userDefines.SsidUserDefine = ("user" == element.Type);
            data.Ssid = element.Value;
            k++;
            // AUTHENTIFICATION
            element = Utility.RetrieveTypeValueFromData(arr[k]);
            // The integer is cast straight to the enum, so a number outside the named members is
            // kept as an unnamed enum value.
            data.Authentication = (Contracts.Data.Denso.DensoBhtAuthentication) Utility.StringAsInt(element.Value);
            k++;
            // ENCRYPTION
            element = Utility.RetrieveTypeValueFromData(arr[k]);
            data.Encryption = (Contracts.Data.Denso.DensoBhtEncryption) Utility.StringAsInt(element.Value);
            k++;
            // AUTHENTIFICATION DEPENDED
            switch (data.Authentication)
            {
                // Open authentication reads extra fields only with WEP encryption. It reads the
                // EAP type and, when that is None, the key index plus the key list. For example,
                // NoEncryption, WEP and EAP None consume three more slots after encryption.
                case Contracts.Data.Denso.DensoBhtAuthentication.NoEncryption:
                {
                    switch (data.Encryption)
                    {
                        case Contracts.Data.Denso.DensoBhtEncryption.NoEncryption:
                        {
                            break;
                        }
                        case Contracts.Data.Denso.DensoBhtEncryption.WEP:
                        {
                            // EAP_TYPE
                            element = Utility.RetrieveTypeValueFromData(arr[k]);
                            data.EapType = (Contracts.Data.Denso.DensoBhtEapType) Utility.StringAsInt(element.Value);
                            k++;
                            // WEP_KEY
                            if (data.EapType == Contracts.Data.Denso.DensoBhtEapType.None)
                            {
                                element = Utility.RetrieveTypeValueFromData(arr[k]);
                                data.WepKey.KeyIndex = Utility.StringAsInt(element.Value);
                                k++;
                                element = Utility.RetrieveTypeValueFromData(arr[k]);
                                userDefines.WepKeysUserDefine = ("user" == element.Type);
                                // The key slot must hold at least four ';'-separated parts, such
                                // as "a;b;c;d", or indexing keys throws. One "user" flag covers
                                // all four keys.
                                var keys = element.Value.Split(';');
                                data.WepKey.Key1 = keys[0];
                                data.WepKey.Key2 = keys[1];
                                data.WepKey.Key3 = keys[2];
                                data.WepKey.Key4 = keys[3];
                                k++;
                            }
                            break;
                        }
                    }
                }
                    break;
                // These two modes add only the EAP type, which then decides what the EAP switch
                // below reads.
                case Contracts.Data.Denso.DensoBhtAuthentication.SharedKey:
                case Contracts.Data.Denso.DensoBhtAuthentication.NetworkEapLeap:
                {
                    element = Utility.RetrieveTypeValueFromData(arr[k]);
                    data.EapType = (Contracts.Data.Denso.DensoBhtEapType) Utility.StringAsInt(element.Value);
                    k++;
                }
                    break;
                // PSK modes read only the key. EapType keeps its MD5M default, so the EAP switch
                // adds nothing.
                case Contracts.Data.Denso.DensoBhtAuthentication.WpaPsk:
                case Contracts.Data.Denso.DensoBhtAuthentication.Wpa2Psk:
                {
                    // PSK
                    element = Utility.RetrieveTypeValueFromData(arr[k]);
                    userDefines.PskUserDefine = ("user" == element.Type);
                    data.Psk = element.Value;
                    k++;
                }
                    break;
            }
            // EAP TYPE
            switch (data.EapType)
            {
                // This switch runs after every authentication branch and acts on EapType, whether
                // it was read or left at its default. TLS reads the user id, password and
                // validate-server flag.
                case Contracts.Data.Denso.DensoBhtEapType.Tls:
                {
                    element = Utility.RetrieveTypeValueFromData(arr[k]);
                    userDefines.UserIdUserDefine = ("user" == element.Type);
                    data.UserId = element.Value;
                    k++;
                    // PASSWORD
                    element = Utility.RetrieveTypeValueFromData(arr[k]);
                    userDefines.PasswordUserDefine = ("user" == element.Type);
                    data.Password = element.Value;
                    k++;
                    // VALIDATE SERVER
                    element = Utility.RetrieveTypeValueFromData(arr[k]);
                    // Only the exact string "1" gives true; any other text, including "true",
                    // gives false.
                    data.ValidateServer = ("1" == element.Value);
                    k++;
                }
                    break;
                // TTLS reads a client certificate id where TLS reads a password.
                case Contracts.Data.Denso.DensoBhtEapType.TtlsMschapv2:
                {
                    // USER ID
                    element = Utility.RetrieveTypeValueFromData(arr[k]);
                    userDefines.UserIdUserDefine = ("user" == element.Type);
                    data.UserId = element.Value;
                    k++;
                    // CLIENT CERTIFICATE ID
                    element = Utility.RetrieveTypeValueFromData(arr[k]);
                    userDefines.ClientCertificateIdUserDefine = ("user" == element.Type);
                    data.ClientCertificateId = element.Value;
                    k++;
                    // VALIDATE SERVER
                    element = Utility.RetrieveTypeValueFromData(arr[k]);
                    data.ValidateServer = ("1" == element.Value);
                    k++;
                }
                    break;
                // PEAP reads the user id and password but no validate-server flag, so
                // ValidateServer keeps its default of true.
                case Contracts.Data.Denso.DensoBhtEapType.Peap:
                {
                    // USER ID
                    element = Utility.RetrieveTypeValueFromData(arr[k]);
                    userDefines.UserIdUserDefine = ("user" == element.Type);
                    data.UserId = element.Value;
                    k++;
                    // PASSWORD
                    element = Utility.RetrieveTypeValueFromData(arr[k]);
                    userDefines.PasswordUserDefine = ("user" == element.Type);
                    data.Password = element.Value;
                    k++;
                }
                    break;
                // This type reads the most EAP fields: user id, password, anonymous id and a PAC
                // provisioning value.
                case Contracts.Data.Denso.DensoBhtEapType.Pegap:
                {
                    // USER ID
                    element = Utility.RetrieveTypeValueFromData(arr[k]);
                    userDefines.UserIdUserDefine = ("user" == element.Type);
                    data.UserId = element.Value;
                    k++;
                    // PASSWORD
                    element = Utility.RetrieveTypeValueFromData(arr[k]);
                    userDefines.PasswordUserDefine = ("user" == element.Type);
                    data.Password = element.Value;
                    k++;
                    // ANONYMOUS ID
                    element = Utility.RetrieveTypeValueFromData(arr[k]);
                    userDefines.AnonymousIdUserDefine = ("user" == element.Type);
                    data.AnonymousId = element.Value;
                    k++;
                    // PAC PROVISION
                    element = Utility.RetrieveTypeValueFromData(arr[k]);
                    data.PacProvision = (Contracts.Data.Denso.DensoBhtPacProvisionType) Utility.StringAsInt(element.Value);
                    k++;
                }
                    break;
                // MD5M and Gtc add no fields. EapType None and any unlisted value also match no
                // case and read nothing here.
                case Contracts.Data.Denso.DensoBhtEapType.MD5M:
                    break;
                case Contracts.Data.Denso.DensoBhtEapType.Gtc:
                    break;
            } // switch (data.EapType)

            // POWER MODE
            element = Utility.RetrieveTypeValueFromData(arr[k]);
            data.PowerMode = (Contracts.Data.Denso.DensoBhtPowerMode) Utility.StringAsInt(element.Value);
            k++;
            // RADIO MODE
            element = Utility.RetrieveTypeValueFromData(arr[k]);
            data.RadioMode = (Contracts.Data.Denso.DensoBhtRadioMode) Utility.StringAsInt(element.Value);
            k++;
            // PREAMBLE
            element = Utility.RetrieveTypeValueFromData(arr[k]);
            data.Preamble = (Contracts.Data.Denso.DensoBhtPreambleType) Utility.StringAsInt(element.Value);
            k++;
            // ROAMING LEVEL
            element = Utility.RetrieveTypeValueFromData(arr[k]);
            // Stored as read, so a 0 here stays 0; only Serialize maps 0 to the default 80.
            data.RoamingLevel = Utility.StringAsInt(element.Value);
            k++;
            // ROAMING LEVEL 5GHZ
            element = Utility.RetrieveTypeValueFromData(arr[k]);
            data.RoamingLevel5Ghz = Utility.StringAsInt(element.Value);
            k++;
            // ROAMING BEACON LOST
            element = Utility.RetrieveTypeValueFromData(arr[k]);
            data.RoamingBeaconLost = Utility.StringAsInt(element.Value);
            k++;
            // WMM SUPPORT
            element = Utility.RetrieveTypeValueFromData(arr[k]);
            // The WMM and band flags use the same exact "1" test as ValidateServer.
            data.WmmSupport = ("1" == element.Value);
            k++;
            // AVAILABLE BAND W52
            element = Utility.RetrieveTypeValueFromData(arr[k]);
            data.AvailableBandW52 = ("1" == element.Value);
            k++;
            // AVAILABLE BAND W53
            element = Utility.RetrieveTypeValueFromData(arr[k]);
            data.AvailableBandW53 = ("1" == element.Value);
            k++;
            // AVAILABLE BAND W56
            element = Utility.RetrieveTypeValueFromData(arr[k]);
            data.AvailableBandW56 = ("1" == element.Value);
            k++;
            // AVAILABLE BAND W58
            element = Utility.RetrieveTypeValueFromData(arr[k]);
            data.AvailableBandW58 = ("1" == element.Value);
            k++;
            // CONNECTS TO
            element = Utility.RetrieveTypeValueFromData(arr[k]);
            data.ConnectsTo = (Contracts.Data.ConnectionType) Utility.StringAsInt(element.Value);
            k++;
            // WAIT FOR CONNECTION
            element = Utility.RetrieveTypeValueFromData(arr[k]);
            data.WaitForConnection = Utility.StringAsInt(element.Value);
            k++;
            // ENABLE RADIO
            element = Utility.RetrieveTypeValueFromData(arr[k]);
            // This is the last slot read, so k is not advanced, and any further slots are ignored.
            data.EnableRadio = Utility.StringAsInt(element.Value);

            // The returned object is the DensoBhtWiFiProfile itself, so callers and Serialize can
            // cast it back. Any values set on the earlier MobiScanSetting are replaced.
            result = data;
            // Attach UserDefines
            result.SettingUserDefines = userDefines;
            return result;
        }
    }
}
