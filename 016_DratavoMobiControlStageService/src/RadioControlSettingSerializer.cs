/*
 * Packs a radio control setting, made of radio type and action, into the other-settings command
 * string and reads it back. Serialize copies the two values into a fresh setting with empty user
 * defines and lets OtherSettingsProvider pack it under the radio control command index.
 * Deserialize strips the prefix, decompresses with the same index and reads the two fields in
 * order.
 */
using System;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Contracts.Data.RadioControl;
using Dratavo.MobiControlStage.Service.Internal;

namespace Dratavo.MobiControlStage.Service
{
    public class RadioControlSettingSerializer : IMsSettingSerializer
    {
        public string Serialize(MobiScanSetting options)
        {
            var setting = options as RadioControlSetting;
            var disData = "";

            // Input of any other type yields an empty string.
            if (null != setting)
            {
                var radioControlSetting = new RadioControlSetting
                {
                    TypeRadio = setting.TypeRadio,
                    RadioAction = setting.RadioAction,
                    SettingName =
                        string.IsNullOrEmpty(setting.SettingName)
                            ? ""
                            : setting.SettingName,
                    OtherSettingName =
                        string.IsNullOrEmpty(setting.OtherSettingName)
                            ? ""
                            : setting.OtherSettingName,
                    SettingUserDefines = new UserDefines()
                };

                var provider = new OtherSettingsProvider();
                var commandElement = provider.RadioControlSettingAddToCommandElement(radioControlSetting);
                var commandIdx = OtherSettingsProvider.OtherSettingCommandIndex[typeof (RadioControlSetting)];

                // No user-defined list is passed, so neither field can be marked user-defined.
                provider.GetPackedCommand(commandElement.DataList, ref disData, commandIdx, null);
            }

            return disData;
        }

        public MobiScanSetting Deserialize(string text)
        {
            text = text.Substring(2);
            // After the two-digit command, a header holding both "<#" and "#>" in its first eight
            // characters is skipped whole; otherwise only two more characters are skipped. The
            // length check keeps text under eight characters from throwing here.
            text = text.Length >= 8 && text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>") ? text.Substring(8) : text.Substring(2);

            text = OtherSettingsProvider.DeCompressData(text, OtherSettingsProvider.OtherSettingCommandIndex[typeof(RadioControlSetting)]);
            MobiScanSetting msSetting = new MobiScanSetting { SettingName = "", SettingUserDefines = new UserDefines() };
            var setting = new RadioControlSetting { TypeRadio = RadioType.Software, RadioAction = 2 };

            // This is a plain "~" split with no escape handling. The first field is the radio type
            // and the second the action, so fewer than two fields throws IndexOutOfRangeException.
            // When both fields are present, they always replace the defaults set above.
            var dataList = text.Split(new[] { "~" }, StringSplitOptions.None);
            var index = 0;
            var tempData = Utility.RetrieveTypeValueFromData(dataList[index]);
            setting.TypeRadio = (RadioType)Utility.StringAsInt(tempData.Value);
            index++;
            tempData = Utility.RetrieveTypeValueFromData(dataList[index]);
            setting.RadioAction = Utility.StringAsInt(tempData.Value);              

            msSetting = setting;

            return msSetting;
        }
    }
}
