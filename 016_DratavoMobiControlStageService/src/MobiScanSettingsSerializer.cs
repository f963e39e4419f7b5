/*
 * Turns a list of MobiScan settings into one text of backtick-quoted `Key=`value`;` entries, and
 * parses such a text back. Two static tables are filled once in the static constructor: one maps
 * each setting type to the serializer that packs it, the other to its numeric command code.
 * Serialize picks the serializer by the setting's exact runtime type. It writes five numbered
 * entries per setting (name, command, data, user certificate, server certificate), grouped by
 * kind. Deserialize reads those entries back by position, maps each command code back to a type,
 * and hands the data to that type's serializer. MsZeroConfigProfileSerializer packs and unpacks
 * one zero-config Wi-Fi profile, with WiFiProfilesProvider doing the command numbering and
 * compression.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Android;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Contracts.Data.ZeroConfig;
using Dratavo.MobiControlStage.Contracts.Operations;
using Dratavo.MobiControlStage.Service.Android;
using Dratavo.MobiControlStage.Service.Internal;

namespace Dratavo.MobiControlStage.Service
{
    /// <summary>
    /// Serializer for Mobiscan settings.
    /// </summary>
	public class MobiScanSettingsSerializer : IMobiScanSettingsSerializer
    {
        // MobiScan 3.x Windows CE settings serializer dictionary
        private static readonly IDictionary<Type, IMsSettingSerializer> MsSettingsSerializer;
        
        // Setting Type vs. Command index
        public static readonly IDictionary<Type, int> MobiScanSettingCommandIndex;

        /// <summary>
        /// Runs once, before the first use of the class. A type round-trips only if it appears in
        /// both tables: Serialize needs only MsSettingsSerializer, but Deserialize first needs the
        /// code in MobiScanSettingCommandIndex to find the type, and then the serializer for that
        /// type.
        /// </summary>
        static MobiScanSettingsSerializer()
        {
            // Keyed by exact Type, because lookups use GetType(). A subclass of a listed setting
            // type is therefore not found and is rejected by Serialize.
            MsSettingsSerializer = new Dictionary<Type, IMsSettingSerializer>
                {
                    // MobiScan 3.x Windows CE wireless networking settings serializer
                    { typeof(ZeroConfigProfile), new MsZeroConfigProfileSerializer() },
                    { typeof(SummitWiFiProfile), new SummitWiFiProfileSerializer() },
                    { typeof(FusionWiFiProfile), new FusionWiFiProfileSerializer() },
                    { typeof(DsaWiFiProfile), new DsaWiFiProfileSerializer() },
                    { typeof(IntermecFunkWiFiProfile), new IntermecFunkWiFiProfileSerializers() },
                    { typeof(FusionOptions), new FusionOptionSerializer() },
                    { typeof(FusionPasswordConfig), new FusionPasswordConfigSerializer() },
                    // MobiScan 3.x Windows CE networking settings serializer                    
                    { typeof(StaticIpSetting), new StaticIpSettingSerializer() },
                    { typeof(IntermecFunkRadioSetting), new IntermecFunkRadioSettingSerializer() },
                    // MobiScan 3.x Windows CE system settings serializer
                    { typeof(MobiControlSetting), new MobiControlSettingSerializer() },
                    { typeof(ApnProfile), new ApnProfileSerializer() },
                    { typeof(IniSetting), new IniSettingSerializer() },
                    { typeof(UrlSetting), new UrlSettingSerializer() },
                    { typeof(MobiControlScriptSetting),	new MobiControlScriptSettingSerializer() },
                    { typeof(RegistrySetting), new RegistrySettingSerializer() },
                    { typeof(TimeDateSetting), new TimeDateSettingSerializer() },
					{ typeof(XmlConfigSetting), new XmlConfigSettingSerializer() },
                    { typeof(RadioControlSetting), new RadioControlSettingSerializer() },
                    { typeof(DensoBhtWiFiProfile), new DensoBhtWiFiProfileSerializer() },
                    { typeof(EWirelessProfile), new EWirelessProfileSerializer() },
                    // MobiScan 3.x Windows CE content settings serializer
                    { typeof(FtpClientSetting), new FtpClientSettingSerializer() },
                    // MobiScan 3.x Android
                    { typeof(AndroidWiFiProfile), new AndroidWiFiProfileSerializer() },
                    { typeof(MobiControlSettingsAndroid), new MobiControlSettingsAndroidSerializer() },
                    { typeof(ApnSettingsAndroid), new ApnSettingsAndroidSerializer() },
                    { typeof(FtpSettingsAndroid), new FtpSettingsAndroidSerializer() },
                    { typeof(WiFi802DSettingsAndroid), new WiFi802DSettingsAndroidSerializer() },
                    { typeof(TimeSyncSettingsAndroid), new TimeSyncSettingsAndroidSerializer() },
                    { typeof(DateSettingAndroid), new DateSettingAndroidSerializer() },
                };

            // Every code in this table is distinct, so the value match in Deserialize finds at
            // most one type. Code 32 is absent; Deserialize maps it to TimeSyncSettingsAndroid (31
            // + 1).
            MobiScanSettingCommandIndex = new Dictionary<Type, int>
                {
                    { typeof(FusionOptions), 16 },
                    // Wireless networking settings commands
                    { typeof(ZeroConfigProfile), 3 },
                    { typeof(SummitWiFiProfile), 5 },
                    { typeof(FusionWiFiProfile), 15 },
                    { typeof(DsaWiFiProfile), 18 },
                    { typeof(IntermecFunkWiFiProfile), 20 },
                    { typeof(FusionPasswordConfig), 17 },
                    // Networking settings commands
                    { typeof(StaticIpSetting), 19 },
                    { typeof(IntermecFunkRadioSetting), 21 },
                    // System settings commands
                    { typeof(ApnProfile), 9 },
                    { typeof(MobiControlSetting), 0 },
                    { typeof(RegistrySetting), 1 },
                    { typeof(IniSetting), 2 },
                    { typeof(UrlSetting), 11 },
                    { typeof(MobiControlScriptSetting), 8 },
                    { typeof(TimeDateSetting), 23 },
                    { typeof(XmlConfigSetting), 4 },
                    { typeof(RadioControlSetting), 14 },
                    { typeof(DensoBhtWiFiProfile), 24 },
                    { typeof(EWirelessProfile), 25 },
                    // Content settings commands
                    { typeof(FtpClientSetting), 22 },
                    // MobiScan 3.x Android commands
                    { typeof(AndroidWiFiProfile), 26 },
                    { typeof(MobiControlSettingsAndroid), 27 },
                    { typeof(ApnSettingsAndroid), 28 },
                    { typeof(FtpSettingsAndroid), 29 },
                    { typeof(WiFi802DSettingsAndroid), 30 },
                    { typeof(TimeSyncSettingsAndroid), 31 },
                    { typeof(DateSettingAndroid), 33 },
                };
        }

        /// <summary>
        /// Serialize the specified settings into data string.
        /// </summary>
        /// <param name="settings">The mobiScan settings to be serialized.</param>
        /// <param name="encryptionType">Encrypt type of resulting string.</param>
        /// <param name="password">Password used for encryption.</param>
        /// <returns>The resulting data string.</returns>
        public string Serialize(IEnumerable<MobiScanSetting> settings, ProfileEncryptType encryptionType, string password)
        {
            // Each string collects one kind of entry across all settings. They are joined only at
            // the end, so every entry of one kind sits together in the output.
            string cmd = "";
            string profileNameCmd = "";
            string commandCodeCmd = "";
            string userCertCmd = "";
            string serverCertCmd = "";
            // Incremented before first use, so entry keys are numbered from 1. Deserialize
            // computes its key prefixes with that same numbering.
            int index = 0;
            foreach (MobiScanSetting profile in settings)
            {
                string dataString = "";
                index++;

                // The check uses the exact runtime type. A type that is not listed ends in the
                // general Exception below, and the whole call fails with no partial result.
                if (MsSettingsSerializer.ContainsKey(profile.GetType()))
                {
                    try
                    {
                        #region Get command string
                        // Each branch decides which profile properties fill that setting's
                        // UserCert and ServerCert entries. Every branch writes both entries, so
                        // the five groups always hold the same number of entries, which
                        // Deserialize relies on to split them by position.
                        if (profile is FusionWiFiProfile)
                        {
                            var fusionProfile = profile as FusionWiFiProfile;
                            // For the first setting with a user certificate named "A", this
                            // appends UserCert1=`A`;. The name is put in the text as given, with
                            // no escaping.
                            userCertCmd = userCertCmd + "UserCert" + index.ToString(System.Globalization.CultureInfo.InvariantCulture) + "=`" + fusionProfile.UserCertificateFriendlyName + "`;";
                            serverCertCmd = serverCertCmd + "ServerCert" + index.ToString(System.Globalization.CultureInfo.InvariantCulture) + "=`" + fusionProfile.ServerCertificateFriendlyName + "`;";
                            if (fusionProfile.UserCertificateFriendlyName.Length > 0 || fusionProfile.ServerCertificateFriendlyName.Length > 0)
                            {
                                // The names go into static WiFiProfilesProvider fields, which are
                                // shared by all callers, and stay there only for the inner
                                // Serialize call below. When both names are empty, the fields are
                                // left as they were.
                                WiFiProfilesProvider.UserCertName = fusionProfile.UserCertificateFriendlyName;
                                WiFiProfilesProvider.ServerCertName = fusionProfile.ServerCertificateFriendlyName;
                            }
                            dataString = MsSettingsSerializer[profile.GetType()].Serialize(fusionProfile);
                            // The shared names are reset to "" after packing, so the next profile
                            // does not pick up this profile's certificates.
                            if (WiFiProfilesProvider.UserCertName.Length > 0 || WiFiProfilesProvider.ServerCertName.Length > 0)
                            {
                                WiFiProfilesProvider.UserCertName = "";
                                WiFiProfilesProvider.ServerCertName = "";
                            }
                        }
                        else if (profile is SummitWiFiProfile)
                        {
                            var summitProfile = profile as SummitWiFiProfile;
                            userCertCmd = userCertCmd + "UserCert" + index.ToString(System.Globalization.CultureInfo.InvariantCulture) + "=`" + summitProfile.PacFileName + "`;";
                            serverCertCmd = serverCertCmd + "ServerCert" + index.ToString(System.Globalization.CultureInfo.InvariantCulture) + "=`" + summitProfile.ServerCertFileName + "`;";
                            dataString = MsSettingsSerializer[profile.GetType()].Serialize(summitProfile);
                        }
                        else if (profile is DsaWiFiProfile)
                        {
                            var dsaProfile = profile as DsaWiFiProfile;
                            userCertCmd = userCertCmd + "UserCert" + index.ToString(System.Globalization.CultureInfo.InvariantCulture) + "=`" + dsaProfile.ClientCert + "`;";
                            // DSA profiles carry only a client certificate, so the server entry is
                            // written empty but still present, keeping the group sizes equal.
                            serverCertCmd = serverCertCmd + "ServerCert" + index.ToString(System.Globalization.CultureInfo.InvariantCulture) + "=``;";
                            dataString = MsSettingsSerializer[profile.GetType()].Serialize(dsaProfile);
                        }
                        else if (profile is IntermecFunkWiFiProfile)
                        {
                            var funkProfile = profile as IntermecFunkWiFiProfile;
                            userCertCmd = userCertCmd + "UserCert" + index.ToString(System.Globalization.CultureInfo.InvariantCulture) + "=``;";
                            serverCertCmd = serverCertCmd + "ServerCert" + index.ToString(System.Globalization.CultureInfo.InvariantCulture) + "=`" + funkProfile.RootCAName + "`;";
                            dataString = MsSettingsSerializer[profile.GetType()].Serialize(funkProfile);
                        }
                        else if (profile is DensoBhtWiFiProfile)
                        {
                            var densoBhtProfile = profile as DensoBhtWiFiProfile;
                            userCertCmd = userCertCmd + "UserCert" + index.ToString(System.Globalization.CultureInfo.InvariantCulture) + "=`" + densoBhtProfile.ClientCertificateId + "`;";
                            serverCertCmd = serverCertCmd + "ServerCert" + index.ToString(System.Globalization.CultureInfo.InvariantCulture) + "=``;";
                            // The as-cast yields null when the user defines are of another type,
                            // so the profile's SettingUserDefines becomes null in that case. This
                            // changes the caller's object.
                            densoBhtProfile.SettingUserDefines = (UserDefines)(profile.SettingUserDefines as DensoBhtWiFiUserDefines);
                            dataString = MsSettingsSerializer[profile.GetType()].Serialize(densoBhtProfile);
                        }
                        else if (profile is EWirelessProfile)
                        {
                            var eWirelessProfile = profile as EWirelessProfile;
                            userCertCmd = userCertCmd + "UserCert" + index.ToString(System.Globalization.CultureInfo.InvariantCulture) + "=`" + eWirelessProfile.ClientCert + "`;";
                            serverCertCmd = serverCertCmd + "ServerCert" + index.ToString(System.Globalization.CultureInfo.InvariantCulture) + "=``;";
                            dataString = MsSettingsSerializer[profile.GetType()].Serialize(eWirelessProfile);
                        }
                        else if (profile is AndroidWiFiProfile)
                        {
                            AndroidWiFiProfile androidWiFiProfile = profile as AndroidWiFiProfile;
                            userCertCmd = userCertCmd + "UserCert" + index.ToString(System.Globalization.CultureInfo.InvariantCulture) + "=`" + androidWiFiProfile.ClientCertFileName + "`;";
                            serverCertCmd = serverCertCmd + "ServerCert" + index.ToString(System.Globalization.CultureInfo.InvariantCulture) + "=`" + androidWiFiProfile.ServerCertFileName + "`;";
                            // The name travels in the ServerCert entry. It is swapped for the
                            // placeholder only while the profile is serialized and then given back,
                            // so the caller's object keeps it.
                            var serverCertFileName = androidWiFiProfile.ServerCertFileName;
                            androidWiFiProfile.ServerCertFileName = WiFiProfilesProvider.ServerCertPlaceHolder;
                            dataString = MsSettingsSerializer[profile.GetType()].Serialize(androidWiFiProfile);
                            androidWiFiProfile.ServerCertFileName = serverCertFileName;
                        }
                        else
                        {
                            // Types without certificates still get empty UserCert and ServerCert
                            // entries, so the numbering of later settings stays aligned.
                            userCertCmd = userCertCmd + "UserCert" + index.ToString(System.Globalization.CultureInfo.InvariantCulture) + "=``;";
                            serverCertCmd = serverCertCmd + "ServerCert" + index.ToString(System.Globalization.CultureInfo.InvariantCulture) + "=``;";
                            dataString = MsSettingsSerializer[profile.GetType()].Serialize(profile);
                        }
                        // The Command entry holds the first two characters of the packed data,
                        // which are that setting's command code. Packed data shorter than two
                        // characters throws ArgumentOutOfRangeException here. That exception is
                        // not wrapped by the handler below.
                        commandCodeCmd = commandCodeCmd + "Command" + index.ToString(System.Globalization.CultureInfo.InvariantCulture) + "=`" + dataString.Substring(0, 2) + "`;";
                        profileNameCmd = profileNameCmd + "ProfileName" + index.ToString(System.Globalization.CultureInfo.InvariantCulture) + "=`" + profile.SettingName + "`;";
                        #endregion
                        // The packed data already begins with its command code, and Deserialize
                        // passes it on unchanged to the inner deserializer.
                        cmd = cmd + "ProfileData" + index.ToString(System.Globalization.CultureInfo.InvariantCulture) + "=`" + dataString + "`;";
                    }
                    catch (SerializationException ex)
                    {
                        // Only SerializationException is rewrapped with the setting's name. Other
                        // exceptions from the inner serializer pass up unchanged.
                        throw new SerializationException("MobiScan Setting '" + profile.SettingName + "' was not serialized with message: " + ex.Message);
                    }
                }
                else
                {
                    throw new Exception("MobiScan Setting '" + profile.SettingName + "' was not serialized due to the given type " + profile.GetType().FullName + "is not in dictionary.");
                }
            }
            // The groups come out in the order names, commands, data, user certificates, server
            // certificates. With two settings, the text starts
            // ProfileName1=`..`;ProfileName2=`..`;Command1=`..`;Command2=`..`;. Deserialize reads
            // the groups in exactly this order.
            return profileNameCmd + commandCodeCmd + cmd + userCertCmd + serverCertCmd;
        }

        /// <summary>
        /// Deserialize the given text into list of MobiScanSetting.
        /// </summary>
        /// <param name="text">The contents of the file.</param>
        /// <param name="encryptionType">Whether the text is encrypted.</param>
        /// <param name="password">The password used for encryption.</param>
        /// <param name="compression">Compression option. 0: no compression. 1: Compressed by the method used in MobiScan 3.x. 2: Compressed by the method used in MobiScan 4.x. </param>
        /// <returns>The resulting list of MobiScanSetting.</returns>
        public IEnumerable<MobiScanSetting> Deserialize(string text, ProfileEncryptType encryptionType, string password, int compression)
        {
            string[] charSeparators = { "`;" };
            // Splitting on the closing "`;" leaves each piece as a key, an opening backtick and a
            // value. Because the text ends with "`;", the last piece is an empty string.
            string[] cmdData = text.Split(charSeparators, StringSplitOptions.None);
            // For n settings the split gives 5n + 1 pieces, so (5n + 1 − 1) / 5 = n. With two
            // settings, 11 pieces give 2. Empty text splits into one piece, which gives 0 and an
            // empty result list.
            var settingCount = (cmdData.Length - 1) / 5;
            var settings = new List<MobiScanSetting>(settingCount);
            var dataStringList = new List<string>(settingCount);
            var userCertNameList = new List<string>(settingCount);
            var serverCertNameList = new List<string>(settingCount);
            var dataStringLengthList = new List<int>(settingCount);
            var profileNameList = new List<string>(settingCount);
            var commandCodeList = new List<int>(settingCount);
            var index = 0;

            #region Retrieve command string from string List
            // Group k starts at piece k × settingCount, so i + k × settingCount is setting i's
            // entry of kind k. For two settings, setting 0 reads pieces 0, 2, 4, 6 and 8.
            for (var i = 0; i < settingCount; i++)
            {
                // Only the length of the key prefix is used to strip it; keys are numbered from 1,
                // as Serialize writes them. An entry no longer than the prefix yields "00", which
                // is the code of MobiControlSetting.
                var commandCode = Utility.StringAsInt(cmdData[i + settingCount].Length > ("Command" + (i + 1).ToString(System.Globalization.CultureInfo.InvariantCulture) + "=\'").Length ? cmdData[i + settingCount].Substring(("Command" + (i + 1).ToString(System.Globalization.CultureInfo.InvariantCulture) + "=\'").Length) : "00");
                // With prefix "ProfileData1='" (14 characters), the piece "ProfileData1=`05xyz"
                // gives "05xyz". A piece no longer than the prefix gives "".
                var data = cmdData[i + 2 * settingCount].Length > ("ProfileData" + (i + 1).ToString(System.Globalization.CultureInfo.InvariantCulture) + "=\'").Length ? cmdData[i + 2 * settingCount].Substring(("ProfileData" + (i + 1).ToString(System.Globalization.CultureInfo.InvariantCulture) + "=\'").Length) : "";
                // Missing or empty certificate entries become "". This leaves the placeholder
                // replacement below with nothing to put in.
                var userCertFileName = cmdData[i + 3 * settingCount].Length > ("UserCert" + (i + 1).ToString(System.Globalization.CultureInfo.InvariantCulture) + "=\'").Length ? cmdData[i + 3 * settingCount].Substring(("UserCert" + (i + 1).ToString(System.Globalization.CultureInfo.InvariantCulture) + "=\'").Length) : "";
                var serverCertFileName = cmdData[i + 4 * settingCount].Length > ("ServerCert" + (i + 1).ToString(System.Globalization.CultureInfo.InvariantCulture) + "=\'").Length ? cmdData[i + 4 * settingCount].Substring(("ServerCert" + (i + 1).ToString(System.Globalization.CultureInfo.InvariantCulture) + "=\'").Length) : "";

                commandCodeList.Add(commandCode);
                dataStringList.Add(data);
                userCertNameList.Add(userCertFileName);
                serverCertNameList.Add(serverCertFileName);
                dataStringLengthList.Add(data.Length);
                // An empty name is stored as "". Further down, that keeps the name the inner
                // deserializer chose.
                profileNameList.Add(cmdData[i].Length > ("ProfileName" + (i + 1).ToString(System.Globalization.CultureInfo.InvariantCulture) + "=\'").Length ? cmdData[i].Substring(("ProfileName" + (i + 1).ToString(System.Globalization.CultureInfo.InvariantCulture) + "=\'").Length) : "");
            }
            #endregion

            // The same counter indexes all the parallel lists in the loop. It advances only after
            // a setting is added, and any failure throws, so it stays aligned with dataStringList.
            index = 0;
            foreach (string dataString in dataStringList)
            {
                var dataStr = dataString;
                Type type;
                try
                {
                    // FirstOrDefault yields null when the code is in neither table. The lookup in
                    // MsSettingsSerializer below then throws ArgumentNullException, which the
                    // SerializationException handler does not catch. A time sync setting without a
                    // time zone is packed under the command after its own, as its NTP command.
                    type = MobiScanSettingCommandIndex.Where(pair => pair.Value == commandCodeList[index] || pair.Key == typeof(TimeSyncSettingsAndroid) && pair.Value + 1 == commandCodeList[index]).Select(pair => pair.Key).FirstOrDefault();
                    // Placeholders written during packing are swapped for that setting's
                    // certificate names. For an Android profile, Serialize put
                    // ServerCertPlaceHolder in the data and the real name in ServerCert, so this
                    // step puts the real name back.
                    dataStr = dataStr.Replace(WiFiProfilesProvider.UserCertPlaceHolder, userCertNameList[index]);
                    dataStr = dataStr.Replace(WiFiProfilesProvider.ServerCertPlaceHolder, serverCertNameList[index]);
                }
                catch (Exception ex) // needed a way to catch general exception with minimal change to code.
                {
                    // Any failure while matching the code or swapping placeholders is rewrapped as
                    // a general Exception that quotes the data string.
                    throw new Exception("Failed to retrieve command from data \'" + dataStr + "\' with message: " + ex.Message);
                }
                try
                {
                    // The stored data already begins with its two-digit command code and base-95
                    // length, as Serialize wrote it: the form the inner deserializer reads.
                    MobiScanSetting setting = MsSettingsSerializer[type].Deserialize(dataStr);
                    // An empty stored name leaves the name produced by the inner deserializer in
                    // place.
                    if ("" != profileNameList[index])
                    {
                        setting.SettingName = profileNameList[index];
                    }
                    index++;
                    try
                    {
                        settings.Add(setting);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Failed to add profile \'" + setting.SettingName + "\' into the profile list with message: " + ex.Message);
                    }

                }
                catch (SerializationException ex)
                {
                    // Only SerializationException from the inner deserializer is rewrapped. An
                    // unknown code, which throws ArgumentNullException at the lookup, passes up
                    // unchanged.
                    throw new SerializationException("Data string \'" + dataStr + "\' was not deserialized with message: " + ex.Message);
                }
            }
            // Settings are returned in the order of their numbered entries in the text.
            return settings;
        }
    }

    /// <summary>
    /// Serializer for MobiScan 3.x Zero config wifi profile.
    /// </summary>
    public class MsZeroConfigProfileSerializer : IMsSettingSerializer
    {
        /// <summary>
        /// Serializes the supplied MobiScan setting.
        /// </summary>
        /// <param name="profile">The MobiScan setting to be serialized.</param>
        /// <returns>The serialized string.</returns>
        public string Serialize(MobiScanSetting profile)
        {
            // The as-cast yields null for any other setting type. In that case nothing is packed
            // and the method returns "".
            var wiFiProfile = profile as ZeroConfigProfile;
            string dataCmd = "";
            WiFiProfilesProvider wiFiProfilesProvider = new WiFiProfilesProvider();

            // Only an exactly empty name is replaced, and the replacement is written onto the
            // caller's profile. A null name is left as it is.
            if (string.Empty == profile.SettingName && wiFiProfile != null)
            {
                profile.SettingName = wiFiProfile.WiFiProfileName;
            }

            if (wiFiProfile != null)
            {
                // The copy carries "" instead of null strings and a fresh ZeroConfigUserDefines
                // instead of null. Apart from the name set above, the caller's profile is not
                // changed.
                var wiFiProfileClone = new ZeroConfigProfile
                {
                    NetworkName = string.IsNullOrEmpty(wiFiProfile.NetworkName) ? "" : wiFiProfile.NetworkName,
                    AdHoc = wiFiProfile.AdHoc,
                    Ieee8021X = wiFiProfile.Ieee8021X,
                    Encryption = wiFiProfile.Encryption,
                    Authentication = wiFiProfile.Authentication,
                    NetworkKey = string.IsNullOrEmpty(wiFiProfile.NetworkKey) ? "" : wiFiProfile.NetworkKey,
                    EapType = wiFiProfile.EapType,
                    AutoKey = wiFiProfile.AutoKey,
                    KeyIndex = wiFiProfile.KeyIndex,
                    EnableRadio = wiFiProfile.EnableRadio,
                    SettingName = string.IsNullOrEmpty(wiFiProfile.SettingName) ? profile.SettingName : wiFiProfile.SettingName,
                    SettingUserDefines = wiFiProfile.SettingUserDefines ?? new ZeroConfigUserDefines(),
                    WaitForConnection = wiFiProfile.WaitForConnection,
                    WiFiProfileName = string.IsNullOrEmpty(wiFiProfile.WiFiProfileName) ? "" : wiFiProfile.WiFiProfileName
                };
                // The original user defines go to the builder as a separate argument. They are
                // null when absent or of another type, even though the clone always carries some.
                var wiFiUserDefines = profile.SettingUserDefines == null ? null : profile.SettingUserDefines as ZeroConfigUserDefines;

                // A new provider is made for each call. The caller's WebSerializeFlag is copied
                // onto it before building, so the build below sees that flag.
                wiFiProfilesProvider.WebSerializeFlag = wiFiProfile.WebSerializeFlag;

                ProfileCommandElement zeroConfig = wiFiProfilesProvider.ZeroConfigAddToCommandElement(wiFiProfileClone, wiFiUserDefines);
                // The command number comes from WiFiProfilesProvider.WiFiCommandIndex, not from
                // MobiScanSettingCommandIndex. The same key is used again when decompressing in
                // Deserialize.
                int i = WiFiProfilesProvider.WiFiCommandIndex[typeof(ZeroConfigProfile)];
                // GetPackedCommand appends to dataCmd through ref, and the result is returned as
                // is. Serialize then reads its first two characters as the command code.
                wiFiProfilesProvider.GetPackedCommand(zeroConfig.DataList, ref dataCmd, i, zeroConfig.UserDefinedList);
            }
            return dataCmd;
        }

        /// <summary>
        /// Deserializes the supplied string into a MobiScan setting.
        /// </summary>
        /// <param name="text">The string to be deserialized.</param>
        /// <returns>The deserialized MobiScan setting.</returns>
        public MobiScanSetting Deserialize(string text)
        {
            // Drops the two-character command code at the front of the data.
            text = text.Substring(2);
            // A header whose first eight characters contain both "<#" and "#>" is eight characters
            // long; otherwise it is two. Text shorter than eight characters after the code throws
            // ArgumentOutOfRangeException here.
            if (text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
            {
                text = text.Substring(8);
            }
            else
            {
                text = text.Substring(2);//WinCE Settings
            }

            // Decompression is keyed by the same WiFiCommandIndex entry that Serialize used for
            // packing.
            text = WiFiProfilesProvider.DeCompressData(text, WiFiProfilesProvider.WiFiCommandIndex[typeof(ZeroConfigProfile)]);

            MobiScanSetting settings = new MobiScanSetting
            {
                SettingName = "",
                SettingUserDefines = new UserDefines()
            };
            var wiFiProfile = new ZeroConfigProfile()
            {
                NetworkName = "",
                NetworkKey = "",
                WiFiProfileName = ""
            };
            // Splits on "~" unless it is preceded by an odd run of "^". For example, "a^~b~c"
            // gives "a^~b" and "c", while "a^^~b" gives "a^^" and "b". Escape characters stay in
            // the pieces.
            string[] para = Regex.Split(text, @"(?<!((^|[^\^])(\^{2})*\^))\~");
            int index = 0;
            var wiFiUserDefines = new ZeroConfigUserDefines
            {
                NetworkNameUserDefine = false,
                NetworkKeyUserDefine = false
            };

            // The fields are read by position in a fixed order: name, ad hoc, 802.1X, encryption,
            // authentication, key, EAP type, wait for connection, radio. Fewer than nine pieces
            // throws IndexOutOfRangeException.
            ProfileElement element = Utility.RetrieveTypeValueFromData(para[index]);
            // A field whose type is "user" marks that value as user-defined rather than fixed.
            wiFiUserDefines.NetworkNameUserDefine = ("user" == element.Type);
            wiFiProfile.NetworkName = element.Value;

            index++;
            element = Utility.RetrieveTypeValueFromData(para[index]);
            wiFiProfile.AdHoc = Utility.StringAsInt(element.Value);

            index++;
            element = Utility.RetrieveTypeValueFromData(para[index]);
            wiFiProfile.Ieee8021X = Utility.StringAsInt(element.Value);

            index++;
            element = Utility.RetrieveTypeValueFromData(para[index]);
            wiFiProfile.Encryption = (WzcEncrypt)Utility.StringAsInt(element.Value);

            index++;
            element = Utility.RetrieveTypeValueFromData(para[index]);
            wiFiProfile.Authentication = (WzcAuth)Utility.StringAsInt(element.Value);

            index++;
            element = Utility.RetrieveTypeValueFromData(para[index]);
            wiFiUserDefines.NetworkKeyUserDefine = ("user" == element.Type);
            // The value "auto" sets AutoKey to 1 with key index 0 and an empty key. Any other
            // value is read as "index/key".
            wiFiProfile.AutoKey = element.Value.Equals("auto") ? 1 : 0;
            if (wiFiProfile.AutoKey == 0)
            {
                try
                {
                    // Key indexes are stored one-based in the text. "2/abcde" gives KeyIndex 1.
                    // With no "/", Substring(0, −1) throws and the catch sets the index to 0.
                    wiFiProfile.KeyIndex = Utility.StringAsInt(element.Value.Substring(0, element.Value.IndexOf('/'))) - 1;
                }
                catch
                {
                    wiFiProfile.KeyIndex = 0;
                }
                // Takes the text after the first "/". With no "/", IndexOf returns -1 and the
                // whole value is kept. The "0x" the writer puts before a WEP key of 10 or 26
                // characters is dropped.
                wiFiProfile.NetworkKey = element.Value.Substring(element.Value.IndexOf('/') + 1);
                if (WzcEncrypt.WEP == wiFiProfile.Encryption && wiFiProfile.NetworkKey.StartsWith("0x") && (12 == wiFiProfile.NetworkKey.Length || 28 == wiFiProfile.NetworkKey.Length))
                {
                    wiFiProfile.NetworkKey = wiFiProfile.NetworkKey.Substring(2);
                }
            }
            else
            {
                wiFiProfile.KeyIndex = 0;
                wiFiProfile.NetworkKey = "";
            }

            index++;
            element = Utility.RetrieveTypeValueFromData(para[index]);
            wiFiProfile.EapType = (WzcEap)Utility.StringAsInt(element.Value);

            index++;
            element = Utility.RetrieveTypeValueFromData(para[index]);
            wiFiProfile.WaitForConnection = Utility.StringAsInt(element.Value);

            index++;
            element = Utility.RetrieveTypeValueFromData(para[index]);
            wiFiProfile.EnableRadio = Utility.StringAsInt(element.Value);

            // The parsed profile replaces the placeholder result built earlier. Its user defines
            // become the flags read above.
            settings = wiFiProfile;
            settings.SettingUserDefines = wiFiUserDefines;

            return settings;
        }
    }
}
