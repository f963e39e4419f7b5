/*
 * Converts a Fusion password action to and from packed command text through WiFiProfilesProvider,
 * keyed by the index registered for FusionPasswordConfig. Serialize sends a copy that holds only
 * the action and the three password strings. Deserialize reads the action, the current password
 * and, only for a Change action, the new password.
 */
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Fusion;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Service.Internal;

namespace Dratavo.MobiControlStage.Service
{
    public class FusionPasswordConfigSerializer : IMsSettingSerializer
    {
        public string Serialize(MobiScanSetting options)
        {
            // options is expected to be a FusionPasswordConfig; for any other type this cast
            // yields null and the property reads in the copy below throw NullReferenceException.
            var fusionPasswordConfig = options as FusionPasswordConfig;
            string text = "";

            // As with FusionOptions, an empty SettingName on the caller's object is set to
            // WiFiProfileName, though SettingName is not part of the copy sent to the provider.
            if (string.Empty == options.SettingName && fusionPasswordConfig != null)
            {
                options.SettingName = fusionPasswordConfig.WiFiProfileName;
            }


            // Initialize the new fusionPasswordConfig object explicitly, and available profiles if there are no values passed from server
            // So that, we can avoid crash while using these profiles while encoding. And using destination profiles's combination of datas
            var fusionPasswordConfigBase = new FusionPasswordConfig
            {
                Action = fusionPasswordConfig.Action,
                CurrentPassword = string.IsNullOrEmpty(fusionPasswordConfig.CurrentPassword) ? "" : fusionPasswordConfig.CurrentPassword,
                NewPassword = string.IsNullOrEmpty(fusionPasswordConfig.NewPassword) ? "" : fusionPasswordConfig.NewPassword,
                ConfirmPassword = string.IsNullOrEmpty(fusionPasswordConfig.ConfirmPassword) ? "" : fusionPasswordConfig.ConfirmPassword,
            };

            var wifiProvider = new WiFiProfilesProvider();
            var dataList = wifiProvider.FusionPasswordConfigAddToCommandElement(fusionPasswordConfigBase);
            var commandLineIndex = WiFiProfilesProvider.WiFiCommandIndex[typeof(FusionPasswordConfig)];
            wifiProvider.GetPackedCommand(dataList.DataList, ref text, commandLineIndex, null);

            return text;
        }

        public MobiScanSetting Deserialize(string text)
        {
            text = text.Substring(2);
            // Here the header test needs more than eight characters, so text of exactly eight
            // characters after the first two are dropped takes the two-character branch.
            if (text.Length > 8 && text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
            {
                text = text.Substring(8);
            }
            else
            {
                text = text.Substring(2);
            }
            text = WiFiProfilesProvider.DeCompressData(text, WiFiProfilesProvider.WiFiCommandIndex[typeof(FusionPasswordConfig)]);

            var fusionPasswordConfig = new FusionPasswordConfig
            {
                Action = FusionPasswordAction.Set,
                CurrentPassword = "",
                NewPassword = "",
                ConfirmPassword = ""
            };

            var splitArray = text.Split(new[] { "~" }, System.StringSplitOptions.None);

            int i = 0;
            var profileElement = Utility.RetrieveTypeValueFromData(splitArray[i]);
            // The integer is cast straight to FusionPasswordAction, so a number with no named
            // member still becomes an enum value of that type.
            fusionPasswordConfig.Action = (FusionPasswordAction)Utility.StringAsInt(profileElement.Value);
            i++;

            profileElement = Utility.RetrieveTypeValueFromData(splitArray[i]);
            fusionPasswordConfig.CurrentPassword = profileElement.Value;
            i++;

            // Only a Change action carries a new password field; for any other action NewPassword
            // stays empty. ConfirmPassword is never read and always comes back empty.
            if (FusionPasswordAction.Change == fusionPasswordConfig.Action)
            {
                profileElement = Utility.RetrieveTypeValueFromData(splitArray[i]);
                fusionPasswordConfig.NewPassword = profileElement.Value;
            }

            return fusionPasswordConfig;
        }
    }
}
