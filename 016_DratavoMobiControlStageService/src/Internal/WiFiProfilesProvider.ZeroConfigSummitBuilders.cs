/*
 * Turns a zero-config or a Summit Wi-Fi profile into a ProfileCommandElement, tagged "ZERO_CONFIG"
 * or "SUMMIT_WIRELESS", whose items are added in a fixed order. Enum settings are written as their
 * integer values, and numbers are formatted with the invariant culture. Where the matching
 * user-define flag is set, an item is added in the six-argument form. That form carries a "var"
 * name from a per-call counter, the literal "device", a resource label and the profile value as
 * default. Otherwise the plain value is added. A null profile gives null, and a null userDefines
 * makes every item plain.
 */
using System.Globalization;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Summit;
using Dratavo.MobiControlStage.Contracts.Data.ZeroConfig;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;

namespace Dratavo.MobiControlStage.Service.Internal
{
    using Dratavo.MobiControlStage.Properties;

    public partial class WiFiProfilesProvider : WiFiProfile
    {
        /// <summary>
        /// Builds the zero-config element. The network name and network key are the only items that
        /// can become user-defined variables; every other setting is always written as a plain
        /// value.
        /// </summary>
        public ProfileCommandElement ZeroConfigAddToCommandElement(ZeroConfigProfile profile, ZeroConfigUserDefines userDefines)
        {
            var configProfile = profile;
            ProfileCommandElement element = null;
            // Running variable number for this element. Each user-defined item uses the current
            // value, so with both name and key user-defined they become var0 and var1.
            var userVarID = 0;
            if (configProfile != null)
            {
                // The element is created only inside this null check, so a null profile skips
                // every AddItem call and the method returns null.
                element = new ProfileCommandElement(configProfile.WiFiProfileName, @"ZERO_CONFIG");

                // Network name
                if (userDefines != null && userDefines.NetworkNameUserDefine)
                {
                    // Six-argument form: the key, the variable name, the literal "device", a
                    // resource label and the profile's network name as default. The counter then
                    // advances so the key can take the next number.
                    element.AddItem(@"NetworkName", @"var" + userVarID, @"device", Resources.ZeroConfig_NetworkName2, configProfile.NetworkName, "");
                    userVarID++;
                }
                else
                {
                    // Two-argument form that writes the configured name directly.
                    element.AddItem(@"NetworkName", configProfile.NetworkName);
                }

                // Adhoc
                element.AddItem(@"AdHoc", configProfile.AdHoc.ToString(CultureInfo.InvariantCulture));

                // 802.1X
                element.AddItem(@"IEEE802_1x", configProfile.Ieee8021X.ToString(CultureInfo.InvariantCulture));

                // Encryption
                element.AddItem(@"Encryption", ((int)configProfile.Encryption).ToString(CultureInfo.InvariantCulture));

                // Authentication
                element.AddItem(@"Authentication", ((int)configProfile.Authentication).ToString(CultureInfo.InvariantCulture));

                // Network Key
                var networkKey = configProfile.NetworkKey;
                // For WEP, the key gets a one-based key-index prefix. This reads
                // NetworkKey.Length, so the key must not be null when Encryption is WEP.
                if (WzcEncrypt.WEP == configProfile.Encryption)
                {
                    // A length of 10 or 26 is the hex-digit length of a 40- or 104-bit WEP key, so
                    // "0x" is inserted. With KeyIndex 0, "0123456789" becomes "1/0x0123456789".
                    if (10 == networkKey.Length || 26 == networkKey.Length)
                    {
                        networkKey = (configProfile.KeyIndex + 1).ToString(CultureInfo.InvariantCulture) + @"/0x" + networkKey;
                    }
                    else
                    {
                        // Any other length keeps the key text as is. With KeyIndex 2, "abcde"
                        // becomes "3/abcde".
                        networkKey = (configProfile.KeyIndex + 1).ToString(CultureInfo.InvariantCulture) + @"/" + networkKey;
                    }
                }

                // Both branches here use the possibly prefixed key, because the WEP step above has
                // already run.
                if (userDefines != null && userDefines.NetworkKeyUserDefine)
                {
                    // The user-defined key gets the WEP-prefixed key as its default and ignores
                    // AutoKey. The counter is not advanced because no later item in this method
                    // uses it.
                    element.AddItem(@"Network Key", @"var" + userVarID, @"device", Resources.ZeroConfig_NetworkKey2, networkKey, "");
                }
                else
                {
                    // AutoKey equal to 1 writes "auto" in place of any key. Any other value writes
                    // the key, prefixed if WEP.
                    element.AddItem(@"Network Key", 1 == configProfile.AutoKey ? @"auto" : networkKey);
                }

                // EAP
                element.AddItem(@"EAP", ((int)configProfile.EapType).ToString(CultureInfo.InvariantCulture));

                // WZC Wait
                element.AddItem(@"WZC_Wait", configProfile.WaitForConnection.ToString(CultureInfo.InvariantCulture));

                // WZC Enable Radio
                element.AddItem(@"WZC_EnableRadio", configProfile.EnableRadio.ToString(CultureInfo.InvariantCulture));                
            }

            // Null when profile was null, otherwise the filled element.
            return element;
        }

        /// <summary>
        /// Builds the Summit element. ConfigName, SSID and ClientName come first, then the fixed
        /// radio settings as integers. After those come credential items chosen by EapType, then a
        /// PSK or WEP key chosen by WepType.
        /// </summary>
        public ProfileCommandElement SummitAddToCommandElement(SummitWiFiProfile profile, SummitUserDefines userDefines)
        {
            var configProfile = profile;
            ProfileCommandElement element = null;
            // Variable numbers are given in the order items are added. If only SSID and the EAP
            // user are user-defined, they become var0 and var1.
            var userVarID = 0;
            if (configProfile != null)
            {
                // As in the zero-config method, everything is added only when profile is not null.
                element = new ProfileCommandElement(configProfile.WiFiProfileName, @"SUMMIT_WIRELESS");
              
                // ConfigName
                if (userDefines != null && userDefines.ConfigNameUserDefine)
                {
                    // Each user-defined item takes the current number and then advances it, so
                    // later items get distinct names.
                    element.AddItem(@"ConfigName", @"var" + userVarID, @"device", Resources.Summit_ConfigName2, configProfile.ConfigName, "");
                    userVarID++;
                }
                else
                {
                    element.AddItem(@"ConfigName", configProfile.ConfigName);
                }

                // SSID
                if (userDefines != null && userDefines.SsidUserDefine)
                {
                    // SSID is numbered after ConfigName, so its number depends on whether
                    // ConfigName was user-defined.
                    element.AddItem(@"SSID", @"var" + userVarID, @"device", Resources.Summit_SSID2, configProfile.Ssid, "");
                    userVarID++;
                }
                else
                {
                    element.AddItem(@"SSID", configProfile.Ssid);
                }

                // Client Name
                if (userDefines != null && userDefines.ClientNameUserDefine)
                {
                    // ClientName is the last of the three leading items that can become variables.
                    // The settings after it are always plain.
                    element.AddItem(@"ClientName", @"var" + userVarID, @"device", Resources.Summit_ClientName2, configProfile.ClientName, "");
                    userVarID++;
                }
                else
                {
                    element.AddItem(@"ClientName", configProfile.ClientName);
                }              
                
                // Transmit power
                element.AddItem(@"TxPower", ((int)configProfile.TransmitPower).ToString(CultureInfo.InvariantCulture));

                // Auth type
                element.AddItem(@"AuthType", ((int)configProfile.AuthenticationType).ToString(CultureInfo.InvariantCulture));

                // EAP
                element.AddItem(@"SCU_EAPTYPE", ((int)configProfile.EapType).ToString(CultureInfo.InvariantCulture));

                // Power save
                element.AddItem(@"PowerSave", ((int)configProfile.PowerSave).ToString(CultureInfo.InvariantCulture));

                // Encryption
                element.AddItem(@"Encryption", ((int)configProfile.WepType).ToString(CultureInfo.InvariantCulture));

                // Bitrate
                element.AddItem(@"BitRate", ((int)configProfile.Bitrate).ToString(CultureInfo.InvariantCulture));

                // Radio mode
                element.AddItem(@"RadioMode", ((int)configProfile.RadioMode).ToString(CultureInfo.InvariantCulture));                

                // Connect to
                element.AddItem(@"SCU_ConnectsTo", ((int)configProfile.ConnectsTo).ToString(CultureInfo.InvariantCulture));
                
                // Wait for connection
                element.AddItem(@"SCU_Wait", configProfile.WaitForConnection.ToString(CultureInfo.InvariantCulture));

                // Enable radio
                element.AddItem(@"SCU_EnableRadio", configProfile.EnableRadio.ToString(CultureInfo.InvariantCulture));

                //EAP user and passwords
                switch (configProfile.EapType)
                {
                    // PEAP adds only a user name and a password.
                    case SummitEap.Peap:
                        //user
                        if (userDefines != null && userDefines.UserNameUserDefine)
                        {
                            element.AddItem(@"User", @"var" + userVarID, @"device", Resources.Summit_User2, configProfile.UserName, "");
                            userVarID++;
                        }
                        else
                        {
                            element.AddItem(@"User", configProfile.UserName);
                        }

                        //user password
                        if (userDefines != null && userDefines.PasswordUserDefine)
                        {
                            // Resources.Main_Password2 is the label for this variable here, as in
                            // the other EAP branches.
                            element.AddItem(@"Password", @"var" + userVarID, @"device", Resources.Main_Password2, configProfile.Password, "");
                            userVarID++;
                        }
                        else
                        {
                            element.AddItem(@"Password", configProfile.Password);
                        }
                        // The break keeps PEAP from running into the EAP-FAST items.
                        break;

                    // EAP-FAST adds user name and password, then a PAC file name and a PAC
                    // password. Up to four variable numbers can be taken here.
                    case SummitEap.Eapfast:
                        //user
                        if (userDefines != null && userDefines.UserNameUserDefine)
                        {
                            element.AddItem(@"User", @"var" + userVarID, @"device", Resources.Summit_User2, configProfile.UserName, "");
                            userVarID++;
                        }
                        else
                        {
                            element.AddItem(@"User", configProfile.UserName);
                        }

                        // user password
                        if (userDefines != null && userDefines.PasswordUserDefine)
                        {
                            element.AddItem(@"Password", @"var" + userVarID, @"device", Resources.Main_Password2, configProfile.Password, "");
                            userVarID++;
                        }
                        else
                        {
                            element.AddItem(@"Password", configProfile.Password);
                        }

                        // PAC file name
                        if (userDefines != null && userDefines.PacFileNameUserDefine)
                        {
                            // PACFilename is numbered after User and Password when those are also
                            // user-defined.
                            element.AddItem(@"PACFilename", @"var" + userVarID, @"device", Resources.Summit_PACFileName2, configProfile.PacFileName, "");
                            userVarID++;
                        }
                        else
                        {
                            element.AddItem(@"PACFilename", configProfile.PacFileName);
                        }

                        // PAC password
                        if (userDefines != null && userDefines.PacPasswordUserDefine)
                        {
                            // PACPassword is the last credential item for EAP-FAST.
                            element.AddItem(@"PACPassword", @"var" + userVarID, @"device", Resources.Summit_PACPassword2, configProfile.PacPassword, "");
                            userVarID++;
                        }
                        else
                        {
                            element.AddItem(@"PACPassword", configProfile.PacPassword);
                        }
                        break;

                    // TTLS, LEAP and EAP-MD5 share one branch: user name, password and server
                    // certificate file name.
                    case SummitEap.Ttls:
                    case SummitEap.Leap:
                    case SummitEap.Eapmd5:
                        //user
                        if (userDefines != null && userDefines.UserNameUserDefine)
                        {
                            element.AddItem(@"User", @"var" + userVarID, @"device", Resources.Summit_User2, configProfile.UserName, "");
                            userVarID++;
                        }
                        else
                        {
                            element.AddItem(@"User", configProfile.UserName);
                        }

                        //user password
                        if (userDefines != null && userDefines.PasswordUserDefine)
                        {
                            element.AddItem(@"Password", @"var" + userVarID, @"device", Resources.Main_Password2, configProfile.Password, "");
                            userVarID++;
                        }
                        else
                        {
                            element.AddItem(@"Password", configProfile.Password);
                        }

                        //certificate file name 
                        if (userDefines != null && userDefines.ServerCertificateFileNameUserDefine)
                        {
                            // The certificate item's variable number follows the user and password
                            // numbers when those are user-defined.
                            element.AddItem(@"CertFilename", @"var" + userVarID, @"device", Resources.Summit_CertFileName2, configProfile.ServerCertFileName, "");
                            userVarID++;
                        }
                        else
                        {
                            element.AddItem(@"CertFilename", configProfile.ServerCertFileName);
                        }
                        break;

                    // TLS and Peateapv1 add a user name and a certificate file name but no
                    // password item.
                    case SummitEap.Tls:
                    case SummitEap.Peateapv1:
                        //user
                        if (userDefines != null && userDefines.UserNameUserDefine)
                        {
                            element.AddItem(@"User", @"var" + userVarID, @"device", Resources.Summit_User2, configProfile.UserName, "");
                            userVarID++;
                        }
                        else
                        {
                            element.AddItem(@"User", configProfile.UserName);
                        }

                        //certificate file name 
                        if (userDefines != null && userDefines.ServerCertificateFileNameUserDefine)
                        {
                            // ServerCertFileName is the default value whether or not the item is
                            // user-defined.
                            element.AddItem(@"CertFilename", @"var" + userVarID, @"device", Resources.Summit_CertFileName2, configProfile.ServerCertFileName, "");
                            userVarID++;
                        }
                        else
                        {
                            element.AddItem(@"CertFilename", configProfile.ServerCertFileName);
                        }
                        break;
                    // Any other EAP type adds no credential items, and the counter is left
                    // unchanged.
                    default:
                        break;
                }

                //encrypt keys
                if (SummitWepType.WpaPsk == configProfile.WepType || SummitWepType.Wpa2Psk == configProfile.WepType)
                {
                    // Only the WPA-PSK and WPA2-PSK encryption types add a PSK item.
                    if (userDefines != null && userDefines.PskUserDefine)
                    {
                        // The counter is not advanced after the PSK. WepType meets only one of the
                        // two key conditions, so at most one of PSK or WEPKey uses the current
                        // number.
                        element.AddItem(@"PSK", @"var" + userVarID, @"device", Resources.Summit_PSK2, configProfile.Psk, "");
                    }                        
                    else
                    {
                        element.AddItem(@"PSK", configProfile.Psk);
                    }                        
                }

                // The two WEP types add the WEP keys. Other encryption types add neither key item.
                if (SummitWepType.WepEnabled == configProfile.WepType || SummitWepType.WepKeyEnabled == configProfile.WepType)
                {
                    if (userDefines != null && userDefines.WepKeysUserDefine)
                    {
                        // This variable's label comes from Resources.Summit_WEPKey. Its default is
                        // the profile's WepKeys value.
                        element.AddItem(@"WEPKey", @"var" + userVarID, @"device", Resources.Summit_WEPKey, configProfile.WepKeys, "");
                    }
                    else
                    {
                        element.AddItem(@"WEPKey", configProfile.WepKeys);
                    }                        
                }                
            }
            // Null for a null profile, otherwise the element with its items in the order they were
            // added.
            return element;
        }
    }
}
