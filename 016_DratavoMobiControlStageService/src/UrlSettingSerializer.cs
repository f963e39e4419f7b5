/*
 * Converts a URL setting to and from packed command text. Serialize copies the address and names
 * with nulls replaced by empty strings and packs the fields from OtherSettingsProvider under the
 * command index registered for UrlSetting. Deserialize strips the header, decompresses with that
 * same index and takes the address from the first field.
 */
using System;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Service.Internal;

namespace Dratavo.MobiControlStage.Service
{
    public class UrlSettingSerializer : IMsSettingSerializer
    {
        public string Serialize(MobiScanSetting options)
        {
            var eOptions = options as UrlSetting;
            var commandData = "";

            if (eOptions != null)
            {
                var profile = new UrlSetting //20120222 To conform to the other serializers that create new objects. It was previously just manipulating the original object's variables.
                {
                    Address = string.IsNullOrEmpty(eOptions.Address) ? ("") : eOptions.Address,
                    OtherSettingName = string.IsNullOrEmpty(eOptions.OtherSettingName) ? ("") : eOptions.OtherSettingName,
                    SettingName = string.IsNullOrEmpty(eOptions.SettingName) ? ("") : eOptions.SettingName,
                    SettingUserDefines = new UserDefines()
                };


                var obj = new OtherSettingsProvider();
                var commandElement = obj.UrlSettingAddToCommandElement(profile);

                var commandIndex = OtherSettingsProvider.OtherSettingCommandIndex[typeof(UrlSetting)];
                obj.GetPackedCommand(commandElement.DataList, ref commandData, commandIndex, null);
            }

            return commandData;
        }

        public MobiScanSetting Deserialize(string text)
        {
            var i = 0;

            // Two characters are dropped first; then an eight-character block is dropped if it
            // holds both "<#" and "#>", otherwise two more, and the length check keeps a short
            // remainder from making Substring throw.
            text = text.Substring(2);
            if (text.Length >= 8 && text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
            {
                text = text.Substring(8);
            }
            else
            {
                text = text.Substring(2);
            }

            text = OtherSettingsProvider.DeCompressData(text, OtherSettingsProvider.OtherSettingCommandIndex[typeof(UrlSetting)]);
            MobiScanSetting options = new MobiScanSetting { SettingName = "", SettingUserDefines = new UserDefines() };

            var settingOptions = options as UrlSetting ?? new UrlSetting{Address = ""};
            // The split skips a "~" preceded by an odd run of "^": "a^~b~c" gives "a^~b" and "c",
            // while "a^^~b" gives "a^^" and "b" because that run of carets is even.
            var tmpData = System.Text.RegularExpressions.Regex.Split(text, @"(?<!((^|[^\^])(\^{2})*\^))\~");


            // Only the first field is read; a "~" escaped with "^" stays in the address.
            var tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);

            settingOptions.Address = tmpUD.Value;
        

            options = settingOptions;

            return options;
        }

    }
}
