/*
 * Converts an XmlConfigSetting to and from the packed command string that OtherSettingsProvider
 * builds and decompresses. Serialize packs a normalized copy under the XmlConfigSetting command
 * index, or under index 10 when the setting is compacted. Deserialize strips a leading header,
 * decompresses the rest and reads tilde-separated fields back into a new XmlConfigSetting.
 */
using System.Xml.Serialization;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Service.Internal;

namespace Dratavo.MobiControlStage.Service
{
    public class XmlConfigSettingSerializer : IMsSettingSerializer
    {
        /// <summary>
        /// A setting that is not an XmlConfigSetting yields an empty string. Only a copy is passed
        /// on; in it, null strings become empty ones and UserDefines is a new empty instance.
        /// </summary>
        public string Serialize(MobiScanSetting options)
        {
            var xmlConfigSetting = options as XmlConfigSetting;
            var data = "";

            if (xmlConfigSetting != null)
            {
                var xmlConfigCopy = new XmlConfigSetting
                {
                    FilePath = string.IsNullOrEmpty(xmlConfigSetting.FilePath)
                        ? ""
                        : xmlConfigSetting.FilePath,
                    Data = string.IsNullOrEmpty(xmlConfigSetting.Data) ? "" : xmlConfigSetting.Data,
                    IsCompacted = xmlConfigSetting.IsCompacted,
                    OtherSettingName = string.IsNullOrEmpty(xmlConfigSetting.OtherSettingName)
                        ? ""
                        : xmlConfigSetting.OtherSettingName,
                    SettingName =
                        string.IsNullOrEmpty(xmlConfigSetting.SettingName)
                            ? ""
                            : xmlConfigSetting.SettingName,
                    SettingUserDefines = new UserDefines()
                };
                var otherSettingsProvider = new OtherSettingsProvider();
                var commandElement = otherSettingsProvider.XmlConfigSettingAddToCommandElement(xmlConfigCopy);

                var commandIndex = OtherSettingsProvider.OtherSettingCommandIndex[typeof(XmlConfigSetting)];
                // Compacted settings are packed under command index 10 instead of the index from
                // the table.
                if (xmlConfigCopy.IsCompacted)
                {
                    commandIndex = 10;
                }
                // GetPackedCommand writes its result into data through the ref parameter.
                otherSettingsProvider.GetPackedCommand(commandElement.DataList, ref data, commandIndex, null);
            }
            return data;
        }

        public MobiScanSetting Deserialize(string text)
        {
            var index = 0;

            //Format is <sotiscanmessage><#hexString#>,need to get hexString.
            text = text.Substring(2);
            // If the next eight characters hold both <# and #>, all eight are dropped; otherwise
            // only two more are. Input shorter than four characters makes Substring throw.
            if (text.Length >= 8 && text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
            {
                text = text.Substring(8);
            }
            else
            {
                text = text.Substring(2);
            }
            text =
                OtherSettingsProvider.DeCompressData(text, OtherSettingsProvider.OtherSettingCommandIndex[typeof(XmlConfigSetting)]);

            MobiScanSetting data = new MobiScanSetting
            {
                SettingName = "",
                SettingUserDefines = new UserDefines()
            };
            var otherData = data as XmlConfigSetting ?? new XmlConfigSetting
            {
                FilePath = "",
                Data = "",
                IsCompacted = false
            };
            // Fields are separated by ~, and the first field always holds Data.
            var array = text.Split(new[] { "~" }, System.StringSplitOptions.None);

            var profileDataString = Utility.RetrieveTypeValueFromData(array[index]);
            otherData.Data = profileDataString.Value;
            index++;
            // FilePath and IsCompacted are read only when there are at least four fields. With
            // four fields 1 < 2 holds; with three, 1 < 1 fails and both keep their defaults. Only
            // the value "1" counts as compacted.
            if (index < array.Length - 2)
            {
                profileDataString = Utility.RetrieveTypeValueFromData(array[index]);
                otherData.FilePath = profileDataString.Value;
                index++;
                profileDataString = Utility.RetrieveTypeValueFromData(array[index]);

                otherData.IsCompacted = ("1" == profileDataString.Value);
            }

            data = otherData;
            return data;
        }
    }
}
