/*
 * Converts an FTP client setting to and from the packed text command form handled by
 * OtherSettingsProvider. Serialize copies the setting with null strings replaced by empty ones,
 * lets the provider turn it into a data list and a user-defined list, and has GetPackedCommand
 * write the result into a string under the command index registered for FtpClientSetting.
 * Deserialize strips a header, decompresses with that same index, splits on '~' and reads fields
 * in a fixed order, ending with any number of source/destination path pairs. A field whose Type
 * tag is "user" sets the matching user-define flag.
 */
using System.Collections.Generic;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.FtpClient;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Service.Internal;

namespace Dratavo.MobiControlStage.Service
{
    public class FtpClientSettingSerializer : IMsSettingSerializer
    {
        /// <summary>
        /// Returns an empty string when options is not an FtpClientSetting, since text is only
        /// filled inside the type check.
        /// </summary>
        public string Serialize(MobiScanSetting options)
        {
            var ftpClientSetting = options as FtpClientSetting;
            string text = "";
            if (ftpClientSetting != null)
            {
                // Initialize the new ftpClientSetting object explicitly, and available profiles if there are no values passed from server
                // So that, we can avoid crash while using these profiles while encoding. And using destination profiles's combination of datas
                var ftpClientSettingBase = new FtpClientSetting
                {
                    HostName = string.IsNullOrEmpty(ftpClientSetting.HostName) ? "" : ftpClientSetting.HostName,
                    Port = ftpClientSetting.Port,
                    UserName = string.IsNullOrEmpty(ftpClientSetting.UserName) ? "" : ftpClientSetting.UserName,
                    Password = string.IsNullOrEmpty(ftpClientSetting.Password) ? "" : ftpClientSetting.Password,
                    TransferFile = ftpClientSetting.TransferFile,
                    SourceFilePath = string.IsNullOrEmpty(ftpClientSetting.SourceFilePath) ? "" : ftpClientSetting.SourceFilePath,
                    DestinationFolderPath = string.IsNullOrEmpty(ftpClientSetting.DestinationFolderPath) ? "" : ftpClientSetting.DestinationFolderPath,
                    UseSFTP = ftpClientSetting.UseSFTP,
                    SettingName = string.IsNullOrEmpty(ftpClientSetting.SettingName) ? "" : ftpClientSetting.SettingName,
                    SettingUserDefines = ftpClientSetting.SettingUserDefines ?? new FtpClientSettingUserDefines
                    {
                        HostNameUserDefine = false,
                        UserNameUserDefine = false,
                        PasswordUserDefine = false,
                        SourceFilePathUserDefine = false,
                        DestinationFolderPathUserDefine = false,
                        PortUserDefine = false
                    },
                    OtherSettingName = string.IsNullOrEmpty(ftpClientSetting.OtherSettingName) ? "" : ftpClientSetting.OtherSettingName,
                };

                var localFtpClientSetting = ftpClientSettingBase;
                // The user-define object handed to the provider comes from the caller's options,
                // not from the defaulted copy, so it is null when the caller set none or set one
                // of another type.
                var ftpClientSettingUserDefines = options.SettingUserDefines == null ? null : options.SettingUserDefines as FtpClientSettingUserDefines;
                var osProvider = new OtherSettingsProvider();
                var dataList = osProvider.FtpClientSettingAddToCommandElement(localFtpClientSetting, ftpClientSettingUserDefines);
                // The index is looked up by type in a static table; Deserialize passes the same
                // table entry to DeCompressData.
                var commandLineIndex = OtherSettingsProvider.OtherSettingCommandIndex[typeof(FtpClientSetting)];
                // GetPackedCommand writes the packed command into text through the ref parameter,
                // and that is the value returned.
                osProvider.GetPackedCommand(dataList.DataList, ref text, commandLineIndex, dataList.UserDefinedList);
            }

            return text;
        }

        public MobiScanSetting Deserialize(string text)
        {
            int index = 0;
            // The first two characters are always dropped; then, if the next eight contain both
            // "<#" and "#>", all eight are skipped, otherwise only two more. For example
            // "AB<#xxxx#>rest" and "ABCDrest" both leave "rest". The length check stops
            // Substring(0, 8) from running past short text.
            text = text.Substring(2);
            if (text.Length >= 8 && text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
            {
                text = text.Substring(8);
            }
            else
            {
                text = text.Substring(2);
            }
            text = OtherSettingsProvider.DeCompressData(text, OtherSettingsProvider.OtherSettingCommandIndex[typeof(FtpClientSetting)]);
            MobiScanSetting mobiScanSetting = new MobiScanSetting
            {
                SettingName = "",
                SettingUserDefines = new UserDefines()
            };

            // mobiScanSetting was built as a plain MobiScanSetting, so this as-cast yields null
            // and the new FtpClientSetting with empty defaults is the object that gets filled; it
            // replaces mobiScanSetting before returning.
            var ftpClientSetting = mobiScanSetting as FtpClientSetting ?? new FtpClientSetting
            {
                HostName = "",
                Port = 0,
                UserName = "",
                Password = "",
                TransferFile = new List<FtpClientFilePath>(),
                UseSFTP = false
            };

            var otherSettings = new FtpClientSettingUserDefines
            {
                HostNameUserDefine = false,
                PortUserDefine = false,
                UserNameUserDefine = false,
                PasswordUserDefine = false,
                DestinationFolderPathUserDefine = false,
                SourceFilePathUserDefine = false
            };

            // Fields are positional: 0 host, 1 port, 2 user name, 3 password, 4 first source file
            // path, 5 its destination folder, 6 SFTP flag, then further source/destination pairs.
            // Fewer than seven elements makes an index run past the array.
            var splitArray = text.Split(new[] { "~" }, System.StringSplitOptions.None);
            var profileElement = Utility.RetrieveTypeValueFromData(splitArray[index]);
            otherSettings.HostNameUserDefine = "user" == profileElement.Type;
            ftpClientSetting.HostName = profileElement.Value;
            index++;

            profileElement = Utility.RetrieveTypeValueFromData(splitArray[index]);
            otherSettings.PortUserDefine = "user" == profileElement.Type;
            ftpClientSetting.Port = Utility.StringAsInt(profileElement.Value);
            index++;

            profileElement = Utility.RetrieveTypeValueFromData(splitArray[index]);
            otherSettings.UserNameUserDefine = "user" == profileElement.Type;
            ftpClientSetting.UserName = profileElement.Value;
            index++;

            profileElement = Utility.RetrieveTypeValueFromData(splitArray[index]);
            otherSettings.PasswordUserDefine = "user" == profileElement.Type;
            ftpClientSetting.Password = profileElement.Value;
            index++;

            profileElement = Utility.RetrieveTypeValueFromData(splitArray[index]);
            otherSettings.SourceFilePathUserDefine = "user" == profileElement.Type;
            var sourceFilePath = profileElement.Value;
            // The source path is split at its last backslash. For "C:\data\scan.csv" the index is
            // 7, giving FileName "scan.csv" and SourceFolderPath "C:\data"; a path with no
            // backslash gives -1, so FileName is the whole path and the folder is empty.
            var lastBackslashIndex = string.IsNullOrEmpty(profileElement.Value) ? 0 : profileElement.Value.LastIndexOf('\\');
            index++;

            profileElement = Utility.RetrieveTypeValueFromData(splitArray[index]);
            otherSettings.DestinationFolderPathUserDefine = "user" == profileElement.Type;
            var ftpClientFilePathObj = new FtpClientFilePath
            {
                FileName = string.IsNullOrEmpty(sourceFilePath) ? "" : sourceFilePath.Substring(lastBackslashIndex + 1),
                SourceFolderPath = string.IsNullOrEmpty(sourceFilePath) || lastBackslashIndex < 0 ? "" : sourceFilePath.Substring(0, lastBackslashIndex),
                DestinationFolderPath = profileElement.Value
            };
            var transferFiles = new List<FtpClientFilePath>
            {
                ftpClientFilePathObj
            };

            index++;
            profileElement = Utility.RetrieveTypeValueFromData(splitArray[index]);
            // Only the exact value "1" turns SFTP on, and the element's Type is ignored, so this
            // field sets no user-define flag.
            ftpClientSetting.UseSFTP = "1" == profileElement.Value;
            // Each pass takes one more source/destination pair after the SFTP flag and stops when
            // no element is left for a source; a trailing source with no destination element makes
            // the destination read run past the array.
            while (true)
            {
                index++;
                if (index >= splitArray.Length)
                {
                    break;
                }

                profileElement = Utility.RetrieveTypeValueFromData(splitArray[index]);
                // These two flags are overwritten on every pair, so after the loop they reflect
                // only the last pair read.
                otherSettings.SourceFilePathUserDefine = "user" == profileElement.Type;
                sourceFilePath = profileElement.Value;
                lastBackslashIndex = string.IsNullOrEmpty(profileElement.Value) ? 0 : profileElement.Value.LastIndexOf('\\');
                index++;

                profileElement = Utility.RetrieveTypeValueFromData(splitArray[index]);
                otherSettings.DestinationFolderPathUserDefine = "user" == profileElement.Type;
                ftpClientFilePathObj = new FtpClientFilePath
                {
                    FileName = string.IsNullOrEmpty(sourceFilePath) ? "" : sourceFilePath.Substring(lastBackslashIndex + 1),
                    SourceFolderPath = string.IsNullOrEmpty(sourceFilePath) || lastBackslashIndex < 0 ? "" : sourceFilePath.Substring(0, lastBackslashIndex),
                    DestinationFolderPath = profileElement.Value
                };
                transferFiles.Add(ftpClientFilePathObj);
            }
            // After a successful parse TransferFile holds at least the pair read from positions 4
            // and 5, even when both paths are empty.
            ftpClientSetting.TransferFile = transferFiles;

            mobiScanSetting = ftpClientSetting;
            mobiScanSetting.SettingUserDefines = otherSettings;
            return mobiScanSetting;
        }
    }
}
