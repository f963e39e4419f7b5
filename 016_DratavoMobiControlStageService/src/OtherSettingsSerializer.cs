/*
 * Turns a list of other settings into one text of backtick-delimited key/value entries, and turns
 * that text back into settings. Serialize asks the per-type serializer in SettingSerializer for
 * each setting's packed string. It writes all ProfileNameN entries first, then all CommandN
 * entries, then all ProfileDataN entries, each as key=`value`;. Deserialize depends on that
 * grouping: it splits on "`;" and takes a third of the pieces for each group. It then rebuilds
 * each packed string from the command code, a base-95 length of the data and the data itself. It
 * passes that string to the serializer found by reverse lookup in
 * OtherSettingsProvider.OtherSettingCommandIndex.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Android;
using Dratavo.MobiControlStage.Contracts.Operations;
using Dratavo.MobiControlStage.Service.Android;
using Dratavo.MobiControlStage.Service.Internal;

namespace Dratavo.MobiControlStage.Service
{
    public class OtherSettingsSerializer : IOtherSettingsSerializer
    {
        /// <summary>
        /// Keyed by exact runtime type, because lookups use GetType(); a subclass or an unlisted
        /// type such as StaticIpSetting makes the indexer throw KeyNotFoundException.
        /// </summary>
        private static readonly IDictionary<Type, IMsSettingSerializer> SettingSerializer =
            new Dictionary<Type, IMsSettingSerializer>
        {
            {typeof (MobiControlSetting), new MobiControlSettingSerializer()},
            {typeof (RegistrySetting), new RegistrySettingSerializer()},
            {typeof (IniSetting), new IniSettingSerializer()},
            {typeof (UrlSetting), new UrlSettingSerializer()},
            {typeof (MobiControlScriptSetting), new MobiControlScriptSettingSerializer()},
            {typeof (TimeDateSetting), new TimeDateSettingSerializer()},
            {typeof (XmlConfigSetting) , new XmlConfigSettingSerializer()},
            {typeof (RadioControlSetting), new RadioControlSettingSerializer()},
            { typeof(MobiControlSettingsAndroid), new MobiControlSettingsAndroidSerializer()},
            { typeof(ApnSettingsAndroid), new ApnSettingsAndroidSerializer()},
        };

        public string Serialize(IEnumerable<OtherSetting> settings)
        {
            var passString = string.Empty;
            var nameString = string.Empty;
            var commandString = string.Empty;
            var counter = 0;
            foreach (var msSetting in settings)
            {
                // Keys are numbered from 1, so the second setting yields ProfileName2, Command2
                // and ProfileData2.
                counter++;
                var dataString = string.Empty;
                try
                {
                    dataString += SettingSerializer[msSetting.GetType()].Serialize(msSetting);
                }
                catch (SerializationException ex)
                {
                    // Only SerializationException is rewrapped to add the setting name; any other
                    // exception, such as a missing serializer, passes through unchanged.
                    throw new SerializationException("Other Setting '" + msSetting.OtherSettingName +
                                                     "' was not serialized with message: " + ex.Message);
                }

                // The first four characters of the packed string are dropped here, and the first
                // two of them are kept below as the command. Deserialize regenerates this prefix
                // from the command and ConvertToBase95 of the data length. A packed string shorter
                // than four characters makes Substring throw.
                passString += "ProfileData" + counter.ToString(CultureInfo.InvariantCulture) + "=`" +
                              dataString.Substring(4) +
                              "`;";


                commandString += "Command" + counter.ToString(CultureInfo.InvariantCulture) + "=`" +
                                 dataString.Substring(0, 2) +
                                 "`;";


                nameString += "ProfileName" + counter.ToString(CultureInfo.InvariantCulture) + "=`" + msSetting.OtherSettingName + "`;";
            }
            // Names, then commands, then data: Deserialize finds each group by position, so this
            // order must not change.
            return (nameString + commandString + passString);
        }

        public IEnumerable<OtherSetting> Deserialize(string text)
        {
            // With n settings the text ends in "`;", so splitting gives 3n pieces plus one empty
            // tail; for two settings that is 7 pieces, and number = (7 - 1) / 3 = 2.
            var strData = text.Split(new[] { "`;" }, StringSplitOptions.None);
            var number = (strData.Length - 1) / 3;
            var msSettings = new List<OtherSetting>(number);
            var dataList = new List<string>(number);
            var dataLength = new List<int>(number);
            var nameList = new List<string>(number);
            var commandCodeList = new List<int>(number);

            // Piece i is the name, piece i + number is the command and piece i + 2*number is the
            // data. Each prefix is the key, then the digits of i + 1, then the two characters
            // "=`"; for example "ProfileName1=`" is 11 + 1 + 2 = 14 characters. A piece no longer
            // than its prefix yields command "00", empty data or an empty name.
            for (var i = 0; i < number; i++)
            {
                var commandCode =
                    Utility.StringAsInt(strData[i + number].Length >
                                        "Command".Length + (i + 1).ToString(CultureInfo.InvariantCulture).Length + 2
                        ? strData[i + number].Substring("Command".Length + (i + 1).ToString(CultureInfo.InvariantCulture).Length + 2)
                        : "00");
                var data = strData[i + 2 * number].Length >
                           "ProfileData".Length + (i + 1).ToString(CultureInfo.InvariantCulture).Length + 2
                    ? strData[i + 2*number].Substring("ProfileData".Length + (i + 1).ToString(CultureInfo.InvariantCulture).Length + 2)
                    : "";
                var name = strData[i].Length > "ProfileName".Length + (i + 1).ToString(CultureInfo.InvariantCulture).Length + 2
                    ? strData[i].Substring("ProfileName".Length + (i + 1).ToString(CultureInfo.InvariantCulture).Length + 2)
                    : "";
                commandCodeList.Add(commandCode);
                dataList.Add(data);
                dataLength.Add(data.Length);
                nameList.Add(name);
            }

            // counter indexes the parallel lists built above and advances once per data entry.
            var counter = 0;
            foreach (var data in dataList)
            {
                Type command;

                try
                {                

                    // Reverse lookup from numeric code to setting type. When nothing matches,
                    // FirstOrDefault gives null, and indexing SettingSerializer with null throws
                    // ArgumentNullException, which the SerializationException handler below does
                    // not catch.
                    command = OtherSettingsProvider.OtherSettingCommandIndex.Where(
                        pair => pair.Value == commandCodeList[counter]).Select(pair =>
                        {
                            return pair.Key;
                        }).FirstOrDefault();
                }
                catch (Exception e)
                {
                    throw new Exception("Failed to retrieve command from data '" + data + "' with message: " + e.Message);

                }

                MobiScanSetting msSetting;
                try
                {
                    // The serializer gets the same shape Serialize produced: a two-digit command
                    // (7 becomes "07"), then a base-95 length code, then the data.
                    var dataLengthCode = WiFiProfilesProvider.ConvertToBase95(dataLength[counter]);
                    msSetting = SettingSerializer[command].Deserialize(
                            (commandCodeList[counter] < 10 ? "0" + commandCodeList[counter].ToString(CultureInfo.InvariantCulture) : commandCodeList[counter].ToString(CultureInfo.InvariantCulture)) +
                            dataLengthCode + data);
                }
                catch (SerializationException ex)
                {
                    throw new SerializationException("Data string '" + data + "' was not deserialized with message: " +
                                                     ex.Message);
                }
                // A non-empty ProfileName overrides the name the serializer produced, and an empty
                // OtherSettingName then falls back to SettingName.
                if ("" != nameList[counter])
                    msSetting.SettingName = nameList[counter];
                counter++;
                var otherSetting = msSetting as OtherSetting;
                if (null != otherSetting && string.IsNullOrEmpty(otherSetting.OtherSettingName))
                    otherSetting.OtherSettingName = msSetting.SettingName;
                try
                {
                    msSettings.Add(otherSetting);
                }
                catch (Exception ex)
                {
                    throw new Exception("Failed to add setting '" + msSetting.SettingName +
                                        "' into the profile list with message: " + ex.Message);
                }
            }
            return msSettings;
        }
    }
}
