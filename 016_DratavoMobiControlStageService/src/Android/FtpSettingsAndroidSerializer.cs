/*
 * Packs an FTP download setting through OtherSettingsProvider under the key for
 * FtpSettingsAndroid, together with any FtpSettingAndroidUserDefines flags, and reads part of it
 * back. Deserialize strips the header, decompresses with the same key, splits on '~' and takes
 * four fields by position: the protocol, a skipped field, the address and the destination.
 */
using System;
using System.Linq;
using Dratavo.MobiControlStage.Service.Internal;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Android;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.Android;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;

namespace Dratavo.MobiControlStage.Service.Android
{
    public class FtpSettingsAndroidSerializer : IMsSettingSerializer
    {
        /// <summary>
        /// Serializes the specified profile to deployment string. 
        /// </summary>
        /// <param name="options">Represents an Ftp Setting profile</param>
        public string Serialize(MobiScanSetting options)
        {
            // Any other setting type, or null, returns the empty string.
            var androidProfile = options as FtpSettingsAndroid;
            var compressedData = "";

            if (androidProfile != null)
            {
                // Text members become "" when null or empty. FileNameList is the same list object
                // as the source's, not a copy, and its count is copied separately beside it.
                var profileTemplate = new FtpSettingsAndroid
                {
                    OtherSettingName = (string.IsNullOrEmpty(androidProfile.OtherSettingName) ? "" : androidProfile.OtherSettingName),
                    SettingName = (string.IsNullOrEmpty(androidProfile.SettingName) ? "" : androidProfile.SettingName),
                    FileTransferProtocol = androidProfile.FileTransferProtocol,
                    HttpAddress = (string.IsNullOrEmpty(androidProfile.HttpAddress) ? "" : androidProfile.HttpAddress),
                    FileNameListCount = androidProfile.FileNameListCount,
                    FileNameList = androidProfile.FileNameList == null ? null : androidProfile.FileNameList,
                    DownloadDestination = (string.IsNullOrEmpty(androidProfile.DownloadDestination) ? "" : androidProfile.DownloadDestination),
                    UserName = (string.IsNullOrEmpty(androidProfile.UserName) ? "" : androidProfile.UserName),
                    Password = (string.IsNullOrEmpty(androidProfile.Password) ? "" : androidProfile.Password)
                };

                // A user-define object of another type gives null, which is what the provider then
                // receives.
                var comUserDefines = options.SettingUserDefines == null ?
                    null : options.SettingUserDefines as FtpSettingAndroidUserDefines;

                var set = new OtherSettingsProvider();
                var cmdElement = set.FtpSettingAndroidAddToCommandElement(profileTemplate, comUserDefines);

                var comKey = OtherSettingsProvider.OtherSettingCommandIndex[typeof(FtpSettingsAndroid)];
                // The packed result reaches compressedData only through the ref argument.
                set.GetPackedCommand(cmdElement.DataList, ref compressedData, comKey, cmdElement.UserDefinedList);
            }
            return compressedData;
        }
        public MobiScanSetting Deserialize(string text)
        {
            // Two characters are dropped, then eight more if both "<#" and "#>" are among the next
            // eight, otherwise two more. Text under ten characters throws.
            text = text.Substring(2);
            if (text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
            {
                text = text.Substring(8);
            }
            else text = text.Substring(2);

            text = OtherSettingsProvider.DeCompressData(text, OtherSettingsProvider.OtherSettingCommandIndex[typeof(FtpSettingsAndroid)]);
            MobiScanSetting mobiScan = new MobiScanSetting { SettingName = "", SettingUserDefines = new UserDefines() };
            // Members that the reads below don't set, such as user name, password and file list,
            // keep these initializer values.
            FtpSettingsAndroid ftpProfile = new FtpSettingsAndroid { FileTransferProtocol = 0, HttpAddress = "", FileNameList = null, DownloadDestination = "" };
            // The cast result becomes the returned setting's user defines; no flags are taken from
            // the packed text.
            var userDefined = mobiScan.SettingUserDefines as FtpSettingAndroidUserDefines;
            var values = text.Split(new[] { "~" }, StringSplitOptions.None);
            int i = 0;
            var profile = Utility.RetrieveTypeValueFromData(values[i]);
            ftpProfile.FileTransferProtocol = Utility.StringAsInt(profile.Value);
            i++;

            // The second field is read only to move past it; its value isn't stored.
            profile = Utility.RetrieveTypeValueFromData(values[i]);
            i++;

            profile = Utility.RetrieveTypeValueFromData(values[i]);
            ftpProfile.HttpAddress = profile.Value;
            i++;

            profile = Utility.RetrieveTypeValueFromData(values[i]);
            ftpProfile.DownloadDestination = profile.Value;
            i++;

            mobiScan = ftpProfile;
            mobiScan.SettingUserDefines = userDefined;
            return mobiScan;
        }
    }
}
