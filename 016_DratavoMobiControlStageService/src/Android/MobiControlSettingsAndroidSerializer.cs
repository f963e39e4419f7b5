/*
 * Packs a MobiControl enrollment setting through OtherSettingsProvider under the key for
 * MobiControlSettingsAndroid, with its user-define flags, and reads three fields back. Deserialize
 * strips the header and decompresses with the same key. It then restores the server address and
 * site name, each with a flag for whether it was marked as user-defined, and finally the rule tag.
 */
using System;
using System.Linq;
using Dratavo.MobiControlStage.Service.Internal;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Android;
using Dratavo.MobiControlStage.Contracts.Data.Android.AndroidApn;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.Android;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;

namespace Dratavo.MobiControlStage.Service.Android
{
    public class MobiControlSettingsAndroidSerializer : IMsSettingSerializer
    {
        /// <summary>
        /// Serializes the specified profile to deployment string. 
        /// </summary>
        /// <param name="options">Represents an mobicontrol profile</param>
        public string Serialize(MobiScanSetting options)
        {
            // Other setting types and null return the empty string.
            var androidProfile = options as MobiControlSettingsAndroid;
            var compressedData = "";

            if (androidProfile != null)
            {
                // Every string member, including the certificate import data, becomes "" when null
                // or empty, so the provider sees no null text from these members. The caller's
                // setting stays unchanged.
                var profileTemplate = new MobiControlSettingsAndroid
                {
                    AndroidEnrollmentName = (string.IsNullOrEmpty(androidProfile.AndroidEnrollmentName) ? "" : androidProfile.AndroidEnrollmentName),
                    SiteName = (string.IsNullOrEmpty(androidProfile.SiteName) ? "" : androidProfile.SiteName),
                    ServerAddress = (string.IsNullOrEmpty(androidProfile.ServerAddress) ? "" : androidProfile.ServerAddress),
                    RuleTag = (string.IsNullOrEmpty(androidProfile.RuleTag) ? "" : androidProfile.RuleTag),
                    OtherSettingName = (string.IsNullOrEmpty(androidProfile.OtherSettingName) ? "" : androidProfile.OtherSettingName),
                    SettingName = (string.IsNullOrEmpty(androidProfile.SettingName) ? "" : androidProfile.SettingName),
                    CertImportData = (string.IsNullOrEmpty(androidProfile.CertImportData) ? "" : androidProfile.CertImportData),
                };

                // A different user-define type gives null here.
                var comUserDefines = options.SettingUserDefines == null ?
                    null : options.SettingUserDefines as MobiControlSettingAndroidUserDefines;

                var set = new OtherSettingsProvider();
                var cmdElement = set.MobiControlSettingAndroidAddToCommandElement(profileTemplate, comUserDefines);

                var comKey = OtherSettingsProvider.OtherSettingCommandIndex[typeof(MobiControlSettingsAndroid)];
                // The packed result is delivered into compressedData through the ref argument.
                set.GetPackedCommand(cmdElement.DataList, ref compressedData, comKey, cmdElement.UserDefinedList);
            }
            return compressedData;
        }

        /// <summary>
        /// Deserializes the specified text to profile. 
        /// </summary>
        /// <param name="text">Represents deployment string.</param>
        public MobiScanSetting Deserialize(string text)
        {
            // Two characters are dropped, then eight more when both "<#" and "#>" are among the
            // next eight, else two more. Text under ten characters throws.
            text = text.Substring(2);
            if (text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
            {
                text = text.Substring(8);
            }
            else text = text.Substring(2);

            text = OtherSettingsProvider.DeCompressData(text, OtherSettingsProvider.OtherSettingCommandIndex[typeof(MobiControlSettingsAndroid)]);
            MobiScanSetting mobiScan = new MobiScanSetting { SettingName = "", SettingUserDefines = new UserDefines() };
            // Enrollment name and certificate data aren't read back, so the enrollment name stays
            // "".
            MobiControlSettingsAndroid mcProfile = new MobiControlSettingsAndroid { AndroidEnrollmentName = "", SiteName = "", ServerAddress = "", RuleTag = "" };
            // The user-define object is a plain UserDefines, so the cast gives null and a new set
            // of flags is made.
            var userDefined = mobiScan.SettingUserDefines as MobiControlSettingUserDefines ?? new MobiControlSettingUserDefines();
            var values = text.Split(new[] { "~" }, StringSplitOptions.None);
            int i = 0;
            var profile = Utility.RetrieveTypeValueFromData(values[i]);
            // A flag is true only when the field's type is exactly "user", compared ordinally and
            // case-sensitively; any other type, null included, gives false. For a field typed
            // "user" with the value "srv01", the flag is set and ServerAddress becomes "srv01".
            userDefined.ServerAddressUserDefine = profile.Type == "user" ? true : false;
            mcProfile.ServerAddress = profile.Value;
            i++;

            profile = Utility.RetrieveTypeValueFromData(values[i]);
            userDefined.SiteNameUserDefine = profile.Type == "user" ? true : false;
            mcProfile.SiteName = profile.Value;
            i++;

            // The rule tag has no user-define flag, so its type part is ignored.
            profile = Utility.RetrieveTypeValueFromData(values[i]);
            mcProfile.RuleTag = profile.Value;
            i++;

            mobiScan = mcProfile;
            // The flags object replaces whatever user defines mcProfile was built with.
            mobiScan.SettingUserDefines = userDefined;
            return mobiScan;
        }
    }
}
