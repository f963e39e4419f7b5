using System;
using System.Globalization;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Service.Internal;

namespace Dratavo.MobiControlStage.Service
{
    /// <summary>
    /// Handles a registry value: hive with key path, data type with value name, data, and an
    /// optional hex or decimal flag.
    /// </summary>
    public class RegistrySettingSerializer : IMsSettingSerializer
    {
        public string Serialize(MobiScanSetting options)
        {
            var setting = options as RegistrySetting;
            var disData = "";

            if (null != setting)
            {
                var registrySetting = new RegistrySetting()
                {
                    RegistryHive = setting.RegistryHive,
                    RegistryName = (string.IsNullOrEmpty(setting.RegistryName) ? "" : setting.RegistryName),
                    DataType = setting.DataType,
                    HexDecimal = setting.HexDecimal,
                    KeyPath = (string.IsNullOrEmpty(setting.KeyPath) ? "" : setting.KeyPath),
                    RegistryData = (string.IsNullOrEmpty(setting.RegistryData) ? "" : setting.RegistryData
                    ),
                    SettingName = (string.IsNullOrEmpty(setting.SettingName) ? "" : setting.SettingName),
                    SettingUserDefines =
                        setting.SettingUserDefines ?? new RegistrySettingUserDefines
                        {
                            RegistryDataUserDefine = false
                        },
                    OtherSettingName =
                        (string.IsNullOrEmpty(setting.OtherSettingName) ? "" : setting.OtherSettingName)
                };

                // The user-define flags come from the caller's setting, not from the copy above,
                // so a null here is passed on as-is.
                var regSettingUserDefines = options.SettingUserDefines == null ?
                    null :
                    options.SettingUserDefines as RegistrySettingUserDefines;
                var provider = new OtherSettingsProvider();
                var commandElement = provider.RegistrySettingAddToCommandElement(registrySetting, regSettingUserDefines);
                var commandIdx = OtherSettingsProvider.OtherSettingCommandIndex[typeof(RegistrySetting)];

                provider.GetPackedCommand(commandElement.DataList, ref disData, commandIdx, commandElement.UserDefinedList);
            }
            return disData;
        }

        public MobiScanSetting Deserialize(string text)
        {
            text = text.Substring(2);
            // The same header skip as the other serializers: two characters of command code, then
            // either the eight-character marker or the two-character length.
            text = text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>") ? text.Substring(8) : text.Substring(2);

            text = OtherSettingsProvider.DeCompressData(text, OtherSettingsProvider.OtherSettingCommandIndex[typeof(RegistrySetting)]);
            MobiScanSetting msSetting = new MobiScanSetting() { SettingName = "", SettingUserDefines = new UserDefines() };
            RegistrySetting setting = new RegistrySetting
            {
                RegistryName = "",
                KeyPath = "",
                RegistryData = ""
            };
            RegistrySettingUserDefines userDefines = new RegistrySettingUserDefines()
            {
                RegistryDataUserDefine = false
            };

            var dataList = text.Split(new[] { "~" }, StringSplitOptions.None);
            var index = 0;
            var tempData = Utility.RetrieveTypeValueFromData(dataList[index]);
            // The first character of the first field is the hive digit and the rest is the key
            // path, e.g. "2Software" gives hive 2 and path "Software"; the hive digit must be a
            // single character.
            setting.RegistryHive = Utility.StringAsInt(tempData.Value[0].ToString(CultureInfo.InvariantCulture));
            index++;
            setting.KeyPath = tempData.Value.Substring(1);
            tempData = Utility.RetrieveTypeValueFromData(dataList[index]);
            // The data type digit and the value name share the second field the same way.
            setting.DataType = Utility.StringAsInt(tempData.Value[0].ToString(CultureInfo.InvariantCulture));
            index++;
            setting.RegistryName = tempData.Value.Substring(1);
            tempData = Utility.RetrieveTypeValueFromData(dataList[index]);
            userDefines.RegistryDataUserDefine = "user" == tempData.Type;
            setting.RegistryData = tempData.Value;
            index++;
            // The hex or decimal flag is read only for data type 1 and only when the record has a
            // fourth field; negative flags become 0.
            if (index < dataList.Length && setting.DataType == 1)
            {
                tempData = Utility.RetrieveTypeValueFromData(dataList[index]);
                setting.HexDecimal = Utility.StringAsInt(tempData.Value) < 0 ? 0 : Utility.StringAsInt(tempData.Value);
                // Flag 0 converts the stored value with DecToHex, so the setting then holds it in
                // hex form.
                if (setting.HexDecimal == 0)
                {
                    setting.RegistryData = Utility.DecToHex(setting.RegistryData);
                }
            }

            msSetting = setting;
            msSetting.SettingUserDefines = userDefines;

            return msSetting;
        }
    }
}
