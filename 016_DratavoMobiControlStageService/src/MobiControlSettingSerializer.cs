/*
 * Converts a MobiControlSetting and its user-defined flags to and from packed text. Serialize
 * copies the input with null or empty strings replaced by "" and a missing user-defines object
 * replaced by all-false flags, then packs it through OtherSettingsProvider under the command index
 * for MobiControlSetting. Deserialize strips a header, decompresses with that same index, splits
 * on unescaped "~", and reads fields purely by position, marking four of them user-defined when
 * their type is "user". Fields past the ninth are optional.
 */
using System;
using System.Linq;
using Dratavo.MobiControlStage.Contracts;
using Dratavo.MobiControlStage.Contracts.Operations;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Service.Internal;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;

namespace Dratavo.MobiControlStage.Service
{
    public class MobiControlSettingSerializer : IMsSettingSerializer
    {
        public string Serialize(MobiScanSetting options)
        {
            // Input that is not a MobiControlSetting leaves result as "" and nothing is packed.
            MobiControlSetting mobiControlOptions = options as MobiControlSetting;
            string result = "";
            if (mobiControlOptions != null) {
            MobiControlSetting mobiControlSetting;
            MobiControlSettingUserDefines mobiControlUserDefined;
            // The copy keeps null strings out of the packing step; value fields are copied
            // unchanged.
            mobiControlSetting = new MobiControlSetting {
                DeviceName = string.IsNullOrEmpty(mobiControlOptions.DeviceName) ? "" : mobiControlOptions.DeviceName,
                SiteName = string.IsNullOrEmpty(mobiControlOptions.SiteName) ? "" : mobiControlOptions.SiteName,
                ServerAddress = string.IsNullOrEmpty(mobiControlOptions.ServerAddress) ? "" : mobiControlOptions.ServerAddress,
                StableStorage = string.IsNullOrEmpty(mobiControlOptions.StableStorage) ? "" : mobiControlOptions.StableStorage,
                DeviceClass = string.IsNullOrEmpty(mobiControlOptions.DeviceClass) ? "" : mobiControlOptions.DeviceClass,
                Rebranding = mobiControlOptions.Rebranding,
                NameType = mobiControlOptions.NameType,
                Method = mobiControlOptions.Method,
                AgentId = mobiControlOptions.AgentId,
                DeviceIdType = mobiControlOptions.DeviceIdType,
                AgentName = string.IsNullOrEmpty(mobiControlOptions.AgentName) ? "" : mobiControlOptions.AgentName,
                RetryDelay = mobiControlOptions.RetryDelay,
                Broadcast = mobiControlOptions.Broadcast,
                OtherSettingName = string.IsNullOrEmpty(mobiControlOptions.OtherSettingName) ? "" : mobiControlOptions.OtherSettingName,
		        SettingName = string.IsNullOrEmpty(mobiControlOptions.SettingName)? "": mobiControlOptions.SettingName,
                SettingUserDefines = mobiControlOptions.SettingUserDefines ?? new MobiControlSettingUserDefines {
                    DeviceNameUserDefine = false,
                    SiteNameUserDefine = false,
                    ServerAddressUserDefine = false,
                    StableStorageUserDefine = false
                }
            };

            // The flags passed on come from the original options, not from the copy's defaults, so
            // this is null when the input has none or they are of another type.
            mobiControlUserDefined = options.SettingUserDefines == null ? null : options.SettingUserDefines as MobiControlSettingUserDefines;

            OtherSettingsProvider os = new OtherSettingsProvider();
            ProfileCommandElement command = os.MobiControlSettingAddToCommandElement(mobiControlSetting, mobiControlUserDefined);
            // Deserialize decompresses with this same index, so both must read the same dictionary
            // entry.
            int wifiIndex = OtherSettingsProvider.OtherSettingCommandIndex[typeof(MobiControlSetting)];

            // GetPackedCommand appends to result through ref; result starts empty.
            os.GetPackedCommand(command.DataList, ref result, wifiIndex, command.UserDefinedList);
            }

            return result;
        }
        public MobiScanSetting Deserialize(string text)
        {
            int i = 0;
            // Unlike the script serializer there is no length check: text under 10 characters
            // throws ArgumentOutOfRangeException on one of these Substring calls.
            text = text.Substring(2);

            if (text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
                text = text.Substring(8);
            else
                text = text.Substring(2);

            text = OtherSettingsProvider.DeCompressData(text, OtherSettingsProvider.OtherSettingCommandIndex[typeof(MobiControlSetting)]);

            MobiScanSetting ms = new MobiScanSetting
            {
                SettingName = "",
                SettingUserDefines = new UserDefines()
            };

            // Strings start as "" so that a text without the optional tail still leaves AgentName
            // set.
            MobiControlSetting mobi = new MobiControlSetting 
            {
                DeviceName = "",
                SiteName = "",
                ServerAddress = "",
                StableStorage = "",
                DeviceClass = "",
                AgentName = ""
            };

            // Only these four fields carry a user flag; all start false and are set from each
            // element's type below.
            MobiControlSettingUserDefines u = new MobiControlSettingUserDefines
            {
                DeviceNameUserDefine = false,
                SiteNameUserDefine = false,
                ServerAddressUserDefine = false,
                StableStorageUserDefine = false
            };

            // Field order: rebranding, device name, site, server, stable storage, class, name
            // type, method, agent id, then the optional tail. A missing required field throws
            // IndexOutOfRangeException. A "~" escaped with "^" stays inside its field.
            string[] array = System.Text.RegularExpressions.Regex.Split(text, @"(?<!((^|[^\^])(\^{2})*\^))\~");

            ProfileElement element;
            // Each element yields a Type and a Value; a Type of "user" marks a field the user must
            // supply.
            element = Utility.RetrieveTypeValueFromData(array[i]);
            mobi.Rebranding = Utility.StringAsInt(element.Value);
            i++;
            element = Utility.RetrieveTypeValueFromData(array[i]);
            // The comparison is exact and case-sensitive, so only the type "user" sets the flag.
            u.DeviceNameUserDefine = "user" == element.Type;
            mobi.DeviceName = element.Value;
            i++;
            element = Utility.RetrieveTypeValueFromData(array[i]);
            u.SiteNameUserDefine = "user" == element.Type;
            mobi.SiteName = element.Value;
            i++;
            element = Utility.RetrieveTypeValueFromData(array[i]);
            u.ServerAddressUserDefine = "user" == element.Type;
            mobi.ServerAddress = element.Value;
            i++;
            element = Utility.RetrieveTypeValueFromData(array[i]);
            u.StableStorageUserDefine = "user" == element.Type;
            mobi.StableStorage = element.Value;
            i++;
            element = Utility.RetrieveTypeValueFromData(array[i]);
            mobi.DeviceClass = element.Value;
            i++;
            element = Utility.RetrieveTypeValueFromData(array[i]);
            mobi.NameType = Utility.StringAsInt(element.Value);
            i++;
            element = Utility.RetrieveTypeValueFromData(array[i]);
            mobi.Method = Utility.StringAsInt(element.Value);
            i++;
            element = Utility.RetrieveTypeValueFromData(array[i]);
            mobi.AgentId = Utility.StringAsInt(element.Value);
            i++;
            // The last four fields are read only when at least four elements remain from this
            // point, e.g. 13 elements when i is 9. This lets shorter, older text still load with
            // those fields at their defaults.
            if(i < array.Length - 3)
            {
                element = Utility.RetrieveTypeValueFromData(array[i]);
                mobi.DeviceIdType = Utility.StringAsInt(element.Value);
                i++;
                element = Utility.RetrieveTypeValueFromData(array[i]);
                mobi.AgentName = element.Value;
                i++;
                element = Utility.RetrieveTypeValueFromData(array[i]);
                mobi.RetryDelay = Utility.StringAsInt(element.Value);
                i++;
                element = Utility.RetrieveTypeValueFromData(array[i]);
                // Broadcast is true only when the value parses to 1; every other value gives
                // false.
                mobi.Broadcast = 1 == Utility.StringAsInt(element.Value);
            }
            
            // ms now refers to the parsed MobiControlSetting, so the base object built above is
            // discarded.
            ms = mobi;
            // The flags are attached last, as mobi was created without a user-defines object.
            ms.SettingUserDefines = u;
            return ms;
        }
    }
}
