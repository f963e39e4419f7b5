/*
 * Packs a date setting's year, month and day through OtherSettingsProvider under the key for
 * DateSettingAndroid, with no user-define flags. Deserialize reads them back by position after
 * stripping the header and decompressing with the same key.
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
    public class DateSettingAndroidSerializer : IMsSettingSerializer
    {
        /// <summary>
        /// Serializes the specified profile to deployment string. 
        /// </summary>
        /// <param name="options">Represents an data setting profile</param>
        public string Serialize(MobiScanSetting options)
        {
            // A setting of another type, or null, skips packing and returns the empty string.
            var androidProfile = options as DateSettingAndroid;
            var compressedData = "";

            if (androidProfile != null)
            {
                // Only the two names are normalized to ""; year, month and day are copied as they
                // are.
                var profileTemplate = new DateSettingAndroid
                {
                    OtherSettingName = (string.IsNullOrEmpty(androidProfile.OtherSettingName) ? "" : androidProfile.OtherSettingName),
                    SettingName = (string.IsNullOrEmpty(androidProfile.SettingName) ? "" : androidProfile.SettingName),
                    Year = androidProfile.Year,
                    Month = androidProfile.Month,
                    Day = androidProfile.Day
                };

                var set = new OtherSettingsProvider();
                // Null is passed for user defines both here and to GetPackedCommand below.
                var cmdElement = set.DateSettingsAndroidAddToCommandElement(profileTemplate, null);

                var comKey = OtherSettingsProvider.OtherSettingCommandIndex[typeof(DateSettingAndroid)];
                set.GetPackedCommand(cmdElement.DataList, ref compressedData, comKey, null);
            }
            return compressedData;
        }

        public MobiScanSetting Deserialize(string text)
        {
            // Uses the same header rule as the other serializers: drop two characters, then eight
            // more when "<#" and "#>" both fall in the next eight, else two more. Text under ten
            // characters throws.
            text = text.Substring(2);
            if (text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
            {
                text = text.Substring(8);
            }
            else text = text.Substring(2);

            text = OtherSettingsProvider.DeCompressData(text, OtherSettingsProvider.OtherSettingCommandIndex[typeof(DateSettingAndroid)]);
            // This instance is discarded when dateProfile replaces it below.
            MobiScanSetting mobiScan = new MobiScanSetting { SettingName = "", SettingUserDefines = new UserDefines() };
            DateSettingAndroid dateProfile = new DateSettingAndroid();
            // Year, month and day are read in the order Serialize packs them; no user defines are
            // packed, so the setting comes back without them.
            var values = text.Split(new[] { "~" }, StringSplitOptions.None);
            int i = 0;
            var profile = Utility.RetrieveTypeValueFromData(values[i]);
            // Each part goes through StringAsInt, and text with fewer than three parts after the
            // split throws on the index.
            dateProfile.Year = Utility.StringAsInt(profile.Value);
            i++;

            profile = Utility.RetrieveTypeValueFromData(values[i]);
            dateProfile.Month = Utility.StringAsInt(profile.Value);
            i++;

            profile = Utility.RetrieveTypeValueFromData(values[i]);
            dateProfile.Day = Utility.StringAsInt(profile.Value);
            i++;

            mobiScan = dateProfile;
            return mobiScan;
        }
    }
}
