/*
 * Converts Fusion wireless options to and from the packed command text handled by
 * WiFiProfilesProvider, keyed by the command index registered for FusionOptions. Serialize fills
 * in a setting name and a blank country code before the provider builds and packs the data list.
 * Deserialize strips a header, decompresses with the same index and reads thirteen '~'-separated
 * values in a fixed order.
 */
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Service.Internal;

namespace Dratavo.MobiControlStage.Service
{
    public class FusionOptionSerializer : IMsSettingSerializer
    {
        public string Serialize(MobiScanSetting options)
        {
            var fusionOption = options as FusionOptions;
            string text = "";

            // An empty SettingName is replaced with WiFiProfileName on the caller's own object, so
            // the caller still sees this change after the call.
            if (string.Empty == options.SettingName && fusionOption != null)
            {
                options.SettingName = fusionOption.WiFiProfileName;
            }

            if (fusionOption != null && string.IsNullOrEmpty(fusionOption.CountryCode))
            {
                // An empty country code is sent as two spaces, the same value Deserialize starts
                // from.
                fusionOption.CountryCode = "  ";
            }

            var wifiProvider = new WiFiProfilesProvider();
            var dataList = wifiProvider.FusionOptionsAddToCommandElement(fusionOption);
            var commandLineIndex = WiFiProfilesProvider.WiFiCommandIndex[typeof(FusionOptions)];
            // No user-defined list is passed, so the packed command is built from the data list
            // alone.
            wifiProvider.GetPackedCommand(dataList.DataList, ref text, commandLineIndex, null);
            return text;
        }

        public MobiScanSetting Deserialize(string text)
        {
            text = text.Substring(2);
            // Same header rule as the FTP serializer but without a length check: if fewer than
            // eight characters remain after the first two are dropped, Substring(0, 8) throws
            // ArgumentOutOfRangeException.
            if (text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
            {
                text = text.Substring(8);
            }
            else
            {
                text = text.Substring(2);
            }
            text = WiFiProfilesProvider.DeCompressData(text, WiFiProfilesProvider.WiFiCommandIndex[typeof(FusionOptions)]);

            // Each of these defaults is reassigned below on a successful parse, so none reaches
            // the caller; WlanManagementSelected has no default and is set only from the last
            // field.
            var fusionOption = new FusionOptions
            {
                CountryCode = "  ",
                Enable80211D = 0,
                Enable24GhzBand = 1,
                Enable5GhzBand = 0,
                EnableAPNetworks = 1,
                EnableAdHoc = 1,
                EnableProfileRoaming = 1,
                EnableIpV4 = 1,
                EnableAutoTimeConfig = 1,
                EnableProvisioning = 0,
                EnableRefreshing = 0,
                EnableIpV6 = 1
            };

            // Values are positional, indices 0 to 12, so the split must yield at least thirteen
            // elements. The Type part of each element is ignored, so no user-define flags are kept
            // for these options.
            var splitArray = text.Split(new[] { "~" }, System.StringSplitOptions.None);

            int i = 0;
            var profileElement = Utility.RetrieveTypeValueFromData(splitArray[i]);
            fusionOption.CountryCode = profileElement.Value;
            i++;

            profileElement = Utility.RetrieveTypeValueFromData(splitArray[i]);
            fusionOption.Enable80211D = Utility.StringAsInt(profileElement.Value);
            i++;

            profileElement = Utility.RetrieveTypeValueFromData(splitArray[i]);
            fusionOption.Enable24GhzBand = Utility.StringAsInt(profileElement.Value);
            i++;

            profileElement = Utility.RetrieveTypeValueFromData(splitArray[i]);
            fusionOption.Enable5GhzBand = Utility.StringAsInt(profileElement.Value);
            i++;

            profileElement = Utility.RetrieveTypeValueFromData(splitArray[i]);
            fusionOption.EnableAPNetworks = Utility.StringAsInt(profileElement.Value);
            i++;

            profileElement = Utility.RetrieveTypeValueFromData(splitArray[i]);
            fusionOption.EnableAdHoc = Utility.StringAsInt(profileElement.Value);
            i++;

            profileElement = Utility.RetrieveTypeValueFromData(splitArray[i]);
            fusionOption.EnableProfileRoaming = Utility.StringAsInt(profileElement.Value);
            i++;

            profileElement = Utility.RetrieveTypeValueFromData(splitArray[i]);
            fusionOption.EnableIpV4 = Utility.StringAsInt(profileElement.Value);
            i++;

            profileElement = Utility.RetrieveTypeValueFromData(splitArray[i]);
            fusionOption.EnableAutoTimeConfig = Utility.StringAsInt(profileElement.Value);
            i++;

            profileElement = Utility.RetrieveTypeValueFromData(splitArray[i]);
            fusionOption.EnableProvisioning = Utility.StringAsInt(profileElement.Value);
            i++;

            profileElement = Utility.RetrieveTypeValueFromData(splitArray[i]);
            fusionOption.EnableRefreshing = Utility.StringAsInt(profileElement.Value);
            i++;

            profileElement = Utility.RetrieveTypeValueFromData(splitArray[i]);
            fusionOption.EnableIpV6 = Utility.StringAsInt(profileElement.Value);
            i++;

            profileElement = Utility.RetrieveTypeValueFromData(splitArray[i]);
            // The thirteenth value is read without advancing i, and any elements after it are
            // ignored.
            fusionOption.WlanManagementSelected = Utility.StringAsInt(profileElement.Value);

            return fusionOption;

        }
    }
}
