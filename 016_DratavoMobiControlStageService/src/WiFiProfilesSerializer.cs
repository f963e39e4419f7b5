/*
 * Converts a list of WiFi profiles to and from one text block of numbered key=`value`; entries.
 * Each profile is handed to a per-type serializer, chosen by its exact runtime type from the table
 * below. Serialize splits each per-type result into a command code and a data part. It moves
 * certificate names out into their own entries, leaves placeholders in the data, and writes six
 * groups of entries, one entry per profile in each group. Deserialize finds entries by position
 * only and maps each command code to a type through WiFiProfilesProvider.WiFiCommandIndex. It then
 * rebuilds the per-type string from code, length and data, with the certificate names put back.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Operations;
using Dratavo.MobiControlStage.Service.Internal;

namespace Dratavo.MobiControlStage.Service
{
    public class WiFiProfilesSerializer : IWiFiProfilesSerializer
    {
        /// <summary>
        /// Keyed by exact runtime type. Serialize looks up profile.GetType(), so a subclass of a
        /// listed type is not found and is rejected. Deserialize uses the type found for a command
        /// code as the key, so any type that must be read back needs an entry here as well as in
        /// WiFiCommandIndex.
        /// </summary>
        private static readonly IDictionary<System.Type, IMsSettingSerializer> WiFiSerializer = new Dictionary<System.Type, IMsSettingSerializer>
        {
            {typeof (FusionOptions), new FusionOptionSerializer()},
            {typeof (ZeroConfigProfile), new MsZeroConfigProfileSerializer()},
            {typeof (SummitWiFiProfile), new SummitWiFiProfileSerializer()},
            {typeof (FusionWiFiProfile), new FusionWiFiProfileSerializer()},
            {typeof (DsaWiFiProfile), new DsaWiFiProfileSerializer()},
            {typeof (IntermecFunkWiFiProfile), new IntermecFunkWiFiProfileSerializers()},
            {typeof (FusionPasswordConfig), new FusionPasswordConfigSerializer()},
            {typeof (IntermecFunkRadioSetting), new IntermecFunkRadioSettingSerializer()},
            {typeof(StaticIpSetting), new StaticIpSettingSerializer()},
            {typeof(ApnProfile), new ApnProfileSerializer()},
            {typeof(DensoBhtWiFiProfile), new DensoBhtWiFiProfileSerializer()},
            {typeof(EWirelessProfile), new EWirelessProfileSerializer()}
        };

        /// <summary>
        /// Writes every entry of one group before starting the next: ProfileName, Command,
        /// ProfileData, UserCert, ServerCert, then Version, each numbered from 1. For two profiles
        /// named A and B the text starts ProfileName1=`A`;ProfileName2=`B`;Command1=`..`;. An empty
        /// sequence gives an empty string. Every profile adds exactly one entry to each group, and
        /// Deserialize depends on that to find entries by offset.
        /// </summary>
        public string Serialize(IEnumerable<WiFiProfile> profiles)
        {
            var wifiProfileNames = string.Empty;
            var commandCodes = string.Empty;
            var profileData = string.Empty;
            var certificateUser = string.Empty;
            var certificateServer = string.Empty;
            var certificateSetVersion = string.Empty;
            // counter is the 1-based entry number that all six groups share for the current
            // profile.
            var counter = 0;

            string text;

            foreach (var profile in profiles)
            {
                counter++;
                // A registered type always ends at the continue below; an unregistered one falls
                // through to the throw after this block.
                if (WiFiSerializer.ContainsKey(profile.GetType()))
                {
                    try
                    {
                        string data;
                        if (profile is FusionWiFiProfile)
                        {
                            var profileTemp = profile as FusionWiFiProfile;
                            // The caller's certificate names are replaced by placeholders only
                            // while the profile is serialized, and are put back afterwards.
                            var userCertName = profileTemp.UserCertificateFriendlyName;
                            var serverCertName = profileTemp.ServerCertificateFriendlyName;
                            // Names are written between backquotes without escaping. A name
                            // containing `; would therefore split into extra elements in
                            // Deserialize and shift every later position it reads.
                            certificateUser += "UserCert" + counter.ToString(CultureInfo.InvariantCulture) + "=`" +
                                               profileTemp.UserCertificateFriendlyName + "`;";
                            certificateServer += "ServerCert" + counter.ToString(CultureInfo.InvariantCulture) + "=`" +
                                                 profileTemp.ServerCertificateFriendlyName + "`;";
                            profileTemp.UserCertificateFriendlyName = WiFiProfilesProvider.UserCertPlaceHolder;
                            profileTemp.ServerCertificateFriendlyName = WiFiProfilesProvider.ServerCertPlaceHolder;
                            // WebSerializeFlag is set on the caller's own object and stays true
                            // after the call returns.
                            profileTemp.WebSerializeFlag = true;
                            // The per-type serializer sees only the placeholders. Deserialize
                            // swaps them back for the UserCert and ServerCert entries written
                            // above under the same counter.
                            data = WiFiSerializer[profile.GetType()].Serialize(profileTemp);
                            profileTemp.UserCertificateFriendlyName = userCertName;
                            profileTemp.ServerCertificateFriendlyName = serverCertName;
                        }
                        else if (profile is SummitWiFiProfile)
                        {
                            // For Summit profiles the PAC file name takes the UserCert slot and
                            // the server certificate file name takes the ServerCert slot.
                            var profileTemp = profile as SummitWiFiProfile;
                            var userCertName = profileTemp.PacFileName;
                            var serverCertName = profileTemp.ServerCertFileName;
                            certificateUser += "UserCert" + counter.ToString(CultureInfo.InvariantCulture) + "=`" +
                                               profileTemp.PacFileName + "`;";
                            certificateServer += "ServerCert" + counter.ToString(CultureInfo.InvariantCulture) + "=`" +
                                                 profileTemp.ServerCertFileName + "`;";
                            profileTemp.PacFileName = WiFiProfilesProvider.UserCertPlaceHolder;
                            profileTemp.ServerCertFileName = WiFiProfilesProvider.ServerCertPlaceHolder;
                            data = WiFiSerializer[profile.GetType()].Serialize(profileTemp);
                            profileTemp.PacFileName = userCertName;
                            profileTemp.ServerCertFileName = serverCertName;
                        }
                        else if (profile is DsaWiFiProfile)
                        {
                            var profileTemp = profile as DsaWiFiProfile;
                            var userCertName = profileTemp.ClientCert;
                            certificateUser += "UserCert" + counter.ToString(CultureInfo.InvariantCulture) + "=`" +
                                               profileTemp.ClientCert + "`;";
                            // A type with only one certificate still writes an empty entry in the
                            // other group, so both certificate groups keep one entry per profile.
                            certificateServer += "ServerCert" + counter.ToString(CultureInfo.InvariantCulture) + "=``;";
                            profileTemp.ClientCert = WiFiProfilesProvider.UserCertPlaceHolder;
                            data = WiFiSerializer[profile.GetType()].Serialize(profileTemp);
                            profileTemp.ClientCert = userCertName;
                        }
                        else if (profile is IntermecFunkWiFiProfile)
                        {
                            var profileTemp = profile as IntermecFunkWiFiProfile;
                            var serverCertName = profileTemp.RootCAName;
                            certificateUser += "UserCert" + counter.ToString(CultureInfo.InvariantCulture) + "=``;";
                            certificateServer += "ServerCert" + counter.ToString(CultureInfo.InvariantCulture) + "=`" +
                                                 profileTemp.RootCAName + "`;";
                            // This profile type carries only a root CA name, so it fills the
                            // ServerCert slot while UserCert stays empty.
                            profileTemp.RootCAName = WiFiProfilesProvider.ServerCertPlaceHolder;
                            data = WiFiSerializer[profile.GetType()].Serialize(profileTemp);
                            profileTemp.RootCAName = serverCertName;
                        }
                        else if (profile is DensoBhtWiFiProfile)
                        {
                            var profileTemp = profile as DensoBhtWiFiProfile;
                            var userCertName = profileTemp.ClientCertificateId;
                            certificateUser += "UserCert" + counter.ToString(CultureInfo.InvariantCulture) + "=`" +
                                               profileTemp.ClientCertificateId + "`;";
                            certificateServer += "ServerCert" + counter.ToString(CultureInfo.InvariantCulture) + "=``;";
                            profileTemp.ClientCertificateId = WiFiProfilesProvider.UserCertPlaceHolder;
                            data = WiFiSerializer[profile.GetType()].Serialize(profileTemp);
                            profileTemp.ClientCertificateId = userCertName;
                        }
                        else
                        {
                            // Profiles without certificate fields get empty entries in both
                            // certificate groups.
                            certificateUser += "UserCert" + counter.ToString(CultureInfo.InvariantCulture) + "=``;";
                            certificateServer += "ServerCert" + counter.ToString(CultureInfo.InvariantCulture) + "=``;";
                            //For zeroconfigure, must keep the hex end so that static Ip can be imported to AP.
                            if (profile is ZeroConfigProfile)
                            {
                                var profileTemp = profile as ZeroConfigProfile;
                                profileTemp.WebSerializeFlag = true;
                            }
                            data = WiFiSerializer[profile.GetType()].Serialize(profile);
                        }
                        // The serialized string is split by position. Characters 0-1 become the
                        // Command entry and everything from index 4 on becomes ProfileData.
                        // Characters 2-3 are not stored; Deserialize rebuilds that part from the
                        // data length with WiFiProfilesProvider.ConvertToBase95. A result shorter
                        // than four characters makes Substring throw.
                        profileData += "ProfileData" + counter.ToString(CultureInfo.InvariantCulture) + "=`" +
                                       data.Substring(4) + "`;";
                        commandCodes += "Command" + counter.ToString(CultureInfo.InvariantCulture) + "=`" +
                                        data.Substring(0, 2) + "`;";
                        wifiProfileNames += "ProfileName" + counter.ToString(CultureInfo.InvariantCulture) + "=`" +
                                            profile.WiFiProfileName + "`;";
                        // Every profile written here is marked version 2. Deserialize treats a
                        // missing Version group as version 1.
                        certificateSetVersion += "Version" + counter.ToString(CultureInfo.InvariantCulture) + "=`" +
                                                 2 + "`;";
                        continue;
                    }
                    catch (SerializationException e)
                    {
                        // Only SerializationException is rewrapped with the profile name added.
                        // Other exceptions from the per-type serializers pass through unchanged.
                        throw new SerializationException("WiFi Profile '" + profile.WiFiProfileName +
                                                         "' was not serialized with message: " + e.Message);
                    }
                }
                throw new System.Exception("WiFi Profile '" + profile.WiFiProfileName +
                                           "' was not serialized due to the given type " + profile.GetType().FullName +
                                           "is not in dictionary.");
            }
            {
                // The group order here fixes the offsets Deserialize reads: names at i, commands
                // at i+count, data at i+2*count, user certificates at i+3*count, server
                // certificates at i+4*count and versions at i+5*count.
                text = wifiProfileNames + commandCodes + profileData + certificateUser + certificateServer +
                       certificateSetVersion;
                return text;
            }
        }

        /// <summary>
        /// Reads the layout written by Serialize; n is the number of Command entries, as the text
        /// has six groups (five in older text without the Version group).
        /// </summary>
        public IEnumerable<WiFiProfile> Deserialize(string text)
        {
            // Splitting on the closing `; leaves the key and its opening =` at the start of each
            // element, plus one trailing empty element after the last entry. Six groups for count
            // profiles therefore give 6*count+1 elements.
            var lines = text.Split(new[] {"`;"}, System.StringSplitOptions.None);
            // The number of profiles is taken from the Command group alone. Every other group must
            // hold the same number of entries in the same order.
            var count = lines.Count(line => line.StartsWith("Command", System.StringComparison.Ordinal));
            var profiles = new List<WiFiProfile>(count);
            var profileData = new List<string>(count);
            var certificateUser = new List<string>(count);
            var certificateServer = new List<string>(count);
            var dataLength = new List<int>(count);
            var wifiProfileNames = new List<string>(count);
            var commandCodeList = new List<int>(count);
            var versionList = new List<int>(count);

            for (var i = 0; i < count; i++)
            {
                // Entry i of group g is at lines[i + g*count]; its key is never compared, only
                // skipped by length. Example: with count 3, the Command entry of the second
                // profile (i = 1) is lines[4], and GetLengthOfKey gives 10, so Command2=`07 yields
                // 07. An entry with no value falls back to parsing 00.
                var commandCode = lines[i + count].Length > GetLengthOfKey("Command", i)
                    ? Utility.StringAsInt(lines[i + count].Substring(GetLengthOfKey("Command", i)))
                    : Utility.StringAsInt("00");
                var data = lines[i + 2*count].Length > GetLengthOfKey("ProfileData", i)
                    ? lines[i + 2*count].Substring(GetLengthOfKey("ProfileData", i))
                    : string.Empty;
                var userCertFriendlyName = lines[i + 3*count].Length > GetLengthOfKey("UserCert", i)
                    ? lines[i + 3*count].Substring(GetLengthOfKey("UserCert", i))
                    : string.Empty;
                var serverCertFriendlyName = lines[i + 4*count].Length > GetLengthOfKey("ServerCert", i)
                    ? lines[i + 4*count].Substring(GetLengthOfKey("ServerCert", i))
                    : string.Empty;
                var profileVersion = 1;
                // Older text without the Version group has 5*count+1 elements. This test then
                // passes only for i = 0, and that element is the trailing empty string, which
                // falls back to 1, so every profile gets version 1.
                if (i + 5*count < lines.Length)
                {
                    profileVersion = Utility.StringAsInt(lines[i + 5*count].Length > GetLengthOfKey("Version", i)
                        ? lines[i + 5*count].Substring(GetLengthOfKey("Version", i))
                        : "1");
                }

                commandCodeList.Add(commandCode);
                profileData.Add(data);
                certificateUser.Add(userCertFriendlyName);
                certificateServer.Add(serverCertFriendlyName);
                versionList.Add(profileVersion);
                // The length is taken from the stored data before the certificate placeholders are
                // replaced, so it matches the text as Serialize wrote it.
                dataLength.Add(data.Length);
                wifiProfileNames.Add(lines[i].Length > GetLengthOfKey("ProfileName", i) ? lines[i].Substring(GetLengthOfKey("ProfileName", i)) : string.Empty);
            }
            // counter indexes the parallel lists built above and advances once per profile.
            var counter = 0;
            foreach (var profileDataString in profileData)
            {
                var tempProfileDataString = profileDataString;
                System.Type serializer;

                try
                {
                    // Picks the first type whose command index equals this code. If no type
                    // matches, serializer is null and the WiFiSerializer lookup below throws on
                    // the null key.
                    serializer = WiFiProfilesProvider.WiFiCommandIndex
                        .Where(pair => pair.Value == commandCodeList[counter]).Select(pair => pair.Key).FirstOrDefault();
                    // Placeholders are replaced by the names recorded under the same number. For
                    // types that wrote empty certificate entries, a placeholder is replaced by an
                    // empty string.
                    tempProfileDataString = tempProfileDataString.Replace(WiFiProfilesProvider.UserCertPlaceHolder,
                        certificateUser[counter]);
                    tempProfileDataString = tempProfileDataString.Replace(WiFiProfilesProvider.ServerCertPlaceHolder,
                        certificateServer[counter]);
                }
                catch (System.Exception ex)
                {
                    throw new System.Exception("Failed to retrieve command from data '" + tempProfileDataString +
                                               "' with message: " + ex.Message);
                }

                MobiScanSetting wifiProfile;
                try
                {
                    var dataLengthStr = WiFiProfilesProvider.ConvertToBase95(dataLength[counter]);

                    // The per-type input is rebuilt as a two-digit command code, the encoded
                    // length, then the data; code 5 becomes 05 and 12 stays 12. Only the Fusion
                    // and ZeroConfig command codes also get the version number appended.
                    if (WiFiProfilesProvider.WiFiCommandIndex[typeof(FusionWiFiProfile)] ==
                        commandCodeList[counter] ||
                        WiFiProfilesProvider.WiFiCommandIndex[typeof(ZeroConfigProfile)] ==
                        commandCodeList[counter])
                    {
                        wifiProfile =
                            WiFiSerializer[serializer].Deserialize((commandCodeList[counter] < 10
                                                                        ? "0" +
                                                                          commandCodeList[counter].ToString(
                                                                              CultureInfo.InvariantCulture)
                                                                        : commandCodeList[counter].ToString(
                                                                            CultureInfo.InvariantCulture)) +
                                                                   dataLengthStr +
                                                                   tempProfileDataString +
                                                                   versionList[counter]);
                    }
                    else
                    {
                        wifiProfile =
                            WiFiSerializer[serializer].Deserialize((commandCodeList[counter] < 10
                                                                        ? "0" +
                                                                          commandCodeList[counter].ToString(
                                                                              CultureInfo.InvariantCulture)
                                                                        : commandCodeList[counter].ToString(
                                                                            CultureInfo.InvariantCulture)) +
                                                                   dataLengthStr +
                                                                   tempProfileDataString);
                    }
                }
                catch (SerializationException e)
                {
                    throw new SerializationException("Data string '" + tempProfileDataString + "' was not deserialized with message: " + e.Message);
                }

                // A non-empty ProfileName entry overrides whatever name the per-type serializer
                // produced.
                if (string.Empty != wifiProfileNames[counter])
                {
                    wifiProfile.SettingName = wifiProfileNames[counter];
                }
                counter++;
                var profileTemp = wifiProfile as WiFiProfile;
                //if wifi profile name is null or empty
                if (profileTemp != null && string.IsNullOrEmpty(profileTemp.WiFiProfileName))
                {
                    profileTemp.WiFiProfileName = wifiProfile.SettingName;
                }
                try
                {
                    profiles.Add(profileTemp);
                }
                catch (System.Exception ex)
                {
                    throw new System.Exception("Failed to add profile '" + wifiProfile.SettingName + "' into the profile list with message: " + ex.Message);
                }
            }

            return profiles;
        }

        /// <summary>
        /// Returns the length of the prefix Key&lt;n&gt;=` for a zero-based index, where n = count
        /// + 1 and the 2 counts the = and the backquote. For Command at count 9 the prefix is
        /// Command10=`, so the result is 7 + 2 + 2 = 11.
        /// </summary>
        private int GetLengthOfKey(string keyName, int count)
        {
            return keyName.Length + (count + 1).ToString(CultureInfo.InvariantCulture).Length + 2;
        }
    }
}
