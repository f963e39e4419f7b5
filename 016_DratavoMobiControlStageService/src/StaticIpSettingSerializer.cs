/*
 * Converts a static IP setting to and from a packed command string, using the Wi-Fi profile
 * provider and its command index instead of the other-settings ones. Serialize copies the five
 * address fields with nulls replaced by empty strings and packs them with any StaticIpUserDefines
 * from the input. Deserialize strips the prefix, decompresses with the Wi-Fi command index and
 * reads the five fields in order. It sets each field's user-defined flag from whether the field's
 * type is "user".
 */
using System;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Service.Internal;

namespace Dratavo.MobiControlStage.Service
{
    public class StaticIpSettingSerializer : IMsSettingSerializer
    {
        public string Serialize(MobiScanSetting options)
        {
            var setting = options as StaticIpSetting;
            var disData = "";

            // Only an empty SettingName is filled from WiFiProfileName, not a null one, and the
            // change is made on the caller's object. The copy below does not set SettingName.
            if (string.Empty == options.SettingName && options is StaticIpSetting)
            {
                options.SettingName = (options as StaticIpSetting).WiFiProfileName;
            }
            
            // Input of any other type yields an empty string.
            if (null != setting)
            {
                var staticIpSetting = new StaticIpSetting()
                {
                    AdapterNames = (string.IsNullOrEmpty(setting.AdapterNames) ? "" : setting.AdapterNames),
                    Ipv4Addresses = (string.IsNullOrEmpty(setting.Ipv4Addresses) ? "" : setting.Ipv4Addresses),
                    Dns = (string.IsNullOrEmpty(setting.Dns) ? "" : setting.Dns),
                    Gateway = (string.IsNullOrEmpty(setting.Gateway) ? "" : setting.Gateway),
                    SubnetMask = (string.IsNullOrEmpty(setting.SubnetMask) ? "" : setting.SubnetMask),
                };

                // Null is passed when the input has no user defines or when they are not
                // StaticIpUserDefines.
                var staticIpSettingUserDefines = options.SettingUserDefines == null ?
                    null :
                    options.SettingUserDefines as StaticIpUserDefines;
                var provider = new WiFiProfilesProvider();
                var commandElement = provider.StaticIpSettingAddToCommandElement(staticIpSetting, staticIpSettingUserDefines);
                var commandIdx = WiFiProfilesProvider.WiFiCommandIndex[typeof(StaticIpSetting)];

                provider.GetPackedCommand(commandElement.DataList, ref disData, commandIdx, commandElement.UserDefinedList);
            }
            return disData;
        }

        public MobiScanSetting Deserialize(string text)
        {
            text = text.Substring(2);
            // The two-digit command is dropped first. Then a header holding "<#" and "#>" in its
            // first eight characters is skipped whole; otherwise two more characters are skipped.
            // There is no length check, so fewer than eight characters here makes Substring throw.
            text = text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>") ? text.Substring(8) : text.Substring(2);

            text = WiFiProfilesProvider.DeCompressData(text, WiFiProfilesProvider.WiFiCommandIndex[typeof(StaticIpSetting)]);
            MobiScanSetting msWiFiSetting = new MobiScanSetting { SettingName = "", SettingUserDefines = new UserDefines() };
            var msSetting = new StaticIpSetting
                {
                    AdapterNames = "",
                    Ipv4Addresses = "",
                    SubnetMask = "",
                    Gateway = "",
                    Dns = ""
                };

            // Five fields in fixed order: adapter names, IPv4 addresses, subnet mask, gateway,
            // DNS, split on unescaped "~"; fewer throws IndexOutOfRangeException.
            var dataList = System.Text.RegularExpressions.Regex.Split(text, @"(?<!((^|[^\^])(\^{2})*\^))\~");
            var index = 0;
            // Every flag starts false and is set only from its own field's type, so a field of any
            // type other than "user" is not user-defined.
            StaticIpUserDefines staticIpUserDefines = new StaticIpUserDefines()
            {
                AdapterNamesUserDefine = false,
                Ipv4AddressesUserDefine = false,
                SubnetMaskUserDefine = false,
                GatewayUserDefine = false,
                DnsUserDefine = false
            };
            var tempData = Utility.RetrieveTypeValueFromData(dataList[index]);
            staticIpUserDefines.AdapterNamesUserDefine = ("user" == tempData.Type);
            msSetting.AdapterNames = tempData.Value;
            index++;
            tempData = Utility.RetrieveTypeValueFromData(dataList[index]);
            staticIpUserDefines.Ipv4AddressesUserDefine = ("user" == tempData.Type);
            msSetting.Ipv4Addresses = tempData.Value;
            index++;
            tempData = Utility.RetrieveTypeValueFromData(dataList[index]);
            staticIpUserDefines.SubnetMaskUserDefine = ("user" == tempData.Type);
            msSetting.SubnetMask = tempData.Value;
            index++;
            tempData = Utility.RetrieveTypeValueFromData(dataList[index]);
            staticIpUserDefines.GatewayUserDefine = ("user" == tempData.Type);
            msSetting.Gateway = tempData.Value;
            index++;
            tempData = Utility.RetrieveTypeValueFromData(dataList[index]);
            staticIpUserDefines.DnsUserDefine = ("user" == tempData.Type);
            msSetting.Dns = tempData.Value;
            
            // The returned object is the StaticIpSetting itself, carrying the flags read above; no
            // name is read from the data.
            msWiFiSetting = msSetting;
            msWiFiSetting.SettingUserDefines = staticIpUserDefines;

            return msWiFiSetting;
        }
    }
}
