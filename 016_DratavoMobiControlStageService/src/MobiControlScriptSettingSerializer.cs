/*
 * Converts a script setting to and from packed text by way of OtherSettingsProvider. Serialize
 * builds a command element from the setting and packs it with the index registered for
 * MobiControlScriptSetting. Deserialize strips a leading header, decompresses with that same
 * index, and takes the first "~" field as the script.
 */
using System;
using System.Linq;
using Dratavo.MobiControlStage.Contracts;
using Dratavo.MobiControlStage.Contracts.Operations;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Service.Internal;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;

namespace Dratavo.MobiControlStage.Service
{
    public class MobiControlScriptSettingSerializer : IMsSettingSerializer
    {
        public string Serialize(MobiScanSetting options)
        {
            MobiControlScriptSetting mobiControlScriptOptions = options as MobiControlScriptSetting;
            string result = "";

            OtherSettingsProvider os = new OtherSettingsProvider();

            ProfileCommandElement command = os.MobiControlScriptSettingAddToCommandElement(mobiControlScriptOptions);
            int optionIndex = OtherSettingsProvider.OtherSettingCommandIndex[typeof(MobiControlScriptSetting)];

            // No user-defined list is passed, since the script carries no user-defined fields.
            os.GetPackedCommand(command.DataList, ref result, optionIndex, null);

            return result;
        }
        public MobiScanSetting Deserialize(string text)
        {
            int i = 0;
            // Two leading characters are always dropped; then either an 8-character block holding
            // both "<#" and "#>" or two more characters. The length check keeps short text from
            // throwing on Substring(0, 8).
            text = text.Substring(2);

            if (text.Length >= 8 && text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
                text = text.Substring(8);
            else
                text = text.Substring(2);

            text = OtherSettingsProvider.DeCompressData(text, OtherSettingsProvider.OtherSettingCommandIndex[typeof(MobiControlScriptSetting)]);

            MobiScanSetting ms = new MobiScanSetting
            {
                SettingName = "",
                SettingUserDefines = new UserDefines()
            };

            MobiControlScriptSetting scriptSetting = ms as MobiControlScriptSetting ?? new MobiControlScriptSetting
            {
                Script = ""
            };

            // The split ignores "^" escapes, so a "~" inside the script ends the first field and
            // the rest of the script is lost.
            string[] array = text.Split(new string[] { "~" }, StringSplitOptions.None);

            ProfileElement element;
            // Only element 0 is read; later fields are ignored.
            element = Utility.RetrieveTypeValueFromData(array[i]);
            scriptSetting.Script = element.Value;

            ms = scriptSetting;
            return ms;
        }
    }
}
