using System;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Service.Internal;

namespace Dratavo.MobiControlStage.Service
{
    /// <summary>
    /// Packs and unpacks the time zone and clock settings as up to four fields in a fixed order;
    /// the time zone and the clock time are present only when enabled.
    /// </summary>
    public class TimeDateSettingSerializer : IMsSettingSerializer
    {
        public string Serialize(MobiScanSetting options)
        {
            var eOptions = options as TimeDateSetting;
            var commandData = "";

            if (eOptions != null)
            {
                // Works on a copy so the caller's object is not changed. Null text fields become
                // empty strings.
                var profile = new TimeDateSetting //20120222 To conform to the other serializers that create new objects. It was previously just manipulating the original object's variables.
                {
                    TimeZoneEnable = eOptions.TimeZoneEnable,
                    TimeZoneSelectedId = string.IsNullOrEmpty(eOptions.TimeZoneSelectedId) ? ("") : eOptions.TimeZoneSelectedId,
                    ClockEnable=eOptions.ClockEnable,
                    ClockSet=eOptions.ClockSet,
                    OtherSettingName = string.IsNullOrEmpty(eOptions.OtherSettingName) ? ("") : eOptions.OtherSettingName,
                    SettingName = string.IsNullOrEmpty(eOptions.SettingName) ? ("") : eOptions.SettingName,
                    SettingUserDefines = new UserDefines()
                };


                var obj = new OtherSettingsProvider();
                var commandElement = obj.TimeDateSettingAddToCommandElement(profile);

                var commandIndex = OtherSettingsProvider.OtherSettingCommandIndex[typeof(TimeDateSetting)];
                // The user-defined list is null because no field of this setting is marked as
                // supplied at staging time.
                obj.GetPackedCommand(commandElement.DataList, ref commandData, commandIndex, null);
            }

            return commandData;
        }

        public MobiScanSetting Deserialize(string text)
        {
            var i = 0;

            text = text.Substring(2);
            // The length check keeps Substring from throwing on short input. Without the marker
            // block, two more characters are skipped instead.
            if (text.Length >= 8 && text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
            {
                text = text.Substring(8);
            }
            else
            {
                text = text.Substring(2);
            }

            text = OtherSettingsProvider.DeCompressData(text, OtherSettingsProvider.OtherSettingCommandIndex[typeof(TimeDateSetting)]);
            MobiScanSetting options = new MobiScanSetting { SettingName = "", SettingUserDefines = new UserDefines() };

            // A plain MobiScanSetting never casts to TimeDateSetting, so a new TimeDateSetting is
            // always used here.
            var settingOptions = options as TimeDateSetting ?? new TimeDateSetting();
            var tmpData = text.Split(new[] { "~" }, StringSplitOptions.None);


            var tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
            // A flag is true only when the value is exactly "1". Any other value, including an
            // empty one, gives false.
            settingOptions.TimeZoneEnable = "1" == tmpUD.Value;
            i++;
            // The time zone and the clock time are present only when their flag is set, as
            // TimeDateSettingAddToCommandElement writes them.
            if (settingOptions.TimeZoneEnable)
            {
                tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
                settingOptions.TimeZoneSelectedId = tmpUD.Value;
                i++;
            }
            tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
            settingOptions.ClockEnable = "1" == tmpUD.Value;
            i++;
            if (settingOptions.ClockEnable)
            {
                tmpUD = Utility.RetrieveTypeValueFromData(tmpData[i]);
                // Parsing uses the current culture, and an empty or unparsable value throws
                // FormatException.
                settingOptions.ClockSet = DateTime.Parse(tmpUD.Value);
            }

            options = settingOptions;

            return options;
        }


    }
}
