/*
 * Converts a WiFi802DSettingsAndroid setting, which is an imported XML file name plus its XML
 * content, to a packed command string and back. Serialize copies both values with nulls turned
 * into "" and packs them through OtherSettingsProvider under the command index for this type.
 * Deserialize reverses this: it skips the two-character prefix and the header, decompresses with
 * the same fixed index, and reads the two "~"-separated fields in order.
 */
using System;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Android;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Service.Internal;

namespace Dratavo.MobiControlStage.Service.Android
{
    public class WiFi802DSettingsAndroidSerializer : IMsSettingSerializer
    {
        public string Serialize(MobiScanSetting options)
        {
            // A setting of any other type yields "".
            WiFi802DSettingsAndroid wiFi802DSetting = options as WiFi802DSettingsAndroid;
            string sendData = "";
            if (wiFi802DSetting != null)
            {
                // The copy turns null strings into "" before the provider builds the element.
                var wiFi802DSettingAndroid = new WiFi802DSettingsAndroid
                {
                    OtherSettingName = string.IsNullOrEmpty(wiFi802DSetting.OtherSettingName) ? "" : wiFi802DSetting.OtherSettingName,
                    SettingName = string.IsNullOrEmpty(wiFi802DSetting.SettingName) ? "" : wiFi802DSetting.SettingName,
                    XmlImportFileName = string.IsNullOrEmpty(wiFi802DSetting.XmlImportFileName) ? "" : wiFi802DSetting.XmlImportFileName,
                    XmlImportData = string.IsNullOrEmpty(wiFi802DSetting.XmlImportData) ? "" : wiFi802DSetting.XmlImportData
                };

                var wiFiProfilesProvider = new OtherSettingsProvider();
                var ownerProfileCommandElement = wiFiProfilesProvider.WiFi802DSettingsAndroidAddToCommandElement(wiFi802DSettingAndroid, null);
                var commandIndex = OtherSettingsProvider.OtherSettingCommandIndex[typeof(WiFi802DSettingsAndroid)];

                // No user-defined list is passed, so only the two data values are packed.
                wiFiProfilesProvider.GetPackedCommand(ownerProfileCommandElement.DataList, ref sendData, commandIndex, null);
            }
            return sendData;
        }

        public MobiScanSetting Deserialize(string text)
        {
            // The prefix is skipped without being read, because this setting has a single command
            // index.
            text = text.Substring(2);
            // remove the MScan special header 
            if (text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
            {
                // A "<#" and "#>" pair in the first 8 characters marks an 8-character header;
                // otherwise 2 characters are dropped.
                text = text.Substring(8);
            }
            else
            {
                text = text.Substring(2);
            }

            text = OtherSettingsProvider.DeCompressData(text, OtherSettingsProvider.OtherSettingCommandIndex[typeof(WiFi802DSettingsAndroid)]);

            MobiScanSetting wiFi802DSetting = new MobiScanSetting { SettingName = "", SettingUserDefines = new UserDefines() };

            WiFi802DSettingsAndroid wiFi802DSettingAndroid = new WiFi802DSettingsAndroid { XmlImportFileName = "", XmlImportData = "" };

            // A plain split with no escape handling. Fewer than two fields fails on the index
            // below.
            string[] sA = text.Split(new string[] { "~" }, StringSplitOptions.None);
            int pos = 0;
            // No user defines are packed, so the setting comes back without them.
            ProfileElement profileElement = Utility.RetrieveTypeValueFromData(sA[pos]);
            // The first field holds the file name.
            wiFi802DSettingAndroid.XmlImportFileName = profileElement.Value;
            pos++;
            profileElement = Utility.RetrieveTypeValueFromData(sA[pos]);
            // The second field holds the XML data.
            wiFi802DSettingAndroid.XmlImportData = profileElement.Value;
            pos++;

            // Setting names are not in the payload and are not restored.
            wiFi802DSetting = wiFi802DSettingAndroid;
            return wiFi802DSetting;
        }
    }
}
