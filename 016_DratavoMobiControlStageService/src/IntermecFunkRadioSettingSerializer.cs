/*
 * Converts an IntermecFunkRadioSetting to and from a packed command string through
 * WiFiProfilesProvider, under the command index registered for that type. Serialize packs the
 * provider's field list without any user-defined list. Deserialize recovers only the radio band
 * from the first field.
 */
using System;
using System.Linq;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Service.Internal;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Contracts.Data.Intermec;

namespace Dratavo.MobiControlStage.Service
{
    /// <summary>
    /// serialize and de-serialize IntermecFunkRadioSettings
    /// </summary>
    public class IntermecFunkRadioSettingSerializer : IMsSettingSerializer
    {
        /// <summary>
        /// serialize IntermecFunkRadioSettings to string data
        /// </summary>
        /// <param name="options">program setting</param>
        /// <returns>Serialized sting</returns>
        public string Serialize(MobiScanSetting options)
        {
            IntermecFunkRadioSetting setting = options as IntermecFunkRadioSetting;
            string effectiveData = string.Empty;
            // Only an empty SettingName, not a null one, is filled from WiFiProfileName, and the
            // change is made on the caller's object.
            if (string.Empty == options.SettingName)//for compatibility
            {
                if (setting != null)
                    options.SettingName = setting.WiFiProfileName;
            }
            var provider = new WiFiProfilesProvider();
            var result = provider.IntermecFunkRadioSettingAddToCommandElement(setting);
            int commandIndex = WiFiProfilesProvider.WiFiCommandIndex[typeof(IntermecFunkRadioSetting)];
            // The null user-defined list means this setting carries no user-defined flags.
            provider.GetPackedCommand(result.DataList, ref effectiveData, commandIndex, null);
            return effectiveData;
        }
        /// <summary>
        /// de-serialization input string and inversion to IntermecFunkRadioSettings
        /// </summary>
        /// <param name="text">input data string</param>
        /// <returns>IntermecFunkRadioSettings</returns>
        public MobiScanSetting Deserialize(string text)
        {
            text = text.Substring(2);
            // The header is stripped as in the other serializers, except that a remainder of eight
            // characters or fewer skips the marker test and simply loses two more characters.
            if (text.Length > 8 && text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
            {
                text = text.Substring(8);
            }
            else
            {
                text = text.Substring(2);
            }
            text = WiFiProfilesProvider.DeCompressData(text, WiFiProfilesProvider.WiFiCommandIndex[typeof(IntermecFunkRadioSetting)]);
            var profile = new IntermecFunkRadioSetting()
            {
                Band = RadioBand.RB_BG
            };
            // This is a plain split on "~" with no caret escape handling.
            string[] str = text.Split(new[] { "~" }, StringSplitOptions.None);
            ProfileElement element = Utility.RetrieveTypeValueFromData(str[0]);

            // The band is the first field's value read as an int and cast to RadioBand, which
            // replaces the RB_BG default; later fields are not read.
            profile.Band = (RadioBand)Utility.StringAsInt(element.Value);
            return profile;
        }
    }
}
