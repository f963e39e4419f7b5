/*
 * Converts an IniSetting, with its FileName, SectionName, KeyName and Data fields and one
 * user-defined flag per field, to and from a packed command string. Serialize fills in the gaps in
 * the setting and hands it to OtherSettingsProvider, which builds the field and user-defined lists
 * and packs them under the command index registered for IniSetting. Deserialize strips the header,
 * decompresses with that same index, and reads the four fields back in a fixed order.
 */
using System;
using System.Linq;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Service.Internal;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;

namespace Dratavo.MobiControlStage.Service
{
    /// <summary>
    /// serialize and de-serialize IniSetting 
    /// </summary>
    public class IniSettingSerializer : IMsSettingSerializer
    {
        /// <summary>
        /// serialize IniSetting to string data
        /// </summary>
        /// <param name="options">program setting</param>
        /// <returns>Serialized sting</returns>
        public string Serialize(MobiScanSetting options)
        {
            // Anything that is not an IniSetting, including null, fails this cast and leaves the
            // result as the empty string.
            IniSetting setting = options as IniSetting;
            string effectiveData = string.Empty;
            if(setting != null)
            {
                // Builds a copy in which null or empty strings become empty strings and a missing
                // user-define object becomes one with every flag false, so the provider never gets
                // null text fields.
                IniSetting outProfileSettings = new IniSetting()
                {
                    FileName = string.IsNullOrEmpty(setting.FileName) ? string.Empty : setting.FileName,
                    SectionName = string.IsNullOrEmpty(setting.SectionName) ? string.Empty : setting.SectionName,
                    KeyName = string.IsNullOrEmpty(setting.KeyName) ? string.Empty : setting.KeyName,
                    Data = string.IsNullOrEmpty(setting.Data) ? string.Empty : setting.Data,
                    OtherSettingName = string.IsNullOrEmpty(setting.OtherSettingName) ? string.Empty : setting.OtherSettingName,
                    SettingName = string.IsNullOrEmpty(setting.SettingName) ? string.Empty : setting.SettingName,
                    SettingUserDefines = setting.SettingUserDefines ?? new IniSettingUserDefines() { SectionNameUserDefine = false, KeyNameUserDefine = false, FileNameUserDefine = false, DataUserDefine = false }
                };
                IniSetting iniSettings = outProfileSettings;
                // The flags passed on come from the caller's setting, not from the copy, so this
                // is null when the caller gave none or gave a different user-define type.
                IniSettingUserDefines settingUserDefines = options.SettingUserDefines == null ? null : options.SettingUserDefines as IniSettingUserDefines;

                OtherSettingsProvider settingsProvider = new OtherSettingsProvider();
                // The provider returns the field values and the matching user-defined list, and
                // both go to the packer along with the IniSetting command index.
                var result = settingsProvider.IniSettingAddToCommandElement(iniSettings, settingUserDefines);
                int commandIndex = OtherSettingsProvider.OtherSettingCommandIndex[typeof(IniSetting)];
                settingsProvider.GetPackedCommand(result.DataList, ref effectiveData, commandIndex, result.UserDefinedList);
            }

            return effectiveData;
        }


        /// <summary>
        /// de-serialization input string and inversion to IniSettings
        /// </summary>
        /// <param name="text">input data string</param>
        /// <returns>IniSettings</returns>
        public MobiScanSetting Deserialize(string text)
        {
            // Drops two characters, then either an eight-character block that contains both "<#"
            // and "#>" or two more characters; for example "XY<#0001#>body" leaves "body".
            text = text.Substring(2);
            if (text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
            {
                text = text.Substring(8);
            }
            else
            {
                text = text.Substring(2);
            }
            // Decompression is keyed by the same command index that Serialize packs with.
            text = OtherSettingsProvider.DeCompressData(text, OtherSettingsProvider.OtherSettingCommandIndex[typeof(IniSetting)]);
            MobiScanSetting programSetting = new MobiScanSetting()
            {
                SettingName = string.Empty,
                SettingUserDefines = new UserDefines()
            };
            IniSetting profile = new IniSetting()
            {
                FileName = string.Empty,
                SectionName = string.Empty,
                KeyName = string.Empty,
                Data = string.Empty
            };
            IniSettingUserDefines settingUserDefines = new IniSettingUserDefines()
            {
                FileNameUserDefine = false,
                SectionNameUserDefine = false,
                KeyNameUserDefine = false,
                DataUserDefine = false
            };
            // Fields are separated by unescaped "~" in the fixed order file, section, key and data.
            // A missing field throws an index error instead of falling back to a default.
            string[] str = System.Text.RegularExpressions.Regex.Split(text, @"(?<!((^|[^\^])(\^{2})*\^))\~");
            int iCmdPos = 0;
            // Each element has a Type and a Value, and a Type of "user" marks that field as
            // user-defined.
            ProfileElement element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
            settingUserDefines.FileNameUserDefine = "user" == element.Type;
            profile.FileName = element.Value;
            iCmdPos++;
            element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
            settingUserDefines.SectionNameUserDefine = "user" == element.Type;
            profile.SectionName = element.Value;
            iCmdPos++;
            element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
            settingUserDefines.KeyNameUserDefine = "user" == element.Type;
            profile.KeyName = element.Value;
            iCmdPos++;
            element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
            settingUserDefines.DataUserDefine = "user" == element.Type;
            profile.Data = element.Value;
            // The parsed IniSetting itself is returned as the MobiScanSetting, with the parsed
            // flags attached.
            programSetting = profile;
            programSetting.SettingUserDefines = settingUserDefines;
            return programSetting;
        }
    }
}
