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
    /// <summary>
    /// Turns an Android date setting (year, month and day) into a packed deployment string. No
    /// user-defined values are packed.
    /// </summary>
    public class DateSettingAndroidSerializer : IMsSettingSerializer
    {
        /// <summary>
        /// Serializes the specified profile to deployment string. 
        /// </summary>
        /// <param name="options">Represents an data setting profile</param>
        public string Serialize(MobiScanSetting options)
        {
            var androidProfile = options as DateSettingAndroid;
            var compressedData = "";

            if (androidProfile != null)
            {
                var profileTemplate = new DateSettingAndroid
                {
                    OtherSettingName = (string.IsNullOrEmpty(androidProfile.OtherSettingName) ? "" : androidProfile.OtherSettingName),
                    SettingName = (string.IsNullOrEmpty(androidProfile.SettingName) ? "" : androidProfile.SettingName),
                    Year = androidProfile.Year,
                    Month = androidProfile.Month,
                    Day = androidProfile.Day
                };

                var set = new OtherSettingsProvider();
                // Passing null for both the user defines and the user-defined list means every
                // date field is packed as a fixed value.
                var cmdElement = set.DateSettingsAndroidAddToCommandElement(profileTemplate, null);

                // The date type key picks the compression that is applied to this string.
                var comKey = OtherSettingsProvider.OtherSettingCommandIndex[typeof(DateSettingAndroid)];
                set.GetPackedCommand(cmdElement.DataList, ref compressedData, comKey, null);
            }
            return compressedData;
        }

        public MobiScanSetting Deserialize(string text)
        {
            // Two characters are skipped, then either an eight-character marked block or two more
            // characters.
            text = text.Substring(2);
            if (text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
            {
                text = text.Substring(8);
            }
            else text = text.Substring(2);

            // This decompresses with the MobiControl settings key and builds a
            // MobiControlSettingsAndroid, not a date setting, so strings written by Serialize do
            // not come back as date settings.
            text = OtherSettingsProvider.DeCompressData(text, OtherSettingsProvider.OtherSettingCommandIndex[typeof(MobiControlSettingsAndroid)]);
            MobiScanSetting mobiScan = new MobiScanSetting { SettingName = "", SettingUserDefines = new UserDefines() };
            MobiControlSettingsAndroid mcProfile = new MobiControlSettingsAndroid { AndroidEnrollmentName = "", SiteName = "", ServerAddress = "", RuleTag = "" };
            // The user-define object is a plain UserDefines, so this cast gives null and the flag
            // assignments below throw.
            var userDefined = mobiScan.SettingUserDefines as MobiControlSettingUserDefines;
            var values = text.Split(new[] { "~" }, StringSplitOptions.None);
            int i = 0;
            var profile = Utility.RetrieveTypeValueFromData(values[i]);
            userDefined.ServerAddressUserDefine = profile.Type == "user" ? true : false;
            mcProfile.ServerAddress = profile.Value;
            i++;

            userDefined.SiteNameUserDefine = profile.Type == "user" ? true : false;
            mcProfile.SiteName = profile.Value;
            i++;

            profile = Utility.RetrieveTypeValueFromData(values[i]);
            mcProfile.RuleTag = profile.Value;
            i++;

            mobiScan = mcProfile;
            mobiScan.SettingUserDefines = userDefined;
            return mobiScan;
        }
    }
}
