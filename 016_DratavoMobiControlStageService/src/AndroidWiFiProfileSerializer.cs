/*
 * Packs an Android Wi-Fi profile through WiFiProfilesProvider under the key for
 * AndroidWiFiProfile, with AndroidWiFiUserDefines flags when present, and reads part of it back.
 * Serialize first fills an empty setting name from the Wi-Fi profile name on the caller's object,
 * then copies the profile into a template with normalized text. Deserialize strips the header,
 * decompresses with the same key, and assigns eight fields by position from the '~'-split text.
 */
using System;
using System.Linq;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Android;
using Dratavo.MobiControlStage.Contracts.Data.Android.AndroidWireless;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Service.Internal;

namespace Dratavo.MobiControlStage.Service
{
    public class AndroidWiFiProfileSerializer : IMsSettingSerializer
    {
        /// <summary>
        /// Serializes the specified profile to deployment string. 
        /// </summary>
        /// <param name="profile">Represents an Android Wi-Fi profile</param>
        public string Serialize(MobiScanSetting profile)
        {
            var androidProfile = profile as AndroidWiFiProfile;
            var compressedData = "";
            var provider = new WiFiProfilesProvider();

            // Only the exact empty string triggers the fallback; a null name is left as it is. The
            // assignment changes the caller's object, not a copy.
            if (string.Empty == profile.SettingName)
            {
                if (androidProfile != null)
                    profile.SettingName = androidProfile.WiFiProfileName;
            }

            if (androidProfile != null)
            {
                // Most text members become "" when null or empty, but the client certificate file
                // name and import data are copied as they are and may stay null. Because
                // androidProfile and profile are the same object, the SettingName fallback returns
                // the name that may have been filled in above. The template gets a fresh
                // ZeroConfigUserDefines when none is set.
                var profileTemplate = new AndroidWiFiProfile
                {
                    Authentication = androidProfile.Authentication,
                    ConfigName = (string.IsNullOrEmpty(androidProfile.ConfigName) ? "" : androidProfile.ConfigName),
                    EapType = androidProfile.EapType,
                    EnableRadio = androidProfile.EnableRadio,
                    ClientCertFileName = androidProfile.ClientCertFileName,
                    ClientCertImportData = androidProfile.ClientCertImportData,
                    PromptForCredential = androidProfile.PromptForCredential,
                    UserName = (string.IsNullOrEmpty(androidProfile.UserName) ? "" : androidProfile.UserName),
                    Password = (string.IsNullOrEmpty(androidProfile.Password) ? "" : androidProfile.Password),
                    Anonymous = (string.IsNullOrEmpty(androidProfile.Anonymous) ? "" : androidProfile.Anonymous),
                    Psk = (string.IsNullOrEmpty(androidProfile.Psk) ? "" : androidProfile.Psk),
                    SettingName = string.IsNullOrEmpty(androidProfile.SettingName) ? profile.SettingName : androidProfile.SettingName,
                    SettingUserDefines = androidProfile.SettingUserDefines ?? new ZeroConfigUserDefines(),
                    Ssid = (string.IsNullOrEmpty(androidProfile.Ssid) ? "" : androidProfile.Ssid),
                    SetupProxy = androidProfile.SetupProxy,
                    ProxyHostName = (string.IsNullOrEmpty(androidProfile.ProxyHostName) ? "" : androidProfile.ProxyHostName),
                    ProxyPort = (string.IsNullOrEmpty(androidProfile.ProxyPort) ? "" : androidProfile.ProxyPort),
                    WepKeys = (string.IsNullOrEmpty(androidProfile.WepKeys) ? "" : androidProfile.WepKeys),
                    WepType = androidProfile.WepType,
                    WiFiProfileName = (string.IsNullOrEmpty(androidProfile.WiFiProfileName) ? "" : androidProfile.WiFiProfileName),
                };

                // The flags passed to the provider come from the caller's object, not from the
                // template's fallback. They are therefore null when no user defines, or user
                // defines of another type, are set.
                var comUserDefines = profile.SettingUserDefines == null ?
                    null : profile.SettingUserDefines as AndroidWiFiUserDefines;

                var cmdElement = provider.AndroidWirelessAddToCommandElement(profileTemplate, comUserDefines);

                var comKey = WiFiProfilesProvider.WiFiCommandIndex[typeof(AndroidWiFiProfile)];
                // The packed result reaches compressedData through the ref argument; a setting of
                // another type skips this and returns "".
                provider.GetPackedCommand(cmdElement.DataList, ref compressedData, comKey, cmdElement.UserDefinedList);
            }
            return compressedData;
        }

        /// <summary>
        /// Deserializes the specified text to profile. 
        /// </summary>
        /// <param name="text">Represents deployment string.</param>
        public MobiScanSetting Deserialize(string text)
        {
            // Two characters go, then eight more when both "<#" and "#>" sit in the next eight,
            // otherwise two more. Text under ten characters throws.
            text = text.Substring(2);
            if (text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
            {
                text = text.Substring(8);
            }
            else text = text.Substring(2);

            text = WiFiProfilesProvider.DeCompressData(text, WiFiProfilesProvider.WiFiCommandIndex[typeof(AndroidWiFiProfile)]);
            // This instance is discarded when wiFiProfile replaces it below.
            MobiScanSetting mobiScan = new MobiScanSetting { SettingName = "", SettingUserDefines = new UserDefines() };
            AndroidWiFiProfile wiFiProfile = new AndroidWiFiProfile { ConfigName = "", Password = "", Psk = "", Ssid = "", WepKeys = "", WiFiProfileName = "" };
            var values = text.Split(new[] { "~" }, StringSplitOptions.None);
            int i = 0;

            // The flags object is left as constructed, and the type part of each field is never
            // consulted, so no user-define marks are restored.
            var userZeroConfigDefines = new AndroidWiFiUserDefines();
            var profile = Utility.RetrieveTypeValueFromData(values[i]);
            wiFiProfile.ConfigName = profile.Value;
            i++;

            profile = Utility.RetrieveTypeValueFromData(values[i]);
            wiFiProfile.Ssid = profile.Value;
            i++;

            profile = Utility.RetrieveTypeValueFromData(values[i]);
            // The three enum fields are integers cast straight to AndroidAuth, AndroidEap and
            // AndroidWepType, so unnamed numbers pass through unchanged.
            wiFiProfile.Authentication = (AndroidAuth)Utility.StringAsInt(profile.Value);
            i++;

            profile = Utility.RetrieveTypeValueFromData(values[i]);
            wiFiProfile.EapType = (AndroidEap)Utility.StringAsInt(profile.Value);
            i++;

            profile = Utility.RetrieveTypeValueFromData(values[i]);
            wiFiProfile.WepType = (AndroidWepType)Utility.StringAsInt(profile.Value);
            i++;

            profile = Utility.RetrieveTypeValueFromData(values[i]);
            // Only the exact text "1" enables the proxy; "true", "01" or an empty field all give
            // false.
            wiFiProfile.SetupProxy = "1" == profile.Value ? true : false;
            i++;

            profile = Utility.RetrieveTypeValueFromData(values[i]);
            wiFiProfile.ProxyHostName = profile.Value;
            i++;

            profile = Utility.RetrieveTypeValueFromData(values[i]);
            // The port stays text, with no numeric check.
            wiFiProfile.ProxyPort = profile.Value;
            i++;

            mobiScan = wiFiProfile;
            mobiScan.SettingUserDefines = userZeroConfigDefines;
            return mobiScan;
        }
    }
}
