using System;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Android;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Service.Internal;

namespace Dratavo.MobiControlStage.Service.Android
{
    /// <summary>
    /// Packs a time sync setting into a single command string. The command index depends on whether
    /// a time zone is set.
    /// </summary>
    public class TimeSyncSettingsAndroidSerializer : IMsSettingSerializer
    {
        public string Serialize(MobiScanSetting options)
        {
            // Any other setting type falls through and yields an empty string.
            TimeSyncSettingsAndroid timeSyncSetting = options as TimeSyncSettingsAndroid;
            string sendData = "";
            if (timeSyncSetting != null)
            {
                // Copy with null fields turned into empty strings, so the Equals check below and
                // the packing never see null.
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
                var ownerProfileCommandElement = new ProfileCommandElement();
                var commandIndex = OtherSettingsProvider.OtherSettingCommandIndex[typeof(TimeSyncSettingsAndroid)];

                // A non-empty time zone display name selects the time zone command. Otherwise the
                // NTP servers are sent under the next command index.
                if (!timeSyncSettingAndroid.TimeZoneDisplayName.Equals(""))
                    ownerProfileCommandElement = timeSyncProvider.TimeZoneSettingsAndroidAddToCommandElement(timeSyncSettingAndroid, null);
                else
                {
                    ownerProfileCommandElement = timeSyncProvider.NTPSettingsAndroidAddToCommandElement(timeSyncSettingAndroid, null);
                    // The NTP command uses the slot right after the time zone command, so the two
                    // index values must stay adjacent.
                    commandIndex++;
                }
                
                timeSyncProvider.GetPackedCommand(ownerProfileCommandElement.DataList, ref sendData, commandIndex, null);
            }
            return sendData;
        }

        /// <summary>
        /// Expects at least 10 characters: a 2-character prefix, then either an 8-character header
        /// holding both "&lt;#" and "#&gt;" or 2 more characters.
        /// </summary>
        public MobiScanSetting Deserialize(string text)
        {
            // Drop the leading 2 characters before looking for the header.
            text = text.Substring(2);
            // remove the MScan special header 
            if (text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
            {
                text = text.Substring(8);
            }
            else
            {
                text = text.Substring(2);
            }

            text = OtherSettingsProvider.DeCompressData(text, OtherSettingsProvider.OtherSettingCommandIndex[typeof(MobiControlSettingsAndroid)]);
            MobiScanSetting timeSyncSetting = new MobiScanSetting { SettingName = "", SettingUserDefines = new UserDefines() };

            MobiControlSettingsAndroid timeSyncSettingAndroid = new MobiControlSettingsAndroid { AndroidEnrollmentName = "", SiteName = "", ServerAddress = "", RuleTag = "" };

            MobiControlSettingUserDefines mobiControlSettingUserDefines = timeSyncSetting.SettingUserDefines as MobiControlSettingUserDefines ?? new MobiControlSettingUserDefines();
            // Fields are separated by "~" and read in a fixed order, so a shorter payload fails on
            // the array index.
            string[] sA = text.Split(new string[] { "~" }, StringSplitOptions.None);
            int pos = 0;
            // Each field may be flagged "user", meaning it is filled in on the device rather than
            // taken from the stored value.
            ProfileElement profileElement = Utility.RetrieveTypeValueFromData(sA[pos]);
            mobiControlSettingUserDefines.ServerAddressUserDefine = "user" == profileElement.Type;
            timeSyncSettingAndroid.ServerAddress = profileElement.Value;
            pos++;
            profileElement = Utility.RetrieveTypeValueFromData(sA[pos]);
            mobiControlSettingUserDefines.SiteNameUserDefine = "user" == profileElement.Type;
            timeSyncSettingAndroid.SiteName = profileElement.Value;
            pos++;
            profileElement = Utility.RetrieveTypeValueFromData(sA[pos]);
            timeSyncSettingAndroid.RuleTag = profileElement.Value;
            pos++;

            timeSyncSetting = timeSyncSettingAndroid;
            timeSyncSetting.SettingUserDefines = mobiControlSettingUserDefines;
            return timeSyncSetting;
        }
    }
}
