/*
 * Turns profile settings into ProfileCommandElement key/value records, reads them back into
 * setting objects, and frames packed element lists for transport. For each setting kind, an
 * AddToCommandElement method builds an element named after the setting's OtherSettingName and a
 * fixed type tag. The matching ExtractFromCommandElement method reads the same keys back with
 * GetText, so key spellings must stay identical on both sides. Fields flagged in a user-defines
 * object are written as numbered variables, and the UserDefinesExtract readers recover those flags
 * with GetIsUserDefined. GetPackedCommand adds a two-digit command number and a two-character
 * length in front of the packed data, and GetCommandFromData maps that number back to a setting
 * type. The only shared state is the two static read-only tables.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Android;
using Dratavo.MobiControlStage.Contracts.Data.FtpClient;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.Android;
using Dratavo.MobiControlStage.Contracts.Data.RadioControl;
using Dratavo.MobiControlStage.Properties;
using APN = Dratavo.MobiControlStage.Contracts.Data.Android.AndroidApn;
using ApnSettingAndroidUserDefines = Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.Android.ApnSettingAndroidUserDefines;
using DateSettingAndroid = Dratavo.MobiControlStage.Contracts.Data.Android.DateSettingAndroid;

namespace Dratavo.MobiControlStage.Service.Internal
{
    /// <summary>
    /// The class declares no instance fields. Its methods depend only on their arguments and the
    /// static tables, so any instance gives the same results. Every Add method returns null for a
    /// null setting, and every extract method builds a new object on each call.
    /// </summary>
    public class OtherSettingsProvider : OtherSetting
    {
        #region ProfileCommandFunctions

        /// <summary>
        /// Maps each setting type to the command number written in the first two characters of a
        /// packed command. All fifteen values are distinct and below 100. That lets
        /// GetCommandFromData reverse a lookup without ambiguity, and lets GetPackedCommand's
        /// zero-padding to two digits hold for every entry; a new entry must keep both properties.
        /// The time-zone and NTP methods both take TimeSyncSettingsAndroid, so they share the
        /// single number 31.
        /// </summary>
        public static readonly IDictionary<Type, int> OtherSettingCommandIndex = new Dictionary<Type, int>
        {
            {typeof (MobiControlSetting), 0},
            {typeof (RegistrySetting), 1},
            {typeof (IniSetting), 2},
            {typeof (UrlSetting), 11},
            {typeof (MobiControlScriptSetting), 8},
            {typeof (TimeDateSetting), 23},
            {typeof (XmlConfigSetting), 4},
            {typeof (RadioControlSetting), 14},
            {typeof (FtpClientSetting), 22},
            {typeof (MobiControlSettingsAndroid), 27},
            {typeof (ApnSettingsAndroid), 28},
            {typeof (FtpSettingsAndroid), 29},
            {typeof (WiFi802DSettingsAndroid), 30},
            {typeof (TimeSyncSettingsAndroid), 31},
            {typeof (DateSettingAndroid), 33},
        };

        /// <summary>
        /// Gives the element type tag that RadioControlSettingAddToCommandElement uses for each
        /// radio type. For a radio type with no entry here, that method returns null instead of an
        /// element.
        /// </summary>
        public static readonly IDictionary<RadioType, string> SupplicantIndex = new Dictionary<RadioType, string>
        {
            {RadioType.ZeroConfig, "ZERO_CONFIG"},
            {RadioType.SummitWireless, "SUMMIT_WIRELESS"},
            {RadioType.Fusion, "FUSION"},
            {RadioType.DeviceScape, "DEVICESCAPE"},
            {RadioType.Intermec, "INTERMEC"},
            {RadioType.ApnConfig, "APN_CONFIG"},
            {RadioType.DensoBhtWlan, "DENSO_BHT_WLAN"},
            {RadioType.WfcWireless, "WFC_WIRELESS" },
            {RadioType.AndroidWifiGeneric, "ANDROID_WIFI_GENERIC" }
        };

        /// <summary>
        /// Encodes a length as two base-95 digits, each offset by 32 so the character code starts
        /// at the space character. Example: 200 gives 200/95 = 2 and 200%95 = 10, so the codes are
        /// 34 (") and 42 (*). A length of 0 gives two spaces. GetPackedCommand only passes lengths
        /// from 0 to 9094.
        /// </summary>
        internal static string ConvertToBase95(int len)
        {
            var div = (char) (len/95 + 32);
            var mod = (char) (len%95 + 32);
            return div.ToString(CultureInfo.InvariantCulture) + mod.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns the text unchanged for every command number, and DeCompressData below does the
        /// same. The length GetPackedCommand measures after this call is therefore the length of
        /// the packed text itself.
        /// </summary>
        public static string CompressData(string sData, int command)
        {
            return sData;
        }

        public static string DeCompressData(string sData, int command)
        {
            return sData;
        }

        /// <summary>
        /// Packs the elements into sData through ProfileCommandElement.PackData, with false as its
        /// fourth argument. It then frames the result as a two-digit command number, a
        /// two-character length and the payload. It returns PackData's result code, or -1 when the
        /// payload is longer than 9094 characters; in that case sData holds the payload without a
        /// header. Example: command 4 with a 200-character payload gives "04", then "\"*", then the
        /// payload, 204 characters in all.
        /// </summary>
        public int GetPackedCommand(List<ProfileElement> dataList, ref string sData, int command,
            List<ProfileUserElement> userDefinedList)
        {
            var commandElement = new ProfileCommandElement();
            var rcode = commandElement.PackData(dataList, ref sData, userDefinedList, false);
            sData = CompressData(sData, command);

            // The length is taken after CompressData, so the header describes exactly the text
            // that follows it.
            var newLength = sData.Length;

            // The check runs before encoding, so ConvertToBase95 never receives a length above
            // 9094.
            if (newLength > 9094) return -1;
            var sNum = ConvertToBase95(newLength);

            var sTemp = command.ToString(CultureInfo.InvariantCulture);
            // Pads a single-digit number, for example 4 becomes "04", so the header is two digits
            // wide for every value in OtherSettingCommandIndex.
            if (sTemp.Length < 2) sTemp = "0" + sTemp;
            sData = sTemp + sNum + sData;

            return rcode;
        }

        /// <summary>
        /// Reads the first two characters of framed data as a command number and returns the
        /// setting type registered under it. Example: data starting "23" gives TimeDateSetting.
        /// When no entry matches, FirstOrDefault over types yields null. sData must hold at least
        /// two characters, or Substring throws ArgumentOutOfRangeException.
        /// </summary>
        public static Type GetCommandFromData(string sData)
        {
            var tempCommandIndex = Utility.StringAsInt(sData.Substring(0, 2));
            // Searches the dictionary by value, a linear scan of its entries. The values are
            // unique, so the first match is the only one.
            var command = OtherSettingCommandIndex
                .Where(pair => pair.Value == tempCommandIndex)
                .Select(pair => pair.Key)
                .FirstOrDefault();

            return command;
        }

        #endregion ProfileCommandFunctions

        /// <summary>
        /// Writes an APN profile into an element tagged APN_SETTINGS_ANDROID. The server, proxy and
        /// MMS addresses are each joined with their port into one item.
        /// ApnSettingsAndroidExtractFromCommandElement splits those items back apart on the colon.
        /// </summary>
        public ProfileCommandElement ApnSettingAndroidAddToCommandElement(ApnSettingsAndroid options,
            ApnSettingAndroidUserDefines userDefines)
        {
            var setting = options;
            ProfileCommandElement element = null;

            if (setting != null)
            {
                element = new ProfileCommandElement(setting.OtherSettingName, "APN_SETTINGS_ANDROID");

                element.AddItem("ApnDisplayNameOfApn", setting.ApnDisplayNameOfApn);
                element.AddItem("ApnGeneralAccessPointName", setting.ApnGeneralAccessPointName);
                // The country code, network code, access point type and default connection go
                // through ToString with the invariant culture. The extractor reads the first three
                // back as plain text and parses only DefaultConnection with Utility.StringAsInt.
                element.AddItem("ApnGeneralMobileCountryCode",
                    setting.ApnGeneralMobileCountryCode.ToString(CultureInfo.InvariantCulture));
                element.AddItem("ApnGeneralMobileNetworkCode",
                    setting.ApnGeneralMobileNetworkCode.ToString(CultureInfo.InvariantCulture));
                element.AddItem("AccessPointType", setting.AccessPointType.ToString(CultureInfo.InvariantCulture));
                element.AddItem("DefaultConnection", setting.DefaultConnection.ToString(CultureInfo.InvariantCulture));

                element.AddItem("ApnServerAccessPointConnectionUserName",
                    setting.ApnServerAccessPointConnectionUserName);
                element.AddItem("ApnServerAccessPointConnectionPassword",
                    setting.ApnServerAccessPointConnectionPassword);

                if (!setting.ApnServerServerAddress.Equals("") || !setting.ApnServerPort.Equals(""))
                    element.AddItem("ApnServerServerAddress_Port",
                        setting.ApnServerServerAddress + ":" + setting.ApnServerPort);
                else
                    element.AddItem("ApnServerServerAddress_Port",
                        setting.ApnServerServerAddress + setting.ApnServerPort);

                // Joins the proxy address and port by the same rule, so a non-empty item always
                // contains a colon.
                if (!setting.ApnProxyServerAddress.Equals("") || !setting.ApnProxyPort.Equals(""))
                    element.AddItem("ApnProxyServerAddress_Port",
                        setting.ApnProxyServerAddress + ":" + setting.ApnProxyPort);
                else
                    element.AddItem("ApnProxyServerAddress_Port", setting.ApnProxyServerAddress + setting.ApnProxyPort);

                // The MMS proxy address is stored alone, with no port. Only the MMS server below
                // is joined with a port.
                element.AddItem("ApnProxyMmsProxyServerAddress", setting.ApnProxyMmsProxyServerAddress);

                // Joins the MMS server address and port by the same rule as the server and proxy
                // pairs.
                if (!setting.ApnProxyMmsServerAddress.Equals("") || !setting.ApnProxyMmsServerAddressPort.Equals(""))
                    element.AddItem("ApnProxyMmsServerAddress_Port",
                        setting.ApnProxyMmsServerAddress + ":" + setting.ApnProxyMmsServerAddressPort);
                else
                    element.AddItem("ApnProxyMmsServerAddress_Port",
                        setting.ApnProxyMmsServerAddress + setting.ApnProxyMmsServerAddressPort);

                // Stores the authentication enum as its integer value. The extractor casts the
                // parsed integer back to APN.ApnAuthTypesAndroid, so changing that enum's
                // numbering would change the meaning of stored profiles.
                element.AddItem("ApnAuthenticationType",
                    ((int) setting.ApnAuthenticationType).ToString(CultureInfo.InvariantCulture));
            }
            return element;
        }

        /// <summary>
        /// Writes only the time-zone id and display name of a TimeSyncSettingsAndroid, under
        /// TIME_ZONE_SETTINGS_ANDROID. Null values become empty strings, so both items are always
        /// present. The NTP method below takes the same class but writes only the server fields.
        /// </summary>
        public ProfileCommandElement TimeZoneSettingsAndroidAddToCommandElement(TimeSyncSettingsAndroid options,
            object userDefines)
        {
            var setting = options;
            ProfileCommandElement element = null;

            if (setting != null)
            {
                element = new ProfileCommandElement(setting.OtherSettingName, "TIME_ZONE_SETTINGS_ANDROID");
                element.AddItem("TimeZoneId", setting.TimeZoneId ?? string.Empty);
                element.AddItem("TimeZoneDisplayName", setting.TimeZoneDisplayName ?? string.Empty);
            }
            return element;
        }

        /// <summary>
        /// Rebuilds a TimeSyncSettingsAndroid with only its time-zone fields set; the NTP server
        /// fields keep their defaults. Both name properties are read using the element's type tag
        /// as the key. Every extractor in this class follows that pattern except the radio one.
        /// </summary>
        public TimeSyncSettingsAndroid TimeZoneSettingsAndroidExtractFromCommandElement(
            ProfileCommandElement command)
        {
            var options = new TimeSyncSettingsAndroid
            {
                TimeZoneDisplayName = command.GetText("TimeZoneDisplayName"),
                TimeZoneId = command.GetText("TimeZoneId"),
                OtherSettingName = command.GetText("TIME_ZONE_SETTINGS_ANDROID"),
                SettingName = command.GetText("TIME_ZONE_SETTINGS_ANDROID")
            };
            return options;
        }

        /// <summary>
        /// Writes only the primary and secondary NTP servers, with nulls turned into empty strings
        /// so both items exist.
        /// </summary>
        public ProfileCommandElement NTPSettingsAndroidAddToCommandElement(TimeSyncSettingsAndroid options,
            object userDefines)
        {
            var setting = options;
            ProfileCommandElement element = null;

            if (setting != null)
            {
                element = new ProfileCommandElement(setting.OtherSettingName, "NTP_SETTINGS_ANDROID");
                element.AddItem("DefaultServer", setting.DefaultServer ?? string.Empty);
                element.AddItem("SecondaryServer", setting.SecondaryServer ?? string.Empty);
            }
            return element;
        }

        /// <summary>
        /// Fills only the two server fields, leaving the time-zone fields at their defaults, the
        /// reverse of the time-zone extractor above.
        /// </summary>
        public TimeSyncSettingsAndroid NTPSettingsAndroidExtractFromCommandElement(ProfileCommandElement command)
        {
            var options = new TimeSyncSettingsAndroid
            {
                DefaultServer = command.GetText("DefaultServer"),
                SecondaryServer = command.GetText("SecondaryServer"),
                OtherSettingName = command.GetText("NTP_SETTINGS_ANDROID"),
                SettingName = command.GetText("NTP_SETTINGS_ANDROID")
            };
            return options;
        }

        /// <summary>
        /// The item key "XmlFileName" holds the XmlImportFileName property, and the extractor reads
        /// it back under that same key. Renaming the key on either side breaks the round trip.
        /// </summary>
        public ProfileCommandElement WiFi802DSettingsAndroidAddToCommandElement(WiFi802DSettingsAndroid options,
            object userDefines)
        {
            var setting = options;
            ProfileCommandElement element = null;

            if (setting != null)
            {
                element = new ProfileCommandElement(setting.OtherSettingName, "WIFI802_SETTINGS_ANDROID");
                element.AddItem("XmlFileName", setting.XmlImportFileName ?? string.Empty);
                element.AddItem("XmlImportData", setting.XmlImportData ?? string.Empty);
            }
            return element;
        }

        public WiFi802DSettingsAndroid WiFi802DSettingsAndroidExtractFromCommandElement(
            ProfileCommandElement command)
        {
            var options = new WiFi802DSettingsAndroid
            {
                XmlImportData = command.GetText("XmlImportData"),
                XmlImportFileName = command.GetText("XmlFileName"),
                OtherSettingName = command.GetText("WIFI802_SETTINGS_ANDROID"),
                SettingName = command.GetText("WIFI802_SETTINGS_ANDROID")
            };
            return options;
        }

        /// <summary>
        /// Year, month and day are written as invariant-culture numbers and read back through
        /// Utility.StringAsInt, so the element stores a calendar date with no time of day.
        /// </summary>
        public ProfileCommandElement DateSettingsAndroidAddToCommandElement(DateSettingAndroid options, object userDefines)
        {
            var setting = options;
            ProfileCommandElement element = null;

            if (setting != null)
            {
                element = new ProfileCommandElement(setting.OtherSettingName, "DATE_SETTINGS_ANDROID");
                element.AddItem("Year", setting.Year.ToString(CultureInfo.InvariantCulture));
                element.AddItem("Month", setting.Month.ToString(CultureInfo.InvariantCulture));
                element.AddItem("Day", setting.Day.ToString(CultureInfo.InvariantCulture));
            }
            return element;
        }

        public DateSettingAndroid DateSettingsAndroidExtractFromCommandElement(
            ProfileCommandElement command)
        {
            var options = new DateSettingAndroid
            {
                Year = Utility.StringAsInt(command.GetText("Year")),
                Month = Utility.StringAsInt(command.GetText("Month")),
                Day = Utility.StringAsInt(command.GetText("Day")),
                OtherSettingName = command.GetText("DATE_SETTINGS_ANDROID"),
                SettingName = command.GetText("DATE_SETTINGS_ANDROID")
            };
            return options;
        }

        /// <summary>
        /// Writes the protocol, the HTTP address, the list count and each non-empty file name. Each
        /// name is stored under "FtpFileName_" plus its list index, so the indexes can have gaps.
        /// Example: count 3 with names "a", "" and "c" yields only FtpFileName_0 and FtpFileName_2.
        /// FileNameList must hold at least FileNameListCount non-null entries.
        /// </summary>
        public ProfileCommandElement FtpSettingAndroidAddToCommandElement(FtpSettingsAndroid options,
            FtpSettingAndroidUserDefines userDefines)
        {
            var setting = options;
            ProfileCommandElement element = null;

            if (setting != null)
            {
                element = new ProfileCommandElement(setting.OtherSettingName, "FTP_SETTINGS_ANDROID");

                element.AddItem("FtpFileTransferProtocol",
                    setting.FileTransferProtocol.ToString(CultureInfo.InvariantCulture));
                element.AddItem("FtpHttpAddress", setting.HttpAddress);
                element.AddItem("FtpFileNameListCount",
                    setting.FileNameListCount.ToString(CultureInfo.InvariantCulture));

                for (var fileNameListIndex = 0; fileNameListIndex < setting.FileNameListCount; fileNameListIndex++)
                    if (!setting.FileNameList[fileNameListIndex].Equals(""))
                        element.AddItem("FtpFileName_" + fileNameListIndex,
                            setting.FileNameList[fileNameListIndex]);

                // The user name and password are written only when the protocol value is 0. The
                // extractor applies the same test, so for any other protocol both sides leave them
                // out.
                if (setting.FileTransferProtocol == 0)
                {
                    element.AddItem("FtpUserName", setting.UserName);
                    element.AddItem("FtpPassword", setting.Password);
                }

                element.AddItem("FtpDownloadDestination", setting.DownloadDestination);
            }
            return element;
        }

        /// <summary>
        /// Reads the count first and then each indexed name. For an index the writer skipped, the
        /// entry is whatever GetText returns for an absent key. The user-define flags come from the
        /// MobiControl reader, which looks at the DeviceName, SiteName, ServerAddress and
        /// StableStorage keys.
        /// </summary>
        public FtpSettingsAndroid FtpSettingsAndroidExtractFromCommandElement(ProfileCommandElement command)
        {
            var options = new FtpSettingsAndroid
            {
                OtherSettingName = command.GetText("FTP_SETTINGS_ANDROID"),
                SettingName = command.GetText("FTP_SETTINGS_ANDROID"),
                FileTransferProtocol = Utility.StringAsInt(command.GetText("FtpFileTransferProtocol")),
                HttpAddress = command.GetText("FtpHttpAddress"),
                FileNameListCount = Utility.StringAsInt(command.GetText("FtpFileNameListCount")),
                FileNameList = null,
                DownloadDestination = command.GetText("FtpDownloadDestination"),
                SettingUserDefines = MobiControlSettingUserDefinesExtractFromCommandElement(command)
            };

            // The array is sized here because an object initializer cannot read FileNameListCount
            // from the object it is still building.
            options.FileNameList = new string[options.FileNameListCount];

            for (var fileNameListIndex = 0; fileNameListIndex < options.FileNameListCount; fileNameListIndex++)
                options.FileNameList[fileNameListIndex] = command.GetText("FtpFileName_" + fileNameListIndex);

            if (options.FileTransferProtocol == 0)
            {
                options.UserName = command.GetText("FtpUserName");
                options.Password = command.GetText("FtpPassword");
            }
            return options;
        }

        /// <summary>
        /// Writes one of two shapes. A non-empty AndroidEnrollmentName is written alone. Otherwise
        /// the server address, site name, rule tag and certificate data are written and the
        /// enrollment name is left out. AndroidEnrollmentName must be non-null for the Equals test.
        /// The extractor reads the keys of both shapes whichever one was stored.
        /// </summary>
        public ProfileCommandElement MobiControlSettingAndroidAddToCommandElement(MobiControlSettingsAndroid options,
            MobiControlSettingAndroidUserDefines userDefines)
        {
            var setting = options;
            ProfileCommandElement element = null;

            if (setting != null)
            {
                element = new ProfileCommandElement(setting.OtherSettingName, "MC_SETTINGS_ANDROID");

                if (!setting.AndroidEnrollmentName.Equals(""))
                {
                    element.AddItem("AndroidEnrollmentName", setting.AndroidEnrollmentName);
                }
                else
                {
                    element.AddItem("ServerAddress", setting.ServerAddress);
                    element.AddItem("SiteName", setting.SiteName);
                    element.AddItem("RuleTag", setting.RuleTag);
                    element.AddItem("CertImportData", setting.CertImportData ?? string.Empty);
                }
            }
            return element;
        }

        /// <summary>
        /// Builds an MC_SETTINGS element. Each field flagged in userDefines uses the six-argument
        /// AddItem overload. Its arguments are the key, a variable name of "var" plus a running
        /// counter, the string "device", a resource text, the current value, and an empty string.
        /// The counter advances only after a flagged field, so the numbers stay consecutive: with
        /// only SiteName and StableStorage flagged, they become var0 and var1.
        /// </summary>
        public ProfileCommandElement MobiControlSettingAddToCommandElement(MobiControlSetting options,
            MobiControlSettingUserDefines userDefines)
        {
            var setting = options;
            ProfileCommandElement element = null;
            var userDefinedCount = 0;

            if (setting != null)
            {
                element = new ProfileCommandElement(setting.OtherSettingName, "MC_SETTINGS");

                element.AddItem("Rebranding", setting.Rebranding.ToString(CultureInfo.InvariantCulture));

                // This changes the caller's userDefines object. An empty device name with a
                // NameType other than 1 forces DeviceName to be written as a variable even if its
                // flag was false. With a null userDefines nothing changes, and the empty name is
                // written as a literal.
                if (userDefines != null && string.IsNullOrEmpty(setting.DeviceName) && setting.NameType != 1)
                    userDefines.DeviceNameUserDefine = true;

                if (userDefines != null && userDefines.DeviceNameUserDefine)
                {
                    element.AddItem("DeviceName", "var" + userDefinedCount, "device",
                        Resources.MobiControl_DeviceName2, setting.DeviceName, string.Empty);
                    userDefinedCount++;
                }
                else
                    element.AddItem("DeviceName", setting.DeviceName);

                if (userDefines != null && userDefines.SiteNameUserDefine)
                {
                    element.AddItem("SiteName", "var" + userDefinedCount, "device", Resources.MobiControl_SiteName2,
                        setting.SiteName, string.Empty);
                    userDefinedCount++;
                }
                else
                    element.AddItem("SiteName", setting.SiteName);

                if (userDefines != null && userDefines.ServerAddressUserDefine)
                {
                    element.AddItem("ServerAddress", "var" + userDefinedCount, "device",
                        Resources.MobiControl_ServerAddress2, setting.ServerAddress, string.Empty);
                    userDefinedCount++;
                }
                else
                    element.AddItem("ServerAddress", setting.ServerAddress);

                // StableStorage is the last flaggable field, so the counter is not advanced after
                // it.
                if (userDefines != null && userDefines.StableStorageUserDefine)
                    element.AddItem("StableStorage", "var" + userDefinedCount, "device",
                        Resources.MobiControl_StableStorage2, setting.StableStorage, string.Empty);
                else
                    element.AddItem("StableStorage", setting.StableStorage);

                element.AddItem("DeviceClass", setting.DeviceClass);
                element.AddItem("NameType", setting.NameType.ToString(CultureInfo.InvariantCulture));
                element.AddItem("Method", setting.Method.ToString(CultureInfo.InvariantCulture));
                element.AddItem("AgentID", setting.AgentId.ToString(CultureInfo.InvariantCulture));

                // The four trailing items are written only when at least one of them differs from
                // zero, empty or false. When none is written, the extractor finds DeviceIDType
                // empty and substitutes 2. So a DeviceIdType of 0, with the other three unset,
                // reads back as 2.
                if (setting.DeviceIdType > 0 || !string.IsNullOrEmpty(setting.AgentName) || setting.RetryDelay > 0 ||
                    setting.Broadcast)
                {
                    element.AddItem("DeviceIDType", setting.DeviceIdType.ToString(CultureInfo.InvariantCulture));
                    element.AddItem("AgentName", setting.AgentName);
                    element.AddItem("RetryDelay", setting.RetryDelay.ToString(CultureInfo.InvariantCulture));
                    element.AddItem("Broadcast", setting.Broadcast ? "1" : "0");
                }
            }
            return element;
        }

        /// <summary>
        /// Writes a "1" or "0" selection flag for the time zone and for the clock. Each value
        /// follows its flag only when selected, so an unselected value is never stored.
        /// </summary>
        public ProfileCommandElement TimeDateSettingAddToCommandElement(TimeDateSetting options)
        {
            var setting = options;
            ProfileCommandElement element = null;

            if (setting != null)
            {
                element = new ProfileCommandElement(setting.OtherSettingName, "TIMEDATESETTING");

                element.AddItem("TimeDate_TimeZoneSelection", options.TimeZoneEnable ? "1" : "0");
                if (options.TimeZoneEnable)
                    element.AddItem("TimeDate_TimeZoneIndex", options.TimeZoneSelectedId);

                element.AddItem("TimeDate_ClockSelection", options.ClockEnable ? "1" : "0");
                if (options.ClockEnable)
                    element.AddItem("TimeDate_SelectedTime",
                        options.ClockSet.ToShortDateString() + " " + options.ClockSet.ToShortTimeString());
            }
            return element;
        }

        /// <summary>
        /// Stores the address as a single URL item under the HTTP_URL tag.
        /// </summary>
        public ProfileCommandElement UrlSettingAddToCommandElement(UrlSetting options)
        {
            var setting = options;
            if (setting != null)
            {
                var element = new ProfileCommandElement(setting.OtherSettingName, "HTTP_URL");

                element.AddItem("URL", options.Address);

                return element;
            }
            return null;
        }

        /// <summary>
        /// Stores the script text as a single McScript item under the MC_SCRIPT tag.
        /// </summary>
        public ProfileCommandElement MobiControlScriptSettingAddToCommandElement(
            MobiControlScriptSetting options)
        {
            var setting = options;
            if (setting != null)
            {
                var element = new ProfileCommandElement(setting.OtherSettingName, "MC_SCRIPT");

                element.AddItem("McScript", options.Script);

                return element;
            }
            return null;
        }

        /// <summary>
        /// Always writes the hive, key path, data type and value name, and adds REG_HexDec only for
        /// data type 1. A flagged REG_Data becomes variable var0. Its text argument is the registry
        /// value name, where the other methods pass a resource text. REG_Data is the only flaggable
        /// field, so the counter never advances.
        /// </summary>
        public ProfileCommandElement RegistrySettingAddToCommandElement(RegistrySetting options,
            RegistrySettingUserDefines userDefines)
        {
            var setting = options;

            ProfileCommandElement element = null;
            var userDefinedCount = 0;

            if (setting != null)
            {
                element = new ProfileCommandElement(setting.OtherSettingName, "REG_KEY");

                element.AddItem("REG_RegistryHive", options.RegistryHive.ToString(CultureInfo.InvariantCulture));
                element.AddItem("REG_KeyPath", options.KeyPath);
                element.AddItem("REG_DataType", options.DataType.ToString(CultureInfo.InvariantCulture));
                element.AddItem("REG_Name", options.RegistryName);
                if (1 == options.DataType)
                {
                    element.AddItem("REG_HexDec", options.HexDecimal.ToString(CultureInfo.InvariantCulture));
                }

                if (userDefines != null && userDefines.RegistryDataUserDefine)
                    element.AddItem("REG_Data", "var" + userDefinedCount, "device", options.RegistryName,
                        options.RegistryData, string.Empty);
                else
                    element.AddItem("REG_Data", options.RegistryData);
            }
            return element;
        }

        /// <summary>
        /// Writes the file, section, key and data, each as a variable when flagged. The numbering
        /// starts at var0 and follows that order, skipping unflagged fields. Example: with only the
        /// section and the data flagged, they become var0 and var1.
        /// </summary>
        public ProfileCommandElement IniSettingAddToCommandElement(IniSetting options,
            IniSettingUserDefines userDefines)
        {
            var setting = options;
            ProfileCommandElement element = null;
            var userDefinedCount = 0;

            if (setting != null)
            {
                element = new ProfileCommandElement(setting.OtherSettingName, "INI_CONFIG");

                if (userDefines != null && userDefines.FileNameUserDefine)
                {
                    element.AddItem("INI_FileName", "var" + userDefinedCount, "device",
                        Resources.INI_FileName2, setting.FileName, string.Empty);
                    userDefinedCount++;
                }
                else
                    element.AddItem("INI_FileName", setting.FileName);

                if (userDefines != null && userDefines.SectionNameUserDefine)
                {
                    element.AddItem("INI_SectionName", "var" + userDefinedCount, "device",
                        Resources.INI_SectionName2, setting.SectionName, string.Empty);
                    userDefinedCount++;
                }
                else
                    element.AddItem("INI_SectionName", setting.SectionName);

                if (userDefines != null && userDefines.KeyNameUserDefine)
                {
                    element.AddItem("INI_KeyName", "var" + userDefinedCount, "device", Resources.INI_KeyName2,
                        setting.KeyName, string.Empty);
                    userDefinedCount++;
                }
                else
                    element.AddItem("INI_KeyName", setting.KeyName);

                if (userDefines != null && userDefines.DataUserDefine)
                    element.AddItem("INI_Data", "var" + userDefinedCount, "device", Resources.INI_Data2,
                        setting.Data, string.Empty);
                else
                    element.AddItem("INI_Data", setting.Data);
            }
            return element;
        }

        /// <summary>
        /// Creates an element with the XML_CONFIG tag and replaces it with a COMPACT_XML_CONFIG one
        /// when IsCompacted is set. The flag is therefore recorded both in the tag and in the
        /// XMLIsCompacted item. The data goes through the RawData overload under the key "XMLData",
        /// which the extractor reads with GetText.
        /// </summary>
        public ProfileCommandElement XmlConfigSettingAddToCommandElement(XmlConfigSetting options)
        {
            var setting = options;
            if (setting != null)
            {
                var element = new ProfileCommandElement(setting.OtherSettingName, "XML_CONFIG");

                if (setting.IsCompacted)
                    element = new ProfileCommandElement(setting.OtherSettingName, "COMPACT_XML_CONFIG");

                element.AddItem(ProfileElement.ElementType.RawData, options.Data, "XMLData");
                element.AddItem("XMLFilePath", options.FilePath);
                element.AddItem("XMLIsCompacted", options.IsCompacted ? "1" : "0");

                return element;
            }
            return null;
        }

        /// <summary>
        /// Writes six connection fields, each as a variable when flagged, numbered with the same
        /// running counter as in MobiControlSettingAddToCommandElement. The password key is plain
        /// "Password", which both the extractor and the user-define reader use as well. The
        /// transfer files come after these fields.
        /// </summary>
        public ProfileCommandElement FtpClientSettingAddToCommandElement(FtpClientSetting options,
            FtpClientSettingUserDefines userDefines)
        {
            var setting = options;
            ProfileCommandElement element = null;
            var userDefinedCount = 0;

            if (setting != null)
            {
                element = new ProfileCommandElement(setting.OtherSettingName, "FTPCLIENT");

                if (userDefines != null && userDefines.HostNameUserDefine)
                {
                    element.AddItem("FTPClient_HostName", "var" + userDefinedCount, "device",
                        Resources.FTPClient_HostName2, setting.HostName, string.Empty);
                    userDefinedCount++;
                }
                else
                    element.AddItem("FTPClient_HostName", setting.HostName);

                if (userDefines != null && userDefines.PortUserDefine)
                {
                    element.AddItem("FTPClient_Port", "var" + userDefinedCount, "device",
                        Resources.FTPClient_Port2, setting.Port.ToString(CultureInfo.InvariantCulture),
                        string.Empty);
                    userDefinedCount++;
                }
                else
                    element.AddItem("FTPClient_Port", setting.Port.ToString(CultureInfo.InvariantCulture));

                if (userDefines != null && userDefines.UserNameUserDefine)
                {
                    element.AddItem("FTPClient_UserName", "var" + userDefinedCount, "device",
                        Resources.Summit_User2, setting.UserName, string.Empty);
                    userDefinedCount++;
                }
                else
                    element.AddItem("FTPClient_UserName", setting.UserName);

                if (userDefines != null && userDefines.PasswordUserDefine)
                {
                    element.AddItem("Password", "var" + userDefinedCount, "device", Resources.Main_Password2,
                        setting.Password, string.Empty);
                    userDefinedCount++;
                }
                else
                    element.AddItem("Password", setting.Password);

                if (userDefines != null && userDefines.SourceFilePathUserDefine)
                {
                    element.AddItem("FTPClient_SourceFilePath", "var" + userDefinedCount, "device",
                        Resources.FTPClient_Source2, setting.SourceFilePath, string.Empty);
                    userDefinedCount++;
                }
                else
                    element.AddItem("FTPClient_SourceFilePath", setting.SourceFilePath);

                if (userDefines != null && userDefines.DestinationFolderPathUserDefine)
                {
                    element.AddItem("FTPClient_DestinationFolderPath", "var" + userDefinedCount, "device",
                        Resources.FTPClient_Destination2, setting.DestinationFolderPath,
                        string.Empty);
                    userDefinedCount++;
                }
                else
                    element.AddItem("FTPClient_DestinationFolderPath", setting.DestinationFolderPath);

                // The first transfer file uses the unsuffixed keys FTPClient_SourceFile and
                // FTPClient_DestinationFile, together with FTPClient_UseSFTP. Later files add a
                // suffix equal to their 1-based position, so three files give SourceFile,
                // SourceFile2 and SourceFile3. UseSFTP is written only when at least one file
                // exists. The source is the folder and file name joined with no separator:
                // "C:\data\" and "a.txt" give "C:\data\a.txt".
                var fileTransferCount = 0;
                if (setting.TransferFile != null)
                    foreach (var file in setting.TransferFile)
                    {
                        fileTransferCount++;
                        if (fileTransferCount == 1)
                        {
                            // Each file's source and destination reuse the SourceFilePath and
                            // DestinationFolderPath flags. For files after the first, the resource
                            // text has the file's position appended.
                            if (userDefines != null && userDefines.SourceFilePathUserDefine)
                                element.AddItem("FTPClient_SourceFile", "var" + userDefinedCount, "device",
                                    Resources.FTPClient_Source2, file.SourceFolderPath + file.FileName,
                                    string.Empty);
                            else
                                element.AddItem("FTPClient_SourceFile",
                                    file.SourceFolderPath + file.FileName);

                            if (userDefines != null && userDefines.DestinationFolderPathUserDefine)
                                element.AddItem("FTPClient_DestinationFile", "var" + userDefinedCount, "device",
                                    Resources.FTPClient_Destination2, file.DestinationFolderPath,
                                    string.Empty);
                            else
                                element.AddItem("FTPClient_DestinationFile", file.DestinationFolderPath);

                            element.AddItem("FTPClient_UseSFTP", setting.UseSFTP ? "1" : "0");
                        }
                        else
                        {
                            if (userDefines != null && userDefines.SourceFilePathUserDefine)
                                element.AddItem("FTPClient_SourceFile" + fileTransferCount,
                                    "var" + userDefinedCount, "device",
                                    Resources.FTPClient_Source2 + fileTransferCount,
                                    file.SourceFolderPath + file.FileName, string.Empty);
                            else
                                element.AddItem("FTPClient_SourceFile" + fileTransferCount,
                                    file.SourceFolderPath + file.FileName);

                            if (userDefines != null && userDefines.DestinationFolderPathUserDefine)
                                element.AddItem("FTPClient_DestinationFile" + fileTransferCount,
                                    "var" + userDefinedCount, "device",
                                    Resources.FTPClient_Destination2 + fileTransferCount,
                                    file.DestinationFolderPath, string.Empty);
                            else
                                element.AddItem("FTPClient_DestinationFile" + fileTransferCount,
                                    file.DestinationFolderPath);
                        }
                    }
            }
            return element;
        }

        /// <summary>
        /// Takes the element's tag from SupplicantIndex, so the radio type decides the element
        /// name. The type is also stored as an integer under "RadioType", which is what the
        /// extractor parses back.
        /// </summary>
        public ProfileCommandElement RadioControlSettingAddToCommandElement(RadioControlSetting options)
        {
            var setting = options;
            if (setting != null)
            {
                var supplicantName = "";
                // The dictionary indexer throws KeyNotFoundException for an unmapped radio type,
                // and the catch turns that into a null result.
                try
                {
                    supplicantName = SupplicantIndex[setting.TypeRadio];
                }
                catch
                {
                    return null;
                }

                var element = new ProfileCommandElement(setting.OtherSettingName, supplicantName);

                element.AddItem("RadioType", ((int) options.TypeRadio).ToString(CultureInfo.InvariantCulture));
                element.AddItem("Action", options.RadioAction.ToString(CultureInfo.InvariantCulture));

                return element;
            }
            return null;
        }

        /// <summary>
        /// Reads the text fields as stored and parses DefaultConnection and the authentication
        /// type. The user-define flags come from the MobiControl reader.
        /// </summary>
        public ApnSettingsAndroid ApnSettingsAndroidExtractFromCommandElement(ProfileCommandElement command)
        {
            var options = new ApnSettingsAndroid
            {
                ApnDisplayNameOfApn = command.GetText("ApnDisplayNameOfApn"),
                ApnGeneralAccessPointName = command.GetText("ApnGeneralAccessPointName"),
                ApnGeneralMobileCountryCode = command.GetText("ApnGeneralMobileCountryCode"),
                ApnGeneralMobileNetworkCode = command.GetText("ApnGeneralMobileNetworkCode"),
                AccessPointType = command.GetText("AccessPointType"),
                DefaultConnection = Utility.StringAsInt(command.GetText("DefaultConnection")),
                ApnServerAccessPointConnectionUserName = command.GetText("ApnServerAccessPointConnectionUserName"),
                ApnServerAccessPointConnectionPassword = command.GetText("ApnServerAccessPointConnectionPassword"),
                ApnProxyMmsProxyServerAddress = command.GetText("ApnProxyMmsProxyServerAddress"),
                ApnAuthenticationType =
                    (APN.ApnAuthTypesAndroid)
                        Utility.StringAsInt(command.GetText("ApnAuthenticationType")),
                SettingName = command.GetText("APN_SETTINGS_ANDROID"),
                OtherSettingName = command.GetText("APN_SETTINGS_ANDROID"),
                SettingUserDefines = MobiControlSettingUserDefinesExtractFromCommandElement(command)
            };
            if (!command.GetText("ApnServerServerAddress_Port").Equals(""))
            {
                var serverAddressPort = command.GetText("ApnServerServerAddress_Port").Split(':');
                if ((serverAddressPort.Length > 0) &&
                    (serverAddressPort.Length <= 2))
                {
                    options.ApnServerServerAddress = serverAddressPort[0];
                    options.ApnServerPort = serverAddressPort[1];
                }
            }

            if (!command.GetText("ApnProxyServerAddress_Port").Equals(""))
            {
                var serverAddressPort = command.GetText("ApnProxyServerAddress_Port").Split(':');
                if ((serverAddressPort.Length > 0) &&
                    (serverAddressPort.Length <= 2))
                {
                    options.ApnProxyServerAddress = serverAddressPort[0];
                    options.ApnProxyPort = serverAddressPort[1];
                }
            }

            if (!command.GetText("ApnProxyMmsServerAddress_Port").Equals(""))
            {
                var serverAddressPort = command.GetText("ApnProxyMmsServerAddress_Port").Split(':');
                if ((serverAddressPort.Length > 0) &&
                    (serverAddressPort.Length <= 2))
                {
                    options.ApnProxyMmsServerAddress = serverAddressPort[0];
                    options.ApnProxyMmsServerAddressPort = serverAddressPort[1];
                }
            }
            return options;
        }

        /// <summary>
        /// Reads the keys of both write shapes, plus CertImportFileName, so the result holds
        /// whatever subset was stored. The MobiControl flag reader checks SiteName and
        /// ServerAddress, which this element shares.
        /// </summary>
        public MobiControlSettingsAndroid MobiControlSettingsAndroidExtractFromCommandElement(
            ProfileCommandElement command)
        {
            var options = new MobiControlSettingsAndroid
            {
                AndroidEnrollmentName = command.GetText("AndroidEnrollmentName"),
                SiteName = command.GetText("SiteName"),
                ServerAddress = command.GetText("ServerAddress"),
                RuleTag = command.GetText("RuleTag"),
                CertImportData = command.GetText("CertImportData"),
                CertImportFileName = command.GetText("CertImportFileName"),
                OtherSettingName = command.GetText("MC_SETTINGS_ANDROID"),
                SettingName = command.GetText("MC_SETTINGS_ANDROID"),
                SettingUserDefines = MobiControlSettingUserDefinesExtractFromCommandElement(command)
            };
            return options;
        }

        /// <summary>
        /// Parses the numeric items with Utility.StringAsInt, and sets Broadcast only when the
        /// stored text is exactly "1". When DeviceIDType is absent or empty, the value 2 is used
        /// instead, covering elements written without the optional four-item block.
        /// </summary>
        public MobiControlSetting MobiControlSettingExtractFromCommandElement(ProfileCommandElement command)
        {
            var options = new MobiControlSetting
            {
                Rebranding = Utility.StringAsInt(command.GetText("Rebranding")),
                DeviceName = command.GetText("DeviceName"),
                SiteName = command.GetText("SiteName"),
                ServerAddress = command.GetText("ServerAddress"),
                StableStorage = command.GetText("StableStorage"),
                DeviceClass = command.GetText("DeviceClass"),
                NameType = Utility.StringAsInt(command.GetText("NameType")),
                Method = Utility.StringAsInt(command.GetText("Method")),
                AgentId = Utility.StringAsInt(command.GetText("AgentID")),
                AgentName = command.GetText("AgentName"),
                DeviceIdType = string.IsNullOrEmpty(command.GetText("DeviceIDType"))
                    ? 2
                    : Utility.StringAsInt(command.GetText("DeviceIDType")),
                RetryDelay = Utility.StringAsInt(command.GetText("RetryDelay")),
                Broadcast = "1" == command.GetText("Broadcast"),
                OtherSettingName = command.GetText("MC_SETTINGS"),
                SettingName = command.GetText("MC_SETTINGS"),
                SettingUserDefines = MobiControlSettingUserDefinesExtractFromCommandElement(command),
            };
            return options;
        }

        /// <summary>
        /// When a selection flag is not "1", the time zone falls back to the local machine's zone
        /// id and the clock to the current time, so the result depends on where and when it runs.
        /// DateTime.Parse throws FormatException when a selected clock text cannot be parsed in the
        /// current culture.
        /// </summary>
        public TimeDateSetting TimeDateSettingExtractFromCommandElement(ProfileCommandElement command)
        {
            var options = new TimeDateSetting
            {
                TimeZoneEnable = "1" == command.GetText("TimeDate_TimeZoneSelection"),
                TimeZoneSelectedId = "1" == command.GetText("TimeDate_TimeZoneSelection")
                    ? command.GetText("TimeDate_TimeZoneIndex")
                    : TimeZoneInfo.Local.Id,
                ClockEnable = "1" == command.GetText("TimeDate_ClockSelection"),
                ClockSet = "1" == command.GetText("TimeDate_ClockSelection")
                    ? DateTime.Parse(command.GetText("TimeDate_SelectedTime"))
                    : DateTime.Now,
                OtherSettingName = command.GetText("TIMEDATESETTING"),
                SettingName = command.GetText("TIMEDATESETTING"),
                SettingUserDefines = new UserDefines()
            };
            return options;
        }

        /// <summary>
        /// Reads the single URL item. SettingUserDefines is a new empty instance, as in the other
        /// extractors whose Add methods take no user-defines argument.
        /// </summary>
        public UrlSetting UrlSettingExtractFromCommandElement(ProfileCommandElement command)
        {
            var options = new UrlSetting
            {
                Address = command.GetText("URL"),
                OtherSettingName = command.GetText("HTTP_URL"),
                SettingName = command.GetText("HTTP_URL"),
                SettingUserDefines = new UserDefines()
            };
            return options;
        }

        /// <summary>
        /// Reads the single McScript item and attaches an empty UserDefines.
        /// </summary>
        public MobiControlScriptSetting MobiControlScriptSettingExtractFromCommandElement(
            ProfileCommandElement command)
        {
            var options = new MobiControlScriptSetting
            {
                Script = command.GetText("McScript"),
                OtherSettingName = command.GetText("MC_SCRIPT"),
                SettingName = command.GetText("MC_SCRIPT"),
                SettingUserDefines = new UserDefines()
            };
            return options;
        }

        /// <summary>
        /// Parses the hive, data type and name, then handles REG_Data according to the data type.
        /// The writer stores REG_Data unchanged, so any conversion happens only here on reading.
        /// </summary>
        public RegistrySetting RegistrySettingExtractFromCommandElement(ProfileCommandElement command)
        {
            var options = new RegistrySetting
            {
                RegistryHive = Utility.StringAsInt(command.GetText("REG_RegistryHive")),
                KeyPath = command.GetText("REG_KeyPath"),
                DataType = Utility.StringAsInt(command.GetText("REG_DataType")),
                RegistryName = command.GetText("REG_Name"),
                OtherSettingName = command.GetText("REG_KEY"),
                SettingName = command.GetText("REG_KEY"),
                SettingUserDefines = RegistrySettingUserDefinesExtractFromCommandElement(command)
            };
            // For data type 1, a negative REG_HexDec is clamped to 0. When the stored flag is 1,
            // the data text is kept as is; any other value passes it through Utility.DecToHex.
            // Other data types take the text unchanged.
            if (1 == options.DataType)
            {
                options.HexDecimal = Utility.StringAsInt(command.GetText("REG_HexDec")) < 0
                    ? 0
                    : Utility.StringAsInt(command.GetText("REG_HexDec"));

                if (Utility.StringAsInt(command.GetText("REG_HexDec")) == 1)
                    options.RegistryData = command.GetText("REG_Data");
                else
                    options.RegistryData = Utility.DecToHex(command.GetText("REG_Data"));
            }
            else
            {
                options.RegistryData = command.GetText("REG_Data");
            }
            return options;
        }

        /// <summary>
        /// Reads the four INI items, and takes their flags from the same four keys through
        /// IniSettingUserDefinesExtractFromCommandElement.
        /// </summary>
        public IniSetting IniSettingExtractFromCommandElement(ProfileCommandElement command)
        {
            var options = new IniSetting
            {
                FileName = command.GetText("INI_FileName"),
                SectionName = command.GetText("INI_SectionName"),
                KeyName = command.GetText("INI_KeyName"),
                Data = command.GetText("INI_Data"),
                OtherSettingName = command.GetText("INI_CONFIG"),
                SettingName = command.GetText("INI_CONFIG"),
                SettingUserDefines = IniSettingUserDefinesExtractFromCommandElement(command)
            };

            return options;
        }

        /// <summary>
        /// Chooses the key for both name properties by XMLIsCompacted, matching the tag the writer
        /// picked from IsCompacted.
        /// </summary>
        public XmlConfigSetting XmlConfigSettingExtractFromCommandElement(ProfileCommandElement command)
        {
            var options = new XmlConfigSetting
            {
                FilePath = command.GetText("XMLFilePath"),
                Data = command.GetText("XMLData"),
                IsCompacted = "1" == command.GetText("XMLIsCompacted"),
                OtherSettingName = "1" == command.GetText("XMLIsCompacted")
                    ? command.GetText("COMPACT_XML_CONFIG")
                    : command.GetText("XML_CONFIG"),
                SettingName = "1" == command.GetText("XMLIsCompacted")
                    ? command.GetText("COMPACT_XML_CONFIG")
                    : command.GetText("XML_CONFIG"),
                SettingUserDefines = new UserDefines()
            };
            return options;
        }

        /// <summary>
        /// Rebuilds the connection fields and the transfer list from the keys written by
        /// FtpClientSettingAddToCommandElement. The first file comes from the unsuffixed keys and
        /// is always added, so the list has one entry with empty parts even when no source file was
        /// stored.
        /// </summary>
        public FtpClientSetting FtpClientSettingExtractFromCommandElement(ProfileCommandElement command)
        {
            // Splits the source at the last backslash. When there is no backslash, the folder is
            // empty, as in the loop below.
            var fileNameString = command.GetText("FTPClient_SourceFile");
            // For an empty source, filePos is set to 0 and both parts are set to empty explicitly.
            // For "C:\data\a.txt", LastIndexOf gives 7, so FileName is "a.txt" and the folder is
            // "C:\data", without its trailing backslash. A source with no backslash gives -1, so
            // the whole text becomes the file name.
            var filePos = string.IsNullOrEmpty(fileNameString)
                ? 0
                : command.GetText("FTPClient_SourceFile").LastIndexOf('\\');
            var file = new FtpClientFilePath
            {
                FileName = string.IsNullOrEmpty(fileNameString)
                    ? string.Empty
                    : fileNameString.Substring(filePos + 1),
                SourceFolderPath = string.IsNullOrEmpty(fileNameString) || filePos < 0
                    ? string.Empty
                    : fileNameString.Substring(0, filePos),
                DestinationFolderPath = command.GetText("FTPClient_DestinationFile")
            };
            var options = new FtpClientSetting
            {
                HostName = command.GetText("FTPClient_HostName"),
                Port = Utility.StringAsInt(command.GetText("FTPClient_Port")),
                UserName = command.GetText("FTPClient_UserName"),
                Password = command.GetText("Password"),
                SourceFilePath = command.GetText("FTPClient_SourceFilePath"),
                DestinationFolderPath = command.GetText("FTPClient_DestinationFolderPath"),
                TransferFile = new List<FtpClientFilePath>(),
                UseSFTP = "1" == command.GetText("FTPClient_UseSFTP"),
                OtherSettingName = command.GetText("FTPCLIENT"),
                SettingName = command.GetText("FTPCLIENT"),
                SettingUserDefines = FtpClientSettingUserDefinesExtractFromCommandElement(command)
            };
            // Reads the suffixed keys in order and stops at the first absent or empty source, so a
            // gap ends the list: if SourceFile3 is empty, SourceFile4 is never read.
            var fileList = new List<FtpClientFilePath> {file};
            var filenameNumber = 1;
            while (true)
            {
                // The counter is incremented before the lookup, so the first key tried is
                // FTPClient_SourceFile2, matching the writer's numbering.
                filenameNumber++;
                if (string.IsNullOrEmpty(command.GetText("FTPClient_SourceFile" + filenameNumber)))
                    break;
                fileNameString = command.GetText("FTPClient_SourceFile" + filenameNumber);
                filePos = fileNameString.LastIndexOf('\\');
                file = new FtpClientFilePath
                {
                    FileName = string.IsNullOrEmpty(fileNameString)
                        ? string.Empty
                        : fileNameString.Substring(filePos + 1),
                    SourceFolderPath = filePos < 0
                        ? string.Empty
                        : fileNameString.Substring(0, filePos),
                    DestinationFolderPath = command.GetText("FTPClient_DestinationFile" + filenameNumber)
                };
                fileList.Add(file);
            }
            // Replaces the empty list set in the initializer with the collected files, exposed as
            // IEnumerable through AsEnumerable.
            options.TransferFile = fileList.AsEnumerable();
            return options;
        }

        /// <summary>
        /// Casts the stored integer back to RadioType and takes OtherSettingName from the element's
        /// own Name rather than from a keyed item. SettingName is not assigned here.
        /// </summary>
        public RadioControlSetting RadioControlSettingExtractFromCommandElement(ProfileCommandElement command)
        {
            var options = new RadioControlSetting
            {
                TypeRadio = (RadioType) Utility.StringAsInt(command.GetText("RadioType")),
                RadioAction = Utility.StringAsInt(command.GetText("Action")),
                OtherSettingName = command.Name,
                SettingUserDefines = new UserDefines()
            };
            return options;
        }

        /// <summary>
        /// Reads each flag with GetIsUserDefined under the key the writer uses for that field, so
        /// renaming a key on one side loses the flag. The APN, FTP Android and MobiControl Android
        /// extractors also call this reader.
        /// </summary>
        public MobiControlSettingUserDefines MobiControlSettingUserDefinesExtractFromCommandElement(
            ProfileCommandElement command)
        {
            var userDefines = new MobiControlSettingUserDefines
            {
                DeviceNameUserDefine = command.GetIsUserDefined("DeviceName"),
                SiteNameUserDefine = command.GetIsUserDefined("SiteName"),
                ServerAddressUserDefine = command.GetIsUserDefined("ServerAddress"),
                StableStorageUserDefine = command.GetIsUserDefined("StableStorage")
            };
            return userDefines;
        }

        /// <summary>
        /// Reads the four INI flags under the same keys IniSettingAddToCommandElement writes.
        /// </summary>
        public IniSettingUserDefines IniSettingUserDefinesExtractFromCommandElement(ProfileCommandElement command)
        {
            var userDefines = new IniSettingUserDefines
            {
                FileNameUserDefine = command.GetIsUserDefined("INI_FileName"),
                SectionNameUserDefine = command.GetIsUserDefined("INI_SectionName"),
                KeyNameUserDefine = command.GetIsUserDefined("INI_KeyName"),
                DataUserDefine = command.GetIsUserDefined("INI_Data")
            };
            return userDefines;
        }

        /// <summary>
        /// Reads the single REG_Data flag that RegistrySettingAddToCommandElement can set.
        /// </summary>
        public RegistrySettingUserDefines RegistrySettingUserDefinesExtractFromCommandElement(
            ProfileCommandElement command)
        {
            var userDefines = new RegistrySettingUserDefines
            {
                RegistryDataUserDefine = command.GetIsUserDefined("REG_Data")
            };
            return userDefines;
        }

        /// <summary>
        /// Reads the source and destination flags from the first file's keys, FTPClient_SourceFile
        /// and FTPClient_DestinationFile, not from the folder-path keys. The writer sets both kinds
        /// of key from the same two flags.
        /// </summary>
        public FtpClientSettingUserDefines FtpClientSettingUserDefinesExtractFromCommandElement(
            ProfileCommandElement command)
        {
            var userDefines = new FtpClientSettingUserDefines
            {
                HostNameUserDefine = command.GetIsUserDefined("FTPClient_HostName"),
                PortUserDefine = command.GetIsUserDefined("FTPClient_Port"),
                UserNameUserDefine = command.GetIsUserDefined("FTPClient_UserName"),
                PasswordUserDefine = command.GetIsUserDefined("Password"),
                SourceFilePathUserDefine = command.GetIsUserDefined("FTPClient_SourceFile"),
                DestinationFolderPathUserDefine = command.GetIsUserDefined("FTPClient_DestinationFile")
            };
            return userDefines;
        }
    }
}
