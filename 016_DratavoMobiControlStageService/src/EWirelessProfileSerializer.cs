/*
 * Converts an EWirelessProfile to and from a compact text command. Serialize normalizes a copy and
 * packs it through WiFiProfilesProvider under the index registered for EWirelessProfile.
 * Deserialize strips the same header as the DSA serializer, decompresses the text with that index
 * and reads '~'-separated tokens in one fixed order. It reads exactly ten tokens, whatever the
 * authentication type: extra tokens are ignored and fewer make it throw IndexOutOfRangeException.
 */
using System;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.EWireless;
using Dratavo.MobiControlStage.Service.Internal;

namespace Dratavo.MobiControlStage.Service
{
    public class EWirelessProfileSerializer : IMsSettingSerializer
    {
        /// <summary>
        /// Returns "" for anything that is not an EWirelessProfile. Before packing, an empty
        /// SettingName on the caller's own object is filled from WiFiProfileName.
        /// </summary>
        public string Serialize(MobiScanSetting profile)
        {
            var length = "";
            EWirelessProfile d = profile as EWirelessProfile;
            var provider = new WiFiProfilesProvider();
            if (string.Empty == profile.SettingName && d != null)
            {
                profile.SettingName = d.WiFiProfileName;
            }
            if (d != null)
            {
                // Only NetworkName, Ssid, NetworkKey, Psk, WiFiProfileName and ProfileName are
                // changed from null to "". Anonymous, Identity, Password and ClientCert are passed
                // through as they are. A missing WepKey becomes one with key index 1 and four
                // empty keys.
                var ewirelessProfile = new EWirelessProfile
                {
                    NetworkName = string.IsNullOrEmpty(d.NetworkName) ? "" : d.NetworkName,
                    Ssid = string.IsNullOrEmpty(d.Ssid) ? "" : d.Ssid,
                    Ieee8021X = d.Ieee8021X,
                    Encryption = d.Encryption,
                    Authentication = d.Authentication,
                    NetworkKey = string.IsNullOrEmpty(d.NetworkKey) ? "" : d.NetworkKey,
                    EapType = d.EapType,
                    AutoKey = d.AutoKey,
                    WepKey = d.WepKey ?? new EWirelessWepKey { KeyIndex = 1, Key1 = "", Key2 = "", Key3 = "", Key4 = "" },
                    KeyIndex = d.KeyIndex,
                    Psk = string.IsNullOrEmpty(d.Psk) ? "" : d.Psk,
                    Anonymous = d.Anonymous,
                    Identity = d.Identity,
                    Password = d.Password,
                    AutomaticProvidedKey = d.AutomaticProvidedKey,
                    ClientCert = d.ClientCert,
                    ValidateServer = d.ValidateServer,
                    EnableRadio = d.EnableRadio,
                    HiddenNetwork = d.HiddenNetwork,
                    SettingName = string.IsNullOrEmpty(d.SettingName) ? profile.SettingName : d.SettingName,
                    SettingUserDefines = d.SettingUserDefines ?? new Contracts.Data.MobiScanConfig.UserDefine.EWirelessUserDefines(),
                    WaitForConnection = d.WaitForConnection,
                    WiFiProfileName = string.IsNullOrEmpty(d.WiFiProfileName) ? "" : d.WiFiProfileName,
                    ProfileName = string.IsNullOrEmpty(d.ProfileName) ? "" : d.ProfileName
                };
                // The flags come from the caller's profile and are null when they are not
                // EWirelessUserDefines.
                var userDefines = profile.SettingUserDefines == null ? null : profile.SettingUserDefines as Contracts.Data.MobiScanConfig.UserDefine.EWirelessUserDefines;

                var cmdElement = provider.EWirelessAddToCommandElement(ewirelessProfile, userDefines);
                var cmdIndex = WiFiProfilesProvider.WiFiCommandIndex[typeof(EWirelessProfile)];
                provider.GetPackedCommand(cmdElement.DataList, ref length, cmdIndex, cmdElement.UserDefinedList);
            }
            return length;
        }

        /// <summary>
        /// Skips two characters, then either an eight-character block holding "&lt;#" and "#&gt;"
        /// or two more characters. Text shorter than ten characters throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public MobiScanSetting Deserialize(string text)
        {
            text = text.Substring(2);
            if (text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
            {
                text = text.Substring(8);
            }
            else
            {
                text = text.Substring(2);
            }

            text = WiFiProfilesProvider.DeCompressData(text, WiFiProfilesProvider.WiFiCommandIndex[typeof(EWirelessProfile)]);
            var retMobiScanSetting = new MobiScanSetting { SettingName = "", SettingUserDefines = new Contracts.Data.MobiScanConfig.UserDefine.UserDefines() };

            // These three start as "" so they are not null in the result; WiFiProfileName is not
            // read from the tokens and stays empty.
            var retEWirelessProfile = new EWirelessProfile
            {
                NetworkName = "",
                NetworkKey = "",
                WiFiProfileName = ""
            };
            // Layout by index: 0 network name, 1 SSID type, 2 SSID, 3 encryption, 4
            // authentication, 5 network key, 6 EAP type, 7 hidden, 8 wait, 9 radio.
            var arrSplitLength = text.Split(new[] { '~' });

            var arrNum = 0;
            // Only the network name and key flags are ever set.
            var retUserDefines = new Contracts.Data.MobiScanConfig.UserDefine.EWirelessUserDefines();
            retUserDefines.NetworkNameUserDefine = false;
            retUserDefines.NetworkKeyUserDefine = false;

            // Network Name 
            var retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
            retUserDefines.NetworkNameUserDefine = ("user" == retObj.Type);
            retEWirelessProfile.NetworkName = retObj.Value;
            arrNum++;

            // SSID type 
            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
            retEWirelessProfile.AdHoc = Utility.StringAsInt(retObj.Value);
            arrNum++;

            // SSID 
            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
            retEWirelessProfile.Ssid = retObj.Value;
            arrNum++;

            // Encryption WEP KeyType 
            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
            retEWirelessProfile.Encryption = (EWirelessEncrypt)Utility.StringAsInt(retObj.Value);
            arrNum++;

            // Authentication 
            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
            retEWirelessProfile.Authentication = (EWirelessAuth)Utility.StringAsInt(retObj.Value);
            arrNum++;

            // Network Key  
            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
            retUserDefines.NetworkKeyUserDefine = ("user" == retObj.Type);
            // The exact value "auto" means an automatically provided key, which sets AutoKey 1,
            // KeyIndex 0 and an empty NetworkKey. Any other value is read as "N/key", where N is a
            // one-based index.
            retEWirelessProfile.AutoKey = retObj.Value.Equals("auto") ? 1 : 0;
            if (retEWirelessProfile.AutoKey == 0)
            {
                try
                {
                    // Converts the one-based index to a zero-based one: "2/abc" gives KeyIndex 1.
                    // With no '/', IndexOf returns -1, Substring throws, and the catch sets
                    // KeyIndex to 0.
                    retEWirelessProfile.KeyIndex = Utility.StringAsInt(retObj.Value.Substring(0, retObj.Value.IndexOf('/'))) - 1;
                }
                catch
                {
                    retEWirelessProfile.KeyIndex = 0;
                }
                // With no '/', IndexOf plus one is 0, so the whole value becomes the key; "2/abc"
                // gives "abc".
                retEWirelessProfile.NetworkKey = retObj.Value.Substring(retObj.Value.IndexOf('/') + 1);
            }
            else
            {
                retEWirelessProfile.KeyIndex = 0;
                retEWirelessProfile.NetworkKey = "";
            }
            arrNum++;

            // EAP type 
            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
            retEWirelessProfile.EapType = (EWirelessEap)Utility.StringAsInt(retObj.Value);
            arrNum++;
            
            // Hidden  Network 
            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
            // Only the exact string "1" marks the network as hidden; anything else gives false.
            retEWirelessProfile.HiddenNetwork = ("1" == retObj.Value);
            arrNum++;

            // Wait for Connect 
            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
            retEWirelessProfile.WaitForConnection = Utility.StringAsInt(retObj.Value);
            arrNum++;

            // Wifi Profile  
            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
            // The last token is read without advancing the cursor, since nothing follows it.
            retEWirelessProfile.EnableRadio = Utility.StringAsInt(retObj.Value);

            retMobiScanSetting = retEWirelessProfile; 
            retMobiScanSetting.SettingUserDefines = retUserDefines;
            return retMobiScanSetting;
        }
    }
}
