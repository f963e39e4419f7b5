/*
 * Converts a registry setting to and from the packed other-settings command string. Serialize
 * copies the setting with null strings replaced by empty ones and passes it to
 * OtherSettingsProvider for packing under the registry command index, together with any
 * RegistrySettingUserDefines from the input. Deserialize undoes that: it skips the command and
 * header prefix, decompresses with the same index and splits on unescaped "~". It then reads
 * fields by position, and data type 1 adds one extra field.
 */
using System;
using System.Text.RegularExpressions;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Service.Internal;

namespace Dratavo.MobiControlStage.Service
{
    /// <summary>
    /// Handles a registry value: hive, key path, data type, value name, a hex or decimal flag for
    /// data type 1, and data.
    /// </summary>
    public class RegistrySettingSerializer : IMsSettingSerializer
    {
        public string Serialize(MobiScanSetting options)
        {
            var setting = options as RegistrySetting;
            var disData = "";

            // Input of any other type yields an empty string.
            if (null != setting)
            {
                // Null or empty strings become "", and missing user defines become a
                // RegistrySettingUserDefines with RegistryDataUserDefine off, so the provider
                // receives no null strings for these fields.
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

                // The user defines given to the provider come from the input, not from the copy.
                // When they are absent or of another type, null is passed instead of the default
                // built above.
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
            // After the two-digit command, a header with "<#" and "#>" in its first eight
            // characters is skipped whole; otherwise two more characters are skipped. There is no
            // length check, so fewer than eight characters here makes Substring throw.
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

            // Splits on "~" unless it is escaped with an odd number of "^".
            var dataList = Regex.Split(text, @"(?<!((^|[^\^])(\^{2})*\^))\~");
            var index = 0;
            var tempData = Utility.RetrieveTypeValueFromData(dataList[index]);
            // Fields in the writer's order: hive, key path, data type, value name, the hex or
            // decimal flag (data type 1 only) and the data.
            setting.RegistryHive = Utility.StringAsInt(tempData.Value);
            index++;
            setting.KeyPath = Utility.RetrieveTypeValueFromData(dataList[index]).Value;
            index++;
            setting.DataType = Utility.StringAsInt(Utility.RetrieveTypeValueFromData(dataList[index]).Value);
            index++;
            setting.RegistryName = Utility.RetrieveTypeValueFromData(dataList[index]).Value;
            index++;
            // Negative flags become 0.
            if (setting.DataType == 1)
            {
                tempData = Utility.RetrieveTypeValueFromData(dataList[index]);
                setting.HexDecimal = Utility.StringAsInt(tempData.Value) < 0 ? 0 : Utility.StringAsInt(tempData.Value);
                index++;
            }
            tempData = Utility.RetrieveTypeValueFromData(dataList[index]);
            // A field typed "user" marks the data as user-defined, and its value is still stored
            // as the data.
            userDefines.RegistryDataUserDefine = "user" == tempData.Type;
            setting.RegistryData = tempData.Value;
            // For data type 1 with flag 0, the stored value is passed through Utility.DecToHex
            // before it is kept.
            if (setting.DataType == 1 && setting.HexDecimal == 0)
            {
                setting.RegistryData = Utility.DecToHex(setting.RegistryData);
            }

            msSetting = setting;
            // msSetting and setting are the same object, so this attaches the flags read above to
            // the returned registry setting.
            msSetting.SettingUserDefines = userDefines;

            return msSetting;
        }
    }
}
