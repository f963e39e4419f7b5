/*
 * Converts a Summit Wi-Fi profile to and from the packed command text used for staging settings.
 * Serialize copies the profile with null strings replaced by empty ones, gathers its fields and
 * user-defined flags through WiFiProfilesProvider, and packs them under the command index
 * registered for SummitWiFiProfile. Deserialize strips the header, decompresses with that same
 * index, splits the result on "~" and reads the fields by position. The fields it expects, and the
 * ones it reads only under some EAP and WEP types, have to match what was packed. A field typed
 * "user" sets the matching flag in a SummitUserDefines attached to the result.
 */
using System;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Contracts.Data.Summit;
using Dratavo.MobiControlStage.Service.Internal;

namespace Dratavo.MobiControlStage.Service
{
    public class SummitWiFiProfileSerializer : IMsSettingSerializer
    {
        /// <summary>
        /// Returns an empty string when profile is not a SummitWiFiProfile; profile itself must not
        /// be null, as its SettingName is read before that check.
        /// </summary>
        public string Serialize(MobiScanSetting profile)
        {
            var eProfile = profile as SummitWiFiProfile;
            var commandData = "";
            var obj = new WiFiProfilesProvider();

            // An empty setting name on the caller's object is filled from WiFiProfileName, so this
            // step changes the input object and not only the copy made below; a null name is left
            // as it is.
            if ((string.Empty == profile.SettingName) && eProfile != null)
            {
                profile.SettingName = eProfile.WiFiProfileName;
            }

            if (eProfile != null)
            {
                var wifiProfile = new SummitWiFiProfile   //20110720To conform to the other serializers that create new objects. It was previously just manipulating the original object's variables.
                {
                    AuthenticationType = eProfile.AuthenticationType,
                    Bitrate = eProfile.Bitrate,
                    ClientName = string.IsNullOrEmpty(eProfile.ClientName) ? ("") : eProfile.ClientName,
                    ConfigName = string.IsNullOrEmpty(eProfile.ConfigName) ? ("") : eProfile.ConfigName,
                    ConnectsTo = eProfile.ConnectsTo,
                    EapType = eProfile.EapType,
                    PacFileName = string.IsNullOrEmpty(eProfile.PacFileName) ? ("") : eProfile.PacFileName,
                    EnableRadio = eProfile.EnableRadio,
                    PacPassword = string.IsNullOrEmpty(eProfile.PacPassword) ? ("") : eProfile.PacPassword,
                    Password = string.IsNullOrEmpty(eProfile.Password) ? ("") : eProfile.Password,
                    PowerSave = eProfile.PowerSave,
                    Psk = string.IsNullOrEmpty(eProfile.Psk) ? ("") : eProfile.Psk,
                    RadioMode = eProfile.RadioMode,
                    ServerCertFileName = string.IsNullOrEmpty(eProfile.ServerCertFileName) ? ("") : eProfile.ServerCertFileName,
                    SettingName = string.IsNullOrEmpty(eProfile.SettingName) ? (profile.SettingName) : eProfile.SettingName,
                    SettingUserDefines = eProfile.SettingUserDefines ?? new ZeroConfigUserDefines(),
                    Ssid = string.IsNullOrEmpty(eProfile.Ssid) ? ("") : eProfile.Ssid,
                    TransmitPower = eProfile.TransmitPower,
                    UserName = string.IsNullOrEmpty(eProfile.UserName) ? ("") : eProfile.UserName,
                    WaitForConnection = eProfile.WaitForConnection,
                    WepKeys = string.IsNullOrEmpty(eProfile.WepKeys) ? ("") : eProfile.WepKeys,
                    WepType = eProfile.WepType,
                    WiFiProfileName = string.IsNullOrEmpty(eProfile.WiFiProfileName) ? ("") : eProfile.WiFiProfileName
                };


                // The flags come from the caller's SettingUserDefines, not from the copy; when
                // they are absent or not SummitUserDefines, null is passed on.
                var userDefines = (null == profile.SettingUserDefines) ? null : profile.SettingUserDefines as SummitUserDefines;
                // The result carries the field data in DataList and the user-defined markers in
                // UserDefinedList, and GetPackedCommand takes both.
                var UserDefinedList = obj.SummitAddToCommandElement(wifiProfile, userDefines);

                // Deserialize decompresses with this same WiFiCommandIndex entry, so the two
                // directions stay paired through it.
                var commandIndex = WiFiProfilesProvider.WiFiCommandIndex[typeof(SummitWiFiProfile)];
                obj.GetPackedCommand(UserDefinedList.DataList, ref commandData, commandIndex, UserDefinedList.UserDefinedList);
            }

            return commandData;
        }

        /// <summary>
        /// Expects a two-character start, then either an eight-character block holding both "&lt;#"
        /// and "#&gt;" or two more characters, then the compressed field data.
        /// </summary>
        public MobiScanSetting Deserialize(string text)
        {
            text = text.Substring(2);
            // Example: after the first two characters are dropped, a remainder beginning with
            // "<#abcd#>" loses those eight, while one without both markers in its first eight
            // loses only two; a remainder shorter than eight characters makes Substring throw
            // ArgumentOutOfRangeException.
            if (text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
            {
                text = text.Substring(8);
            }
            else
            {
                text = text.Substring(2);
            }

            text = WiFiProfilesProvider.DeCompressData(text, WiFiProfilesProvider.WiFiCommandIndex[typeof(SummitWiFiProfile)]);

            MobiScanSetting profile = new MobiScanSetting() { SettingName = "", SettingUserDefines = new UserDefines() };
            var wifiProfile = new SummitWiFiProfile()   //20110720 Changed to conform with Serialize() and the other Setting Serializers. Creates a new object instead of manipulating the original's variables directly.
            {
                ClientName = "",
                ConfigName = "",
                PacFileName = "",
                PacPassword = "",
                Password = "",
                Psk = "",
                ServerCertFileName = "",
                Ssid = "",
                UserName = "",
                WepKeys = "",
                WiFiProfileName = "",
            };
            var tmpData = text.Split(new[] { "~" }, StringSplitOptions.None);
            // i walks tmpData in order and each read advances it by one; a text with fewer fields
            // than the chosen branches need makes tmpData[i] throw IndexOutOfRangeException.
            var i = 0;

            // Each flag starts false and is set only for a field that is actually read, so fields
            // skipped by the EAP and WEP branches keep false.
            var obj = new SummitUserDefines
                                        {
                                            ConfigNameUserDefine = false,
                                            SsidUserDefine = false,
                                            WepKeysUserDefine = false,
                                            PskUserDefine = false,
                                            ClientNameUserDefine = false,
                                            PacFileNameUserDefine = false,
                                            PacPasswordUserDefine = false,
                                            PasswordUserDefine = false,
                                            ServerCertificateFileNameUserDefine = false,
                                            UserNameUserDefine = false
                                        };
            // The first three fields are ConfigName, Ssid and ClientName, each with its own
            // user-defined flag.
            var tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
            obj.ConfigNameUserDefine = "user" == tmpUD.Type;
            wifiProfile.ConfigName = tmpUD.Value;
            i++;
            tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
            obj.SsidUserDefine = "user" == tmpUD.Type;
            wifiProfile.Ssid = tmpUD.Value;
            i++;
            tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
            obj.ClientNameUserDefine = "user" == tmpUD.Type;
            wifiProfile.ClientName = tmpUD.Value;
            i++;
            tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
            // Positions 3 to 12 hold numeric settings read through StringAsInt; the enum casts
            // accept any integer, and these fields carry no user-defined flag.
            wifiProfile.TransmitPower = (SummitTransmitPower)Utility.StringAsInt(tmpUD.Value);
            i++;
            tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
            wifiProfile.AuthenticationType = (SummitAuth)Utility.StringAsInt(tmpUD.Value);
            i++;
            tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
            wifiProfile.EapType = (SummitEap)Utility.StringAsInt(tmpUD.Value);
            i++;
            tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
            wifiProfile.PowerSave = (SummitPowerSave)Utility.StringAsInt(tmpUD.Value);
            i++;
            tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
            wifiProfile.WepType = (SummitWepType)Utility.StringAsInt(tmpUD.Value);
            i++;
            tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
            wifiProfile.Bitrate = (SummitBitrate)Utility.StringAsInt(tmpUD.Value);
            i++;
            tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
            wifiProfile.RadioMode = (SummitRadioMode)Utility.StringAsInt(tmpUD.Value);
            i++;
            tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
            wifiProfile.ConnectsTo = (ConnectionType)Utility.StringAsInt(tmpUD.Value);
            i++;
            tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
            wifiProfile.WaitForConnection = Utility.StringAsInt(tmpUD.Value);
            i++;
            tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
            wifiProfile.EnableRadio = Utility.StringAsInt(tmpUD.Value);
            i++;
            // The EAP type read at position 5 decides which credential fields follow from position
            // 13 on; an EAP type with no case here reads none.
            switch (wifiProfile.EapType)
            {
                // LEAP takes only a user name and a password.
                case SummitEap.Eap_Leap:

                    tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
                    obj.UserNameUserDefine = "user" == tmpUD.Type;
                    wifiProfile.UserName = tmpUD.Value;
                    i++;
                    tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
                    obj.PasswordUserDefine = "user" == tmpUD.Type;
                    wifiProfile.Password = tmpUD.Value;
                    i++;


                    break;
                // Example: with Eap_Pwd and a WepType of Wep_WPA2, positions 13 to 16 hold
                // UserName, Password, PacFileName and PacPassword and position 17 holds Psk,
                // eighteen fields in all.
                case SummitEap.Eap_Pwd:

                    tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
                    obj.UserNameUserDefine = "user" == tmpUD.Type;
                    wifiProfile.UserName = tmpUD.Value;
                    i++;
                    tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
                    obj.PasswordUserDefine = "user" == tmpUD.Type;
                    wifiProfile.Password = tmpUD.Value;
                    i++;
                    tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
                    obj.PacFileNameUserDefine = "user" == tmpUD.Type;
                    wifiProfile.PacFileName = tmpUD.Value;
                    i++;
                    tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
                    obj.PacPasswordUserDefine = "user" == tmpUD.Type;
                    wifiProfile.PacPassword = tmpUD.Value;
                    i++;

                    break;
                // These three EAP types share one layout: user name, password and server
                // certificate file name.
                case SummitEap.Eap_MD5:
                case SummitEap.Eap_PeapMsChapV2:
                case SummitEap.Eap_Cisco_LEAP:

                    tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
                    obj.UserNameUserDefine = "user" == tmpUD.Type;
                    wifiProfile.UserName = tmpUD.Value;
                    i++;
                    tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
                    obj.PasswordUserDefine = "user" == tmpUD.Type;
                    wifiProfile.Password = tmpUD.Value;
                    i++;
                    tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
                    obj.ServerCertificateFileNameUserDefine = "user" == tmpUD.Type;
                    wifiProfile.ServerCertFileName = tmpUD.Value;
                    i++;

                    break;
                // TLS and TTLS carry a user name and a server certificate file name but no
                // password.
                case SummitEap.Eap_Tls:
                case SummitEap.Eap_Ttls:

                    tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
                    obj.UserNameUserDefine = "user" == tmpUD.Type;
                    wifiProfile.UserName = tmpUD.Value;
                    i++;
                    tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
                    obj.ServerCertificateFileNameUserDefine = "user" == tmpUD.Type;
                    wifiProfile.ServerCertFileName = tmpUD.Value;
                    i++;

                    break;
            }

            // At most one key field follows the credentials: a pre-shared key for WPA or WPA2, WEP
            // keys for open or shared WEP, and nothing for any other WepType; i is not advanced
            // because this is the last field read.
            if (SummitWepType.Wep_WPA == wifiProfile.WepType || SummitWepType.Wep_WPA2 == wifiProfile.WepType)
            {
                tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
                obj.PskUserDefine = "user" == tmpUD.Type;
                wifiProfile.Psk = tmpUD.Value;


            }
            else if (SummitWepType.Wep_Open == wifiProfile.WepType || SummitWepType.Wep_Shared == wifiProfile.WepType)
            {
                tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
                obj.WepKeysUserDefine = "user" == tmpUD.Type;
                wifiProfile.WepKeys = tmpUD.Value;
            }


            // The returned object is the SummitWiFiProfile, with the flags gathered above as its
            // SettingUserDefines.
            profile = wifiProfile;
            profile.SettingUserDefines = (UserDefines)obj;
            return profile;
        }


    }
}
