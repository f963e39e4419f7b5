/*
 * Converts a TiWifiProfile to and from a packed text form through WiFiProfilesProvider, as one
 * IMsSettingSerializer implementation. Serialize copies the profile's fields into a new
 * TiWifiProfile, asks the provider to build a command from it, and packs that command into a
 * string. Deserialize strips a leading header, decompresses the rest and splits it on "~". Both
 * directions use the same WiFiCommandIndex entry for TiWifiProfile, so the packing and
 * decompression use the same key.
 */
using System;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Service.Internal;

namespace Dratavo.MobiControlStage.Service
{
    public class TiWifiProfileSerializer : IMsSettingSerializer
    {
        /// <summary>
        /// Seializes the specified profile data in to CE compatible format
        /// </summary>
        /// <param name="profile"> Profile object</param>
        /// <returns>String containing serialized data</returns>
        public string Serialize(MobiScanSetting profile)
        {
            TiWifiProfile profiledata = profile as TiWifiProfile;
            string output = "";
            // An empty name is replaced, but a null one is not, because the test compares with
            // String.Empty rather than calling IsNullOrEmpty.
            if (String.Empty == profile.SettingName && profiledata != null)
            {//keep setting name same as wifi profile name, if name is not supplied
                profile.SettingName = profiledata.WiFiProfileName;
            }
            if (profiledata != null)
            {
                // The provider gets a separate object with the same field values, and its
                // SettingUserDefines is set to null.
                TiWifiProfile WifiProfileData = new TiWifiProfile()
                {
                    Ssid = profiledata.Ssid,
                    NetworkName = profiledata.NetworkName,
                    SecurityType = profiledata.SecurityType,
                    EncryptionType = profiledata.EncryptionType,
                    Cckm = profiledata.Cckm,
                    PmkCache = profiledata.PmkCache,
                    EapType = profiledata.EapType,
                    WepKey = profiledata.WepKey,
                    KeyIndex = profiledata.KeyIndex,
                    Passphrase = profiledata.Passphrase,
                    AnonymousId = profiledata.AnonymousId,
                    FastReconnect = profiledata.FastReconnect,
                    NoUserPrompt = profiledata.NoUserPrompt,
                    UsePac = profiledata.UsePac,
                    UseAutoPacProv = profiledata.UseAutoPacProv,
                    PacAuthType = profiledata.PacAuthType,
                    PacFileName = profiledata.PacFileName,
                    PostureValidation = profiledata.PostureValidation,
                    ValidateServCert = profiledata.ValidateServCert,
                    ConnectToTheseServ = profiledata.ConnectToTheseServ,
                    ServerCertName = profiledata.ServerCertName,
                    ServerCertData = profiledata.ServerCertData,
                    ServerCertFileName = profiledata.ServerCertFileName,
                    ServerCertKey = profiledata.ServerCertKey,
                    EapAuthType = profiledata.EapAuthType,
                    Username = profiledata.Username,
                    Password = profiledata.Password,
                    UserCredsType = profiledata.UserCredsType,
                    NetworkCredsType = profiledata.NetworkCredsType,
                    SettingName = string.IsNullOrEmpty(profiledata.SettingName) ? profile.SettingName : profiledata.SettingName,
                    WiFiProfileName = profiledata.WiFiProfileName,
                    EnableRadio = profiledata.EnableRadio,
                    WaitForConnection = profiledata.WaitForConnection,
                    SettingUserDefines = null
                };

                var wifi = new WiFiProfilesProvider();

                var profileCommand = wifi.TiWifiAddToCommandElement(WifiProfileData);
                int index = WiFiProfilesProvider.WiFiCommandIndex[typeof(TiWifiProfile)];
                // The packed text is written into output by ref; output stays empty only if the
                // provider writes nothing.
                wifi.GetPackedCommand(profileCommand.DataList, ref output, index, profileCommand.UserDefinedList);
            }

            return output;
        }

        /// <summary>
        /// Deserializes the specified Profile text
        /// </summary>
        /// <param name="text">CE compatible serialized text</param>
        /// <returns>Profile object</returns>
        public MobiScanSetting Deserialize(string text)
        {
            // The text must be at least ten characters long, or the Substring calls throw. Two
            // characters are always dropped first. If the next eight contain both "<#" and "#>",
            // all eight are skipped; otherwise only two more are. For example, "ab<#12#>xy..."
            // keeps text from "xy".
            text = text.Substring(2);
            if (text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
                text = text.Substring(8);
            else
                text = text.Substring(2);

            text = WiFiProfilesProvider.DeCompressData(text, WiFiProfilesProvider.WiFiCommandIndex[typeof(TiWifiProfile)]);
            var wifiprofile = new MobiScanSetting()
            {
                SettingName = "",
                SettingUserDefines = new MobiScanConfig.UserDefine.UserDefines()
            };

            var profileData = wifiprofile as TiWifiProfile;
            // The string fields start as empty strings rather than null.
            profileData = new TiWifiProfile()
            {
                Ssid = "",
                NetworkName = "",
                ConnectToTheseServ = "",
                Passphrase = "",
                Password = "",
                Username = "",
                PacFileName = "",
                AnonymousId = "",
                ServerCertName = "",
                WepKey = "",
                WiFiProfileName = "",
                SettingName = "",
            };

            // StringSplitOptions.None keeps empty entries, so each section keeps its position even
            // when a field between separators is blank.
            var profileSections = text.Split(new string[] { "~" }, StringSplitOptions.None);
            int section = 0;
            var profileElement = Utility.RetrieveTypeValueFromData(profileSections[section]);
            wifiprofile = profileData;
            wifiprofile.SettingUserDefines = null;
            return wifiprofile;
        }
    }
}
