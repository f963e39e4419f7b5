/*
 * Converts a DsaWiFiProfile to and from a compact text command. Serialize makes a copy of the
 * profile in which null or empty text fields become "" and missing nested objects become new ones.
 * It then passes the copy and the caller's user-define flags to WiFiProfilesProvider, which builds
 * a command element and packs it under the command index registered for DsaWiFiProfile.
 * Deserialize strips a header, decompresses the text with the same command index and splits it on
 * '~'. It reads the tokens by position, and the middle of the layout depends on the authentication
 * type and, for EAP-based types, on the EAP type.
 */
using System;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Devicescape;
using Dratavo.MobiControlStage.Service.Internal;

namespace Dratavo.MobiControlStage.Service
{
    /// <summary>
    /// Keeps no state between calls: Serialize creates its own WiFiProfilesProvider each time, and
    /// Deserialize uses only static helpers.
    /// </summary>
    public class DsaWiFiProfileSerializer : IMsSettingSerializer
    {
        /// <summary>
        /// Returns the packed command text. It returns an empty string when the profile is not a
        /// DsaWiFiProfile, including other MobiScanSetting subtypes. A null profile throws
        /// NullReferenceException as soon as SettingName is read.
        /// </summary>
        public string Serialize(MobiScanSetting profile)
        {
            // Receives the packed output through the ref parameter of GetPackedCommand and stays
            // empty when that call is skipped.
            var length = "";
            DsaWiFiProfile d = profile as DsaWiFiProfile;
            var provider = new WiFiProfilesProvider();

            // Writes WiFiProfileName into SettingName on the caller's own object, so the caller
            // sees the change after the call. Only an empty string triggers this; a null
            // SettingName is not equal to string.Empty and is left alone here.
            if (string.Empty == profile.SettingName && d != null)
            {
                profile.SettingName = d.WiFiProfileName;
            }
            if (d != null)
            {
                // Builds a normalized copy so the provider gets "" instead of null for the text
                // fields other than SettingName, and new objects for a missing WepKeys or
                // SettingUserDefines. Enum, bool and int fields are copied unchanged. Because d
                // and profile are the same object, SettingName ends up as the caller's value,
                // already filled from WiFiProfileName when it was empty.
                var p = new DsaWiFiProfile
                {
                    AnonymousId = string.IsNullOrEmpty(d.AnonymousId) ? "" : d.AnonymousId,
                    AuthenticationType = d.AuthenticationType,
                    ClientCert = string.IsNullOrEmpty(d.ClientCert) ? "" : d.ClientCert,
                    ConnectsTo = d.ConnectsTo,
                    EapType = d.EapType,
                    EnableOpmk = d.EnableOpmk,
                    EnableRadio = d.EnableRadio,
                    EncryptionType = d.EncryptionType,
                    FastProvisioning = d.FastProvisioning,
                    PacMachine = string.IsNullOrEmpty(d.PacMachine) ? "" : d.PacMachine,
                    PacTunnel = string.IsNullOrEmpty(d.PacTunnel) ? "" : d.PacTunnel,
                    Password = string.IsNullOrEmpty(d.Password) ? "" : d.Password,
                    PskKey = string.IsNullOrEmpty(d.PskKey) ? "" : d.PskKey,
                    WiFiProfileName = string.IsNullOrEmpty(d.WiFiProfileName) ? "" : d.WiFiProfileName,
                    SettingName = string.IsNullOrEmpty(d.SettingName) ? profile.SettingName : d.SettingName,
                    SettingUserDefines = d.SettingUserDefines ?? new Contracts.Data.MobiScanConfig.UserDefine.DsaUserDefines(),
                    Ssid = string.IsNullOrEmpty(d.Ssid) ? "" : d.Ssid,
                    UserName = string.IsNullOrEmpty(d.UserName) ? "" : d.UserName,
                    VerifyServerCert = d.VerifyServerCert,
                    WaitForConnection = d.WaitForConnection,
                    WepAuth = d.WepAuth,
                    WepKeyLength = d.WepKeyLength,
                    WepKeys = d.WepKeys ?? new DsaWepData(),
                    WepKeyType = d.WepKeyType
                };
                // The flags come from the caller's profile, not from the copy. They are null when
                // the caller set none or set a UserDefines object that is not a DsaUserDefines;
                // the copy's default DsaUserDefines is never passed here.
                var userDefines = profile.SettingUserDefines == null ? null : profile.SettingUserDefines as Contracts.Data.MobiScanConfig.UserDefine.DsaUserDefines;

                // Produces the data list and the user-defined list that GetPackedCommand packs
                // into the output string.
                var cmdElement = provider.DevicescapeAddToCommandElement(p, userDefines);
                // Deserialize looks up this same type-keyed index to decompress, so both
                // directions use the command index registered for DsaWiFiProfile.
                var cmdIndex = WiFiProfilesProvider.WiFiCommandIndex[typeof(DsaWiFiProfile)];
                provider.GetPackedCommand(cmdElement.DataList, ref length, cmdIndex, cmdElement.UserDefinedList);
            }
            return length;
        }


        /// <summary>
        /// Expects a two-character prefix, followed either by an eight-character block that holds
        /// both "&lt;#" and "#&gt;" or by two more characters; all of these are skipped before
        /// decompression. Text with fewer than ten characters makes one of the Substring calls
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        public MobiScanSetting Deserialize(string text)
        {
            text = text.Substring(2);
            // Only the first eight characters after the prefix are checked, so markers that appear
            // later take the two-character branch.
            if (text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
            {
                text = text.Substring(8);
            }
            else
            {
                text = text.Substring(2);
            }

            // Uses the index registered for DsaWiFiProfile, the same one Serialize packs with.
            text = WiFiProfilesProvider.DeCompressData(text, WiFiProfilesProvider.WiFiCommandIndex[typeof(DsaWiFiProfile)]);

            // This base setting only supplies a default that is replaced below.
            var retMobiScanSetting = new MobiScanSetting { SettingName = "", SettingUserDefines = new Contracts.Data.MobiScanConfig.UserDefine.UserDefines() };

            // Text fields start as "" and WepKeys as an object with four empty keys, so fields
            // that the chosen authentication type never reads stay empty instead of null.
            var retDsaWiFiProfile = new DsaWiFiProfile
            {
                AnonymousId = "",
                ClientCert = "",
                PacMachine = "",
                PacTunnel = "",
                Password = "",
                PskKey = "",
                Ssid = "",
                UserName = "",
                WepKeys = new DsaWepData()
                {
                    Key1 = "",
                    Key2 = "",
                    Key3 = "",
                    Key4 = ""
                }
            };
            // Tokens are consumed strictly by position, with arrNum as the cursor. Each branch
            // reads a fixed number of tokens; if there are fewer, the read throws
            // IndexOutOfRangeException, and extra tokens are ignored. Example for Open_WEP: index
            // 1 SSID, 2 authentication, 3 WEP auth, 4 key length, 5 key type, 6 key 1, then 7
            // connection type, 8 wait, 9 radio.
            var arrSplitLength = text.Split(new[] { '~' });

            var arrNum = 0;
            // Each flag starts false and is set only for fields that are actually read.
            var retUserDefines = new Contracts.Data.MobiScanConfig.UserDefine.DsaUserDefines();
            retUserDefines.SsidUserDefine = false;
            retUserDefines.WepKeysUserDefine = false;
            retUserDefines.PskUserDefine = false;
            retUserDefines.AnonymousIdUserDefine = false;
            retUserDefines.ClientCertUserDefine = false;
            retUserDefines.PacMachineUserDefine = false;
            retUserDefines.PacTunnelUserDefine = false;
            retUserDefines.UserNameUserDefine = false;
            retUserDefines.PasswordUserDefine = false;


            // SSID 
            var retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
            arrNum++;
            // The SSID value and its user flag come from the token at index 1.
            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
            // A field counts as user-defined only when the token's type is exactly "user"; any
            // other type gives false. The same rule applies to every flag set below.
            retUserDefines.SsidUserDefine = ("user" == retObj.Type);
            retDsaWiFiProfile.Ssid = retObj.Value;
            arrNum++;

            // Auth Type 
            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
            // The integer is cast to the enum without a range check, so an undefined value is kept
            // and then matches no case in the switch below.
            retDsaWiFiProfile.AuthenticationType = (DsaAuthentication)Utility.StringAsInt(retObj.Value);
            arrNum++;

            // Each case reads a different number of tokens, and every later position shifts with
            // it. For WPA_Personal the layout is 1 SSID, 2 authentication, 3 encryption, 4 PSK,
            // then 5 connection type, 6 wait, 7 radio. A value that matches no case reads nothing
            // here, so the common trailer starts at index 3.
            switch (retDsaWiFiProfile.AuthenticationType)
            {
                case DsaAuthentication.Open_WEP:
                    // WEP Authentication 
                    retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                    retDsaWiFiProfile.WepAuth = (DsaWepAuth)Utility.StringAsInt(retObj.Value);
                    arrNum++;

                    // WEP Key Length 
                    retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                    retDsaWiFiProfile.WepKeyLength = Utility.StringAsInt(retObj.Value);
                    arrNum++;

                    // WEP Key Type 
                    retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                    retDsaWiFiProfile.WepKeyType = Utility.StringAsInt(retObj.Value);
                    arrNum++;

                    // WEP Key 
                    retDsaWiFiProfile.WepKeys.KeyIndex = 1;
                    retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                    retUserDefines.WepKeysUserDefine = ("user" == retObj.Type);
                    retDsaWiFiProfile.WepKeys.Key1 = retObj.Value;
                    arrNum++;
                    break;

                // Dynamic WEP reads no encryption token; the EAP type token comes directly after
                // the authentication token.
                case DsaAuthentication.Dynamic_WEP:
                    // EAP Size :: Type 
                    retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                    retDsaWiFiProfile.EapType = (DsaEap)Utility.StringAsInt(retObj.Value);
                    arrNum++;

                    // The EAP type decides how many credential tokens follow: seven for TLS, two
                    // for PEAPV0_MSCHAPV2, four for either TTLS type and four for PEAPV1_GTC. An
                    // EAP value that matches no case reads none.
                    switch (retDsaWiFiProfile.EapType)
                    {
                        case DsaEap.TLS:
                            // EAP Size :: UserName 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.UserNameUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.UserName = retObj.Value;
                            arrNum++;

                            // EAP Size :: Password 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.PasswordUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.Password = retObj.Value;
                            arrNum++;

                            // EAP Size :: Anonymous 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.AnonymousIdUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.AnonymousId = retObj.Value;
                            arrNum++;

                            // EAP Size :: PAC TNL 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.PacTunnelUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.PacTunnel = retObj.Value;
                            arrNum++;

                            // EAP Size :: PAC Machine 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.PacMachineUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.PacMachine = retObj.Value;
                            arrNum++;

                            // EAP Size :: EAP-FAST Provisioning 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retDsaWiFiProfile.FastProvisioning = (DsaFastProvision)Utility.StringAsInt(retObj.Value);
                            arrNum++;

                            // EAP Size :: Validate server certificate 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            // Only the number 1 turns server certificate validation on; any other
                            // value gives false. The same test is used in every EAP layout below.
                            retDsaWiFiProfile.VerifyServerCert = (1 == Utility.StringAsInt(retObj.Value));
                            arrNum++;
                            break;
                        case DsaEap.PEAPV0_MSCHAPV2:
                            // EAP Size :: UserName 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.UserNameUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.UserName = retObj.Value;
                            arrNum++;

                            // EAP Size :: Password 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.PasswordUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.Password = retObj.Value;
                            arrNum++;
                            break;
                        // Both TTLS variants share one layout: user name, password, anonymous
                        // identity and the validation flag.
                        case DsaEap.TTLS_MSCHAP:
                        case DsaEap.TTLS_MSCHAPV2:
                            // EAP Size :: UserName 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.UserNameUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.UserName = retObj.Value;
                            arrNum++;

                            // EAP Size :: Password 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.PasswordUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.Password = retObj.Value;
                            arrNum++;

                            // EAP Size :: Anonymous 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.AnonymousIdUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.AnonymousId = retObj.Value;
                            arrNum++;

                            // EAP Size :: Validate server certificate 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retDsaWiFiProfile.VerifyServerCert = (1 == Utility.StringAsInt(retObj.Value));
                            arrNum++;
                            break;
                        // This layout carries a client certificate in place of a password and
                        // reads no PAC or provisioning tokens.
                        case DsaEap.PEAPV1_GTC:
                            // EAP Size :: UserName 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.UserNameUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.UserName = retObj.Value;
                            arrNum++;

                            // EAP Size :: Anonymous 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.AnonymousIdUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.AnonymousId = retObj.Value;
                            arrNum++;

                            // EAP Size :: Client Certificate 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.ClientCertUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.ClientCert = retObj.Value;
                            arrNum++;

                            // EAP Size :: Validate server certificate 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retDsaWiFiProfile.VerifyServerCert = (1 == Utility.StringAsInt(retObj.Value));
                            arrNum++;
                            break;
                    }
                    break;
                // Both personal modes share one layout: the encryption type, then the pre-shared
                // key.
                case DsaAuthentication.WPA2_Personal:
                case DsaAuthentication.WPA_Personal:
                    // Security WPA Encryption Type 
                    retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                    retDsaWiFiProfile.EncryptionType = (DsaEncryption)Utility.StringAsInt(retObj.Value);
                    arrNum++;

                    // Personal WPA PSK 
                    retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                    retUserDefines.PskUserDefine = ("user" == retObj.Type);
                    retDsaWiFiProfile.PskKey = retObj.Value;
                    arrNum++;
                    break;
                // These three enterprise modes read the encryption type, then the same EAP layouts
                // as the Dynamic_WEP branch. Unlike WPA2_Enterprise, they read no trailing Opmk
                // token.
                case DsaAuthentication.WPA_Enterprise:
                case DsaAuthentication.WPA2_ENTERPRISE_MIXED_MODE:
                case DsaAuthentication.WPA_WPA2_ENTERPRISE_MIXED_MODE:
                    // Security WPA Encryption Type 
                    retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                    retDsaWiFiProfile.EncryptionType = (DsaEncryption)Utility.StringAsInt(retObj.Value);
                    arrNum++;

                    // EAP Size :: Type 
                    retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                    retDsaWiFiProfile.EapType = (DsaEap)Utility.StringAsInt(retObj.Value);
                    arrNum++;

                    switch (retDsaWiFiProfile.EapType)
                    {
                        case DsaEap.TLS:
                            // EAP Size :: UserName 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.UserNameUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.UserName = retObj.Value;
                            arrNum++;

                            // EAP Size :: Password 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.PasswordUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.Password = retObj.Value;
                            arrNum++;

                            // EAP Size :: Anonymous 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.AnonymousIdUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.AnonymousId = retObj.Value;
                            arrNum++;

                            // EAP Size :: PAC TNL 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.PacTunnelUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.PacTunnel = retObj.Value;
                            arrNum++;

                            // EAP Size :: PAC Machine 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.PacMachineUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.PacMachine = retObj.Value;
                            arrNum++;

                            // EAP Size :: EAP-FAST Provisioning 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retDsaWiFiProfile.FastProvisioning = (DsaFastProvision)Utility.StringAsInt(retObj.Value);
                            arrNum++;

                            // EAP Size :: Validate server certificate 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retDsaWiFiProfile.VerifyServerCert = (1 == Utility.StringAsInt(retObj.Value));
                            arrNum++;
                            break;
                        case DsaEap.PEAPV0_MSCHAPV2:
                            // EAP Size :: UserName 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.UserNameUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.UserName = retObj.Value;
                            arrNum++;

                            // EAP Size :: Password 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.PasswordUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.Password = retObj.Value;
                            arrNum++;
                            break;
                        case DsaEap.TTLS_MSCHAP:
                        case DsaEap.TTLS_MSCHAPV2:
                            // EAP Size :: UserName 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.UserNameUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.UserName = retObj.Value;
                            arrNum++;

                            // EAP Size :: Password 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.PasswordUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.Password = retObj.Value;
                            arrNum++;

                            // EAP Size :: Anonymous 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.AnonymousIdUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.AnonymousId = retObj.Value;
                            arrNum++;

                            // EAP Size :: Validate server certificate 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retDsaWiFiProfile.VerifyServerCert = (1 == Utility.StringAsInt(retObj.Value));
                            arrNum++;
                            break;
                        case DsaEap.PEAPV1_GTC:
                            // EAP Size :: UserName 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.UserNameUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.UserName = retObj.Value;
                            arrNum++;

                            // EAP Size :: Anonymous 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.AnonymousIdUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.AnonymousId = retObj.Value;
                            arrNum++;

                            // EAP Size :: Client Certificate 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.ClientCertUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.ClientCert = retObj.Value;
                            arrNum++;

                            // EAP Size :: Validate server certificate 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retDsaWiFiProfile.VerifyServerCert = (1 == Utility.StringAsInt(retObj.Value));
                            arrNum++;
                            break;
                    }
                    break;
                // WPA2_Enterprise has its own case because it reads one extra token after the EAP
                // fields.
                case DsaAuthentication.WPA2_Enterprise:
                    // Security WPA Encryption Type 
                    retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                    retDsaWiFiProfile.EncryptionType = (DsaEncryption)Utility.StringAsInt(retObj.Value);
                    arrNum++;
                    
                    // EAP Size :: Type 
                    retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                    retDsaWiFiProfile.EapType = (DsaEap)Utility.StringAsInt(retObj.Value);
                    arrNum++;

                    switch (retDsaWiFiProfile.EapType)
                    {
                        case DsaEap.TLS:
                            // EAP Size :: UserName 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.UserNameUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.UserName = retObj.Value;
                            arrNum++;

                            // EAP Size :: Password 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.PasswordUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.Password = retObj.Value;
                            arrNum++;

                            // EAP Size :: Anonymous 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.AnonymousIdUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.AnonymousId = retObj.Value;
                            arrNum++;

                            // EAP Size :: PAC TNL 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.PacTunnelUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.PacTunnel = retObj.Value;
                            arrNum++;

                            // EAP Size :: PAC Machine 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.PacMachineUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.PacMachine = retObj.Value;
                            arrNum++;

                            // EAP Size :: EAP-FAST Provisioning 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retDsaWiFiProfile.FastProvisioning = (DsaFastProvision)Utility.StringAsInt(retObj.Value);
                            arrNum++;

                            // EAP Size :: Validate server certificate 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retDsaWiFiProfile.VerifyServerCert = (1 == Utility.StringAsInt(retObj.Value));
                            arrNum++;
                            break;
                        case DsaEap.PEAPV0_MSCHAPV2:
                            // EAP Size :: UserName 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.UserNameUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.UserName = retObj.Value;
                            arrNum++;

                            // EAP Size :: Password 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.PasswordUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.Password = retObj.Value;
                            arrNum++;
                            break;
                        case DsaEap.TTLS_MSCHAP:
                        case DsaEap.TTLS_MSCHAPV2:
                            // EAP Size :: UserName 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.UserNameUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.UserName = retObj.Value;
                            arrNum++;

                            // EAP Size :: Password 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.PasswordUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.Password = retObj.Value;
                            arrNum++;

                            // EAP Size :: Anonymous 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.AnonymousIdUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.AnonymousId = retObj.Value;
                            arrNum++;

                            // EAP Size :: Validate server certificate 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retDsaWiFiProfile.VerifyServerCert = (1 == Utility.StringAsInt(retObj.Value));
                            arrNum++;
                            break;
                        case DsaEap.PEAPV1_GTC:
                            // EAP Size :: UserName 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.UserNameUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.UserName = retObj.Value;
                            arrNum++;

                            // EAP Size :: Anonymous 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.AnonymousIdUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.AnonymousId = retObj.Value;
                            arrNum++;

                            // EAP Size :: Client Certificate 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retUserDefines.ClientCertUserDefine = ("user" == retObj.Type);
                            retDsaWiFiProfile.ClientCert = retObj.Value;
                            arrNum++;

                            // EAP Size :: Validate server certificate 
                            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                            retDsaWiFiProfile.VerifyServerCert = (1 == Utility.StringAsInt(retObj.Value));
                            arrNum++;
                            break;
                    }

                    // EAP Size :: Opmk 
                    retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
                    // The Opmk token is read after the EAP switch, so it is read for every EAP
                    // type, including one that matches no case. Example with PEAPV0_MSCHAPV2: 3
                    // encryption, 4 EAP type, 5 user name, 6 password, 7 Opmk, 8 connection type.
                    retDsaWiFiProfile.EnableOpmk = (1 == Utility.StringAsInt(retObj.Value));
                    arrNum++;

                    break;
            }

            // Common for all types 
            // Connection Type 
            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
            // These three tokens end every layout, whichever branch ran above.
            retDsaWiFiProfile.ConnectsTo = (ConnectionType)Utility.StringAsInt(retObj.Value);
            arrNum++;

            // Wait for Connect 
            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
            retDsaWiFiProfile.WaitForConnection = Utility.StringAsInt(retObj.Value);
            arrNum++;

            // Wifi Profile  
            retObj = Utility.RetrieveTypeValueFromData(arrSplitLength[arrNum]);
            // The last token is read without advancing the cursor, since nothing follows it.
            retDsaWiFiProfile.EnableRadio = Utility.StringAsInt(retObj.Value);

            retMobiScanSetting = retDsaWiFiProfile;
            // Attaches the parsed flags as a DsaUserDefines object, which is the type Serialize
            // casts to when the result is passed back in.
            retMobiScanSetting.SettingUserDefines = retUserDefines;
            return retMobiScanSetting;
        }
    }
}
