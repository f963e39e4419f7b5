/*
 * Converts an IntermecFunkWiFiProfile to and from a packed, "~"-separated command string through
 * WiFiProfilesProvider, under the command index registered for that type. Serialize passes the
 * profile and its IntermecFunkUserDefines to the provider and packs the field and user-defined
 * lists that come back. Deserialize strips the header, decompresses, and walks the fields with one
 * cursor, so each field's position depends on values read before it. Network type decides whether
 * a channel is present, and security method, association, encryption and credential prompt decide
 * which credential fields follow. A fixed tail of six fields closes every profile.
 */
using System;
using System.Linq;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Service.Internal;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Contracts.Data.Intermec;

namespace Dratavo.MobiControlStage.Service
{
    /// <summary>
    /// serialize and de-serialize IntermecFunkWiFiProfile
    /// </summary>
    public class IntermecFunkWiFiProfileSerializers : IMsSettingSerializer
    {
        /// <summary>
        /// serialize IntermecFunkWiFiProfile to string data
        /// </summary>
        /// <param name="profile">program setting</param>
        /// <returns>Serialized sting</returns>
        public string Serialize(MobiScanSetting profile)
        {
            IntermecFunkWiFiProfile setting = profile as IntermecFunkWiFiProfile;
            string effectiveData = string.Empty;
            var provider = new WiFiProfilesProvider();
            // Only an empty SettingName, not a null one, is replaced by WiFiProfileName, and the
            // caller's object is changed.
            if (string.Empty == profile.SettingName)//for compatibility
            {
                if (setting != null) profile.SettingName = setting.WiFiProfileName;
            }
            // The flags are null when the caller set none or set a user-define type other than
            // IntermecFunkUserDefines.
            var settingUserDefines = profile.SettingUserDefines == null ? null : profile.SettingUserDefines as IntermecFunkUserDefines;
            var result = provider.IntermecFunkAddToCommandElement(setting,settingUserDefines);
            int commandIndex = WiFiProfilesProvider.WiFiCommandIndex[typeof(IntermecFunkWiFiProfile)];
            // Both lists from the provider go to the packer, which writes the packed text into
            // effectiveData through the ref parameter.
            provider.GetPackedCommand(result.DataList, ref effectiveData, commandIndex, result.UserDefinedList);
            return effectiveData;
        }


        /// <summary>
        /// de-serialization input string and inversion to IntermecFunkWiFiProfile
        /// </summary>
        /// <param name="text">input data string</param>
        /// <returns>IntermecFunkWiFiProfile</returns>
        public MobiScanSetting Deserialize(string text)
        {
            // Drops two characters, then either an eight-character block holding both "<#" and
            // "#>" or two more characters.
            text = text.Substring(2);
            if (text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
            {
                text = text.Substring(8);
            }
            else
            {
                text = text.Substring(2);
            }
            // Decompression is keyed by the same command index that Serialize packs with.
            text = WiFiProfilesProvider.DeCompressData(text, WiFiProfilesProvider.WiFiCommandIndex[typeof(IntermecFunkWiFiProfile)]);
            var programSetting = new MobiScanSetting()
            {
                SettingName = string.Empty,
                SettingUserDefines = new UserDefines()
            };
            // Any field that the chosen security branch does not read keeps these defaults: empty
            // strings, and a WEP key index of 1.
            var profile = new IntermecFunkWiFiProfile()
                                        {
                                            ProfileLabel = string.Empty,
                                            Ssid = string.Empty,
                                            WepKey = new FunkWepKey() { KeyIndex=1,Key1=string.Empty,Key2=string.Empty,Key3=string.Empty,Key4=string.Empty} ,
                                            Psk = string.Empty,
                                            UserName = string.Empty,
                                            Password = string.Empty,
                                            AnonymousName = string.Empty,
                                            RootCAName = string.Empty,
                                            Server1CommonName = string.Empty,
                                            Server2CommonName = string.Empty,
                                            SubjectName = string.Empty,
                                            WiFiProfileName = string.Empty
                                        };
            // Unlike the INI format, this is a plain split with no caret escaping, so each "~" in
            // the text starts a new field.
            string[] str = text.Split(new[] { "~" }, StringSplitOptions.None);
            // iCmdPos is the only record of position; every read must advance it, and a skipped
            // optional field must not, or every later field is misread.
            int iCmdPos=0;
            // Flags start false; a field read below sets its flag only when its element Type is
            // "user", and the flags of skipped fields stay false.
            var settingUserDefines = new IntermecFunkUserDefines()
                                        {
                                            ProfileLabelUserDefine = false,
                                            SsidUserDefine=false,
                                            WepKeysUserDefine=false,
                                            PskUserDefine=false,
                                            UserNameUserDefine=false,
                                            PasswordUserDefine=false,
                                            AnonymousNameUserDefine=false,
                                            RootCAUserDefine=false,
                                            Server1CommonNameUserDefine=false,
                                            Server2CommonNameUserDefine=false,
                                            SubjectNameUserDefine=false
                                        };
            // Field 0 is the profile index; like every numeric or boolean field here, it carries
            // no user-defined flag.
            ProfileElement element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
            profile.ProfileIndex = Utility.StringAsInt(element.Value);
            iCmdPos++;
            element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
            settingUserDefines.ProfileLabelUserDefine = "user" == element.Type;
            profile.ProfileLabel = element.Value;
            iCmdPos++;
            element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
            profile.NetworkType = (FunkNetworkMode)Utility.StringAsInt(element.Value);
            iCmdPos++;
            // Only an ad hoc network carries a channel field; in any other mode the next field is
            // the SSID and Channel is left unset.
            if (profile.NetworkType == FunkNetworkMode.Adhoc)
            {
                element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                profile.Channel = Utility.StringAsInt(element.Value);
                iCmdPos++;
            }
            element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
            settingUserDefines.SsidUserDefine = "user" == element.Type;
            profile.Ssid = element.Value;
            iCmdPos++;
            element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
            profile.PowerMode = (FunkPowerMode)Utility.StringAsInt(element.Value);
            iCmdPos++;
            // Without a channel, the security method, association and encryption sit at positions
            // 5 to 7 and choose which block the switch below reads.
            element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
            profile.SecurityMethod = (FunkSecurityMethod)Utility.StringAsInt(element.Value);
            iCmdPos++;
            element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
            profile.Association = (FunkUIAssociation)Utility.StringAsInt(element.Value);
            iCmdPos++;
            element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
            profile.Encryption = (FunkUIEncryption)Utility.StringAsInt(element.Value);
            iCmdPos++;
            // A security method with no case here reads nothing extra and goes straight to the
            // tail fields.
            switch (profile.SecurityMethod)
            {
                case FunkSecurityMethod.None:
                    // With no EAP method, the key fields depend on association and encryption
                    // together; any other pairing, such as Wpa with Aes, reads no key field.
                    switch (profile.Association)
                    {
                        case FunkUIAssociation.OpenSystem:
                        case FunkUIAssociation.SharedKey:
                            // A WEP block is five fields, the key index then four keys; only
                            // Key1's element type sets WepKeysUserDefine, so that one flag stands
                            // for all four keys.
                            if (profile.Encryption == FunkUIEncryption.Wep)
                            {
                                element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                                profile.WepKey.KeyIndex = Utility.StringAsInt(element.Value);
                                iCmdPos++;
                                element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                                settingUserDefines.WepKeysUserDefine = "user" == element.Type;
                                profile.WepKey.Key1 = element.Value;
                                iCmdPos++;
                                element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                                profile.WepKey.Key2 = element.Value;
                                iCmdPos++;
                                element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                                profile.WepKey.Key3 = element.Value;
                                iCmdPos++;
                                element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                                profile.WepKey.Key4 = element.Value;
                                iCmdPos++;
                            }
                            break;
                        // WPA with TKIP and WPA2 with AES each read one pre-shared key into Psk
                        // and share PskUserDefine.
                        case FunkUIAssociation.Wpa:
                            if (FunkUIEncryption.TKIP == profile.Encryption)
                            {
                                element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                                settingUserDefines.PskUserDefine = "user" == element.Type;
                                profile.Psk = element.Value;
                                iCmdPos++;
                            }
                            break;
                        case FunkUIAssociation.Wpa2:
                            if (FunkUIEncryption.Aes == profile.Encryption)
                            {
                                element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                                settingUserDefines.PskUserDefine = "user" == element.Type;
                                profile.Psk = element.Value;
                                iCmdPos++;
                            }
                            break;
                    }
                    break;
                case FunkSecurityMethod.Peap:

                    // The credential prompt comes first; only Preset is followed by user name and
                    // password fields, and any other prompt goes straight to the anonymous name.
                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    profile.CredentialPrompt = (FunkCredentialPrompt)Utility.StringAsInt(element.Value);
                    iCmdPos++;
                    switch (profile.CredentialPrompt)
                    {
                        case FunkCredentialPrompt.Preset:
                            element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                            settingUserDefines.UserNameUserDefine = "user" == element.Type;
                            profile.UserName = element.Value;
                            iCmdPos++;
                            element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                            settingUserDefines.PasswordUserDefine = "user" == element.Type;
                            profile.Password = element.Value;
                            iCmdPos++;
                            break;
                    }
                    // PEAP then has six fixed fields: anonymous name, inner method, certificate
                    // validation, root CA name and two server common names.
                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    settingUserDefines.AnonymousNameUserDefine = "user" == element.Type;
                    profile.AnonymousName = element.Value;
                    iCmdPos++;
                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    profile.InnerPeap = (FunkUIInnerPeap)Utility.StringAsInt(element.Value);
                    iCmdPos++;
                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    // Boolean fields are true only for the value 1; 0, 2 or any other number reads
                    // as false.
                    profile.CertValidate = 1 == Utility.StringAsInt(element.Value);
                    iCmdPos++;
                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    settingUserDefines.RootCAUserDefine = "user" == element.Type;
                    profile.RootCAName = element.Value;
                    iCmdPos++;
                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    settingUserDefines.Server1CommonNameUserDefine = "user" == element.Type;
                    profile.Server1CommonName = element.Value;
                    iCmdPos++;
                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    settingUserDefines.Server2CommonNameUserDefine = "user" == element.Type;
                    profile.Server2CommonName = element.Value;
                    iCmdPos++;

                    break;

                // TLS has no credential prompt: a user name is always present, followed by a
                // subject name instead of a password, then the same validation, root CA and server
                // name fields as PEAP.
                case FunkSecurityMethod.Tls:
                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    settingUserDefines.UserNameUserDefine = "user" == element.Type;
                    profile.UserName = element.Value;
                    iCmdPos++;
                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    settingUserDefines.SubjectNameUserDefine = "user" == element.Type;
                    profile.SubjectName = element.Value;
                    iCmdPos++;
                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    profile.CertValidate = 1 == Utility.StringAsInt(element.Value);
                    iCmdPos++;
                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    settingUserDefines.RootCAUserDefine = "user" == element.Type;
                    profile.RootCAName = element.Value;
                    iCmdPos++;
                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    settingUserDefines.Server1CommonNameUserDefine = "user" == element.Type;
                    profile.Server1CommonName = element.Value;
                    iCmdPos++;
                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    settingUserDefines.Server2CommonNameUserDefine = "user" == element.Type;
                    profile.Server2CommonName = element.Value;
                    iCmdPos++;

                    break;
                // For TTLS with a Preset prompt and an Eap inner method, this block holds 1 + 2 +
                // 1 + 1 + 5 = 10 fields before the tail.
                case FunkSecurityMethod.Ttls:
                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    profile.CredentialPrompt = (FunkCredentialPrompt)Utility.StringAsInt(element.Value);
                    iCmdPos++;
                    switch (profile.CredentialPrompt)
                    {
                        case FunkCredentialPrompt.Preset:
                            element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                            settingUserDefines.UserNameUserDefine = "user" == element.Type;
                            profile.UserName = element.Value;
                            iCmdPos++;
                            element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                            settingUserDefines.PasswordUserDefine = "user" == element.Type;
                            profile.Password = element.Value;
                            iCmdPos++;
                            break;
                    }
                    // Only an inner method of Eap adds one more field for the inner EAP type
                    // before the anonymous name.
                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    profile.Innerttl = (FunkUIInnerttl)Utility.StringAsInt(element.Value);
                    iCmdPos++;

                    if (FunkUIInnerttl.Eap == profile.Innerttl)
                    {
                        element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                        profile.InnerEap = (FunkUIInnerEap)Utility.StringAsInt(element.Value);
                        iCmdPos++;
                    }

                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    settingUserDefines.AnonymousNameUserDefine = "user" == element.Type;
                    profile.AnonymousName = element.Value;
                    iCmdPos++;
                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    profile.CertValidate = 1 == Utility.StringAsInt(element.Value);
                    iCmdPos++;
                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    settingUserDefines.RootCAUserDefine = "user" == element.Type;
                    profile.RootCAName = element.Value;
                    iCmdPos++;
                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    settingUserDefines.Server1CommonNameUserDefine = "user" == element.Type;
                    profile.Server1CommonName = element.Value;
                    iCmdPos++;
                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    settingUserDefines.Server2CommonNameUserDefine = "user" == element.Type;
                    profile.Server2CommonName = element.Value;
                    iCmdPos++;

                    break;
                // LEAP carries only the credential fields. No anonymous name or certificate fields
                // follow, unlike PEAP and TTLS.
                case FunkSecurityMethod.Leap:
                    // With a Preset prompt a LEAP block is three fields, and with any other prompt
                    // it is one.
                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    profile.CredentialPrompt = (FunkCredentialPrompt)Utility.StringAsInt(element.Value);
                    iCmdPos++;
                    switch (profile.CredentialPrompt)
                    {
                        case FunkCredentialPrompt.Preset:
                            element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                            settingUserDefines.UserNameUserDefine = "user" == element.Type;
                            profile.UserName = element.Value;
                            iCmdPos++;
                            element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                            settingUserDefines.PasswordUserDefine = "user" == element.Type;
                            profile.Password = element.Value;
                            iCmdPos++;
                            break;
                    }
                    break;

                // EAP-FAST follows the credential fields with the anonymous name, then
                // AutoPacProv, ProvPacPrompt and REProvPacPrompt, each of which is true only for
                // 1.
                case FunkSecurityMethod.EapFast:
                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    profile.CredentialPrompt = (FunkCredentialPrompt)Utility.StringAsInt(element.Value);
                    iCmdPos++;
                    switch (profile.CredentialPrompt)
                    {
                        case FunkCredentialPrompt.Preset:
                            element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                            settingUserDefines.UserNameUserDefine = "user" == element.Type;
                            profile.UserName = element.Value;
                            iCmdPos++;
                            element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                            settingUserDefines.PasswordUserDefine = "user" == element.Type;
                            profile.Password = element.Value;
                            iCmdPos++;
                            break;
                    }
                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    settingUserDefines.AnonymousNameUserDefine = "user" == element.Type;
                    profile.AnonymousName = element.Value;
                    iCmdPos++;
                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    profile.AutoPacProv = 1 == Utility.StringAsInt(element.Value);
                    iCmdPos++;
                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    profile.ProvPacPrompt = 1 == Utility.StringAsInt(element.Value);
                    iCmdPos++;
                    element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
                    profile.REProvPacPrompt = 1 == Utility.StringAsInt(element.Value);
                    iCmdPos++;
                    break;
            }
            // Every branch ends here at the six tail fields. For example, an infrastructure
            // profile with no EAP method, Wpa2 and Aes has its PSK at index 8, MixedCell at 9 and
            // EnableRadio at 14, fifteen fields in all.
            element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
            profile.MixedCell = 1 == Utility.StringAsInt(element.Value);
            iCmdPos++;
            element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
            profile.Cckm = 1 == Utility.StringAsInt(element.Value);
            iCmdPos++;
            element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
            profile.Logging = 1 == Utility.StringAsInt(element.Value);
            iCmdPos++;
            element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
            // The value is cast to the ConnectionType in Contracts.Data.
            profile.ConnectsTo=(Contracts.Data.ConnectionType)Utility.StringAsInt(element.Value);
            iCmdPos++;
            element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
            profile.WaitForConnection = Utility.StringAsInt(element.Value);
            iCmdPos++;
            // EnableRadio is the last field read, and the cursor is not advanced after it, so any
            // later fields are ignored.
            element = Utility.RetrieveTypeValueFromData(str[iCmdPos]);
            profile.EnableRadio = Utility.StringAsInt(element.Value);
            // The parsed profile itself is returned with the flags attached; SettingName and
            // WiFiProfileName are not read from the data.
            programSetting = profile;
            programSetting.SettingUserDefines = settingUserDefines;
            return programSetting;

        }
    }
}
