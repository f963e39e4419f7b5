/*
 * Converts a TimeSyncSettingsAndroid setting to a packed command string and back. Serialize copies
 * the fields with nulls turned into "", then builds a time zone command if a time zone display
 * name is set and an NTP server command if not. It packs the result through OtherSettingsProvider
 * under that type's command index, plus one for NTP. Deserialize reads that command number back
 * from the two-character prefix, strips the header, decompresses, and fills either the two time
 * zone fields or the two server fields.
 */
using System;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Android;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Service.Internal;

namespace Dratavo.MobiControlStage.Service.Android
{
    public class TimeSyncSettingsAndroidSerializer : IMsSettingSerializer
    {
        public string Serialize(MobiScanSetting options)
        {
            // A setting of any other type leaves sendData empty, so the caller gets "".
            TimeSyncSettingsAndroid timeSyncSetting = options as TimeSyncSettingsAndroid;
            string sendData = "";
            if (timeSyncSetting != null)
            {
                // Nulls become "" here, so the Equals("") test below cannot throw on a missing
                // display name.
                var timeSyncSettingAndroid = new TimeSyncSettingsAndroid
                {
                    OtherSettingName = string.IsNullOrEmpty(timeSyncSetting.OtherSettingName) ? "" : timeSyncSetting.OtherSettingName,
                    SettingName = string.IsNullOrEmpty(timeSyncSetting.SettingName) ? "" : timeSyncSetting.SettingName,
                    DefaultServer = string.IsNullOrEmpty(timeSyncSetting.DefaultServer) ? "" : timeSyncSetting.DefaultServer,
                    SecondaryServer = string.IsNullOrEmpty(timeSyncSetting.SecondaryServer) ? "" : timeSyncSetting.SecondaryServer,
                    TimeZoneDisplayName = string.IsNullOrEmpty(timeSyncSetting.TimeZoneDisplayName) ? "" : timeSyncSetting.TimeZoneDisplayName,
                    TimeZoneId = string.IsNullOrEmpty(timeSyncSetting.TimeZoneId) ? "" : timeSyncSetting.TimeZoneId
                };

                var timeSyncProvider = new OtherSettingsProvider();
                // This placeholder is replaced in both branches below.
                var ownerProfileCommandElement = new ProfileCommandElement();
                var commandIndex = OtherSettingsProvider.OtherSettingCommandIndex[typeof(TimeSyncSettingsAndroid)];

                // A non-empty display name selects the time zone command; the server fields are
                // then not passed to the time zone builder.
                if (!timeSyncSettingAndroid.TimeZoneDisplayName.Equals(""))
                    ownerProfileCommandElement = timeSyncProvider.TimeZoneSettingsAndroidAddToCommandElement(timeSyncSettingAndroid, null);
                else
                {
                    ownerProfileCommandElement = timeSyncProvider.NTPSettingsAndroidAddToCommandElement(timeSyncSettingAndroid, null);
                    // NTP settings use the index one past the time zone index. If the base index
                    // were 5, NTP would be packed as command 6, and Deserialize tells the two
                    // apart by that number.
                    commandIndex++;
                }
                
                // No user-defined list is passed, so the packed command carries only the data
                // list.
                timeSyncProvider.GetPackedCommand(ownerProfileCommandElement.DataList, ref sendData, commandIndex, null);
            }
            return sendData;
        }

        public MobiScanSetting Deserialize(string text)
        {
            // The leading 2 characters are the command Serialize packed: the time zone command or
            // the NTP one after it. Drop them before looking for the header.
            var command = Utility.StringAsInt(text.Substring(0, 2));
            text = text.Substring(2);
            // remove the MScan special header 
            if (text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
            {
                // A "<#" and "#>" pair in the first 8 characters marks an 8-character header;
                // otherwise only 2 more characters are skipped.
                text = text.Substring(8);
            }
            else
            {
                text = text.Substring(2);
            }

            // Decompression uses the command number read from the prefix, the same index Serialize
            // packed with.
            text = OtherSettingsProvider.DeCompressData(text, command);
            MobiScanSetting timeSyncSetting = new MobiScanSetting { SettingName = "", SettingUserDefines = new UserDefines() };

            TimeSyncSettingsAndroid timeSyncSettingAndroid = new TimeSyncSettingsAndroid { DefaultServer = "", SecondaryServer = "", TimeZoneId = "", TimeZoneDisplayName = "" };
            // Only the exact base index counts as a time zone command; every other number is read
            // as NTP.
            var timeZone = command == OtherSettingsProvider.OtherSettingCommandIndex[typeof(TimeSyncSettingsAndroid)];

            // Fields are separated by "~" and read in a fixed order, so a shorter payload fails on
            // the array index. No user defines are packed, so the setting comes back without them.
            string[] sA = text.Split(new string[] { "~" }, StringSplitOptions.None);
            int pos = 0;
            // The first field is the time zone id for a time zone command, or the default server
            // for NTP.
            ProfileElement profileElement = Utility.RetrieveTypeValueFromData(sA[pos]);
            if (timeZone) timeSyncSettingAndroid.TimeZoneId = profileElement.Value;
            else timeSyncSettingAndroid.DefaultServer = profileElement.Value;
            pos++;
            // The second field is the display name or the secondary server.
            profileElement = Utility.RetrieveTypeValueFromData(sA[pos]);
            if (timeZone) timeSyncSettingAndroid.TimeZoneDisplayName = profileElement.Value;
            else timeSyncSettingAndroid.SecondaryServer = profileElement.Value;
            pos++;

            // Fields from the other command stay "". Setting names are not read from the payload.
            timeSyncSetting = timeSyncSettingAndroid;
            return timeSyncSetting;
        }
    }
}
