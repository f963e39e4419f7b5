/*
 * Builds vendor-specific Wi-Fi profile objects from the named text values of a
 * ProfileCommandElement, with one reader for each of the zero config, Summit, Devicescape,
 * Intermec Funk and Denso BHT profile kinds. Each reader first fills the fields its profile always
 * carries in one object initializer. It then reads further fields only when the chosen
 * authentication, EAP, security or encryption type needs them, so fields for other modes keep
 * their defaults. Numbers and enum values come from Utility.StringAsInt followed by a cast, and
 * booleans are true only when the value is 1. The readers use no shared state and need no call
 * order: each takes the element and returns a new profile.
 */
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Denso;
using Dratavo.MobiControlStage.Contracts.Data.Devicescape;
using Dratavo.MobiControlStage.Contracts.Data.Intermec;
using Dratavo.MobiControlStage.Contracts.Data.Summit;
using Dratavo.MobiControlStage.Contracts.Data.ZeroConfig;

namespace Dratavo.MobiControlStage.Service.Internal
{
    public partial class WiFiProfilesProvider : WiFiProfile
    {
        /// <summary>
        /// Reads a zero config profile. AdHoc and Ieee8021X stay plain integers from StringAsInt,
        /// and the profile name comes from the "ZERO_CONFIG" field. Authentication and Encryption
        /// get a fallback to Auto. The "Network Key" text is either "auto" or an "index/key" pair,
        /// which this method splits into AutoKey, a zero-based KeyIndex and the key itself.
        /// </summary>
        public ZeroConfigProfile ZeroConfigExtractFromCommandElement(ProfileCommandElement command)
        {
            var zeroConfigProfile = new ZeroConfigProfile
                {
                    NetworkName = command.GetText("NetworkName"),
                    AdHoc = Utility.StringAsInt(command.GetText("AdHoc")),
                    Ieee8021X = Utility.StringAsInt(command.GetText("IEEE802_1x")),
                    WiFiProfileName = command.GetText("ZERO_CONFIG")
                };

            // The cast of an int to an enum never throws, so this catch only covers exceptions
            // from GetText or StringAsInt. A number outside the WzcAuth values is stored unchanged
            // rather than replaced by Auto.
            try
            {
                zeroConfigProfile.Authentication = (WzcAuth)Utility.StringAsInt(command.GetText("Authentication"));
            }
            catch
            {
                zeroConfigProfile.Authentication = WzcAuth.Auto;                
            }

            // Encryption must be set before the key is parsed, because the WEP "0x" stripping
            // further down depends on it. As with Authentication, only an exception while reading
            // or converting leads to Auto.
            try
            {
                zeroConfigProfile.Encryption = (WzcEncrypt)Utility.StringAsInt(command.GetText("Encryption"));
            }
            catch
            {
                zeroConfigProfile.Encryption = WzcEncrypt.Auto;                
            }


            var networkKey = command.GetText("Network Key");
            // string.Equals is ordinal and case-sensitive here, so only the exact text "auto"
            // turns AutoKey on. "Auto" or "AUTO" goes down the index/key path.
            zeroConfigProfile.AutoKey = networkKey.Equals("auto") ? 1 : 0;
            if (zeroConfigProfile.AutoKey == 0)
            {
                try
                {
                    // The number before '/' is stored one lower, so "3/abc" gives KeyIndex 2. With
                    // no '/', IndexOf returns -1, so Substring(0, -1) throws
                    // ArgumentOutOfRangeException, and the catch sets KeyIndex to 0.
                    zeroConfigProfile.KeyIndex = Utility.StringAsInt(networkKey.Substring(0, networkKey.IndexOf('/'))) - 1;
                }
                catch
                {
                    zeroConfigProfile.KeyIndex = 0;
                }
                // With no '/', IndexOf gives -1 and the +1 makes this Substring(0), so the whole
                // text becomes the key. "3/abc" gives "abc", and a WEP "1/0x0123456789" gives
                // "0123456789": the writer puts "0x" before WEP keys of 10 or 26 characters.
                zeroConfigProfile.NetworkKey = networkKey.Substring(networkKey.IndexOf('/') + 1);
                // Only a WEP key of 12 or 28 characters that starts with "0x" loses the prefix.
                // These are 10 or 26 hex digits plus "0x", the 40-bit and 104-bit WEP key lengths.
                // For example, "0x0123456789" (12 characters) becomes "0123456789". A PSK or a key
                // of any other length keeps its text as read.
                if (WzcEncrypt.WEP == zeroConfigProfile.Encryption && zeroConfigProfile.NetworkKey.StartsWith("0x") && (12 == zeroConfigProfile.NetworkKey.Length || 28 == zeroConfigProfile.NetworkKey.Length))
                {
                    zeroConfigProfile.NetworkKey = zeroConfigProfile.NetworkKey.Substring(2);
                }
            }
            else
            {
                // An automatic key carries no index or key text, so both are reset rather than
                // left at whatever the constructor set.
                zeroConfigProfile.KeyIndex = 0;
                zeroConfigProfile.NetworkKey = "";
            }

            // Unlike Authentication and Encryption, the EAP type has no try/catch fallback, so a
            // failure here propagates to the caller. The next two values are assigned through the
            // WiFiProfile type. If ZeroConfigProfile declares same-named members that hide the
            // base ones, the base members are the ones set.
            zeroConfigProfile.EapType = (WzcEap)Utility.StringAsInt(command.GetText("EAP"));
            ((WiFiProfile)zeroConfigProfile).WaitForConnection = Utility.StringAsInt(command.GetText("WZC_Wait"));
            ((WiFiProfile)zeroConfigProfile).EnableRadio = Utility.StringAsInt(command.GetText("WZC_EnableRadio"));
            return zeroConfigProfile;
        }

        /// <summary>
        /// Reads a Summit profile. The common settings are filled first, and credentials and key
        /// material are then chosen by EapType and WepType. The "SUMMIT_WIRELESS" field supplies
        /// the profile name, "ConfigName" the configuration name, and "Encryption" is read as
        /// WepType.
        /// </summary>
        public SummitWiFiProfile SummitExtractFromCommandElement(ProfileCommandElement command)
        {
            // AuthType is converted twice, and any negative result is clamped to 0 before the
            // cast. For example, "-1" gives SummitAuth value 0 and "2" stays 2. Other fields are
            // cast without range checks.
            var summitWiFiProfile = new SummitWiFiProfile()
                {
                    ConfigName = command.GetText("ConfigName"),
                    Ssid = command.GetText("SSID"),
                    ClientName = command.GetText("ClientName"),
                    TransmitPower = (SummitTransmitPower)Utility.StringAsInt(command.GetText("TxPower")),
                    AuthenticationType =(SummitAuth) (Utility.StringAsInt(command.GetText("AuthType"))<0?0: Utility.StringAsInt(command.GetText("AuthType"))),
                    EapType = (SummitEap)Utility.StringAsInt(command.GetText("SCU_EAPTYPE")),
                    PowerSave = (SummitPowerSave)Utility.StringAsInt(command.GetText("PowerSave")),
                    Bitrate = (SummitBitrate)Utility.StringAsInt(command.GetText("BitRate")),
                    RadioMode = (SummitRadioMode)Utility.StringAsInt(command.GetText("RadioMode")),
                    ConnectsTo = (ConnectionType)Utility.StringAsInt(command.GetText("SCU_ConnectsTo")),
                    WaitForConnection = Utility.StringAsInt(command.GetText("SCU_Wait")),
                    EnableRadio = Utility.StringAsInt(command.GetText("SCU_EnableRadio")),
                    WepType = (SummitWepType)Utility.StringAsInt(command.GetText("Encryption")),
                    WiFiProfileName = command.GetText("SUMMIT_WIRELESS")
                };
                // Credentials are read only for the EAP types listed. Any other EapType leaves
                // UserName, Password and certificate fields at their defaults. Both PEAP and TTLS
                // read a Password for inner MS-CHAPv2.
                switch (summitWiFiProfile.EapType)
                {
                    // LEAP needs only the user name and password, with no certificate or PAC file.
                    case SummitEap.LeapOrCisco:
                        summitWiFiProfile.UserName = command.GetText("User");
                        summitWiFiProfile.Password = command.GetText("Password");
                        break;
                    // FAST adds the PAC file name and its password to the user credentials.
                    case SummitEap.Fast:
                        summitWiFiProfile.UserName = command.GetText("User");
                        summitWiFiProfile.Password = command.GetText("Password");
                        summitWiFiProfile.PacFileName = command.GetText("PACFilename");
                        summitWiFiProfile.PacPassword = command.GetText("PACPassword");
                        break;
                    // SIM, TLS and AKA share one branch that reads the server certificate file
                    // name along with the user credentials.
                    case SummitEap.Sim:
                    case SummitEap.Tls:
                    case SummitEap.Aka:
                        summitWiFiProfile.UserName = command.GetText("User");
                        summitWiFiProfile.Password = command.GetText("Password");
                        summitWiFiProfile.ServerCertFileName = command.GetText("CertFilename");
                        break;
                    // PEAP and TTLS read exactly the same three fields as the SIM/TLS/AKA branch.
                    // Changing one group does not change the other.
                    case SummitEap.PeapTlsOrMsChapv2:
                    case SummitEap.TtlsMsChapv2:
                        summitWiFiProfile.UserName = command.GetText("User");
                        summitWiFiProfile.Password = command.GetText("Password");
                        summitWiFiProfile.ServerCertFileName = command.GetText("CertFilename");
                        break;                    
                }
                // TKIP or CCMP takes the "PSK" text. Either WEP width takes the whole "WEPKey"
                // text into WepKeys without splitting it. Any other WepType reads no key material
                // at all.
                if (SummitWepType.Tkip == summitWiFiProfile.WepType || SummitWepType.Ccmp == summitWiFiProfile.WepType)
                    summitWiFiProfile.Psk = command.GetText("PSK");
                else if (SummitWepType.Wep128 == summitWiFiProfile.WepType || SummitWepType.Wep64 == summitWiFiProfile.WepType)
                    summitWiFiProfile.WepKeys = command.GetText("WEPKey");
                return summitWiFiProfile;
        }

        /// <summary>
        /// Reads a Devicescape profile. WepKeys gets an empty DsaWepData in the initializer so the
        /// WEP branch can assign its members. The rest of the reading is driven by
        /// AuthenticationType, and the EAP and WPA-family branches also switch on EapType.
        /// </summary>
        public DsaWiFiProfile DevicescapeExtractFromCommandElement(ProfileCommandElement command)
        {
            var devicescapeExtractFromCommandElement = new DsaWiFiProfile
                {
                    Ssid = command.GetText("SSID"),
                    AuthenticationType = (DsaAuthentication)Utility.StringAsInt(command.GetText("DEVICESCAPE_AuthMode")),
                    ConnectsTo = (ConnectionType)Utility.StringAsInt(command.GetText("DEVICESCAPE_ConnectsTo")),
                    WaitForConnection = Utility.StringAsInt(command.GetText("DEVICESCAPE_Wait")),
                    EnableRadio = Utility.StringAsInt(command.GetText("DEVICESCAPE_EnableRadio")),
                    WiFiProfileName = command.GetText("DEVICESCAPE"),
                    WepKeys = new DsaWepData()
                };

            // Authentication types without a case here get only the common fields from the
            // initializer.
            switch (devicescapeExtractFromCommandElement.AuthenticationType)
            {
                // WEP reads the WEP authentication mode, key length, key type and selected key
                // index, then the four keys.
                case DsaAuthentication.Wep:
                    devicescapeExtractFromCommandElement.WepAuth = (DsaWepAuth)Utility.StringAsInt(command.GetText("DEVICESCAPE_WEPAuth"));
                    devicescapeExtractFromCommandElement.WepKeyLength = Utility.StringAsInt(command.GetText("DEVICESCAPE_KeyLength"));
                    devicescapeExtractFromCommandElement.WepKeyType = Utility.StringAsInt(command.GetText("DEVICESCAPE_KeyType"));
                    // WepKeys is created with the profile above; its members are assigned here.
                    devicescapeExtractFromCommandElement.WepKeys.KeyIndex = Utility.StringAsInt(command.GetText("WEPKeySelected"));

                    // "WEPKey" must be a comma list of at least four entries. "a,b,c,d" fills Key1
                    // to Key4, and entries past the fourth are ignored. With fewer than four
                    // entries, indexing throws IndexOutOfRangeException and no profile is
                    // returned.
                    var wepKey = command.GetText("WEPKey").Split(',');
                    devicescapeExtractFromCommandElement.WepKeys.Key1 = wepKey[0];
                    devicescapeExtractFromCommandElement.WepKeys.Key2 = wepKey[1];
                    devicescapeExtractFromCommandElement.WepKeys.Key3 = wepKey[2];
                    devicescapeExtractFromCommandElement.WepKeys.Key4 = wepKey[3];
                    break;
                // Plain EAP reads no encryption type, unlike the WPA, WPA2 and CCX branch below.
                // Both use the same per-EAP field mapping.
                case DsaAuthentication.Eap:
                    devicescapeExtractFromCommandElement.EapType = (DsaEap)Utility.StringAsInt(command.GetText("DEVICESCAPE_EAP"));
                    // FAST reads the most fields, including tunnel and machine PAC file names and
                    // the provisioning mode. MD5 reads only user and password. An EAP type with no
                    // case here leaves all credential fields unset.
                    switch (devicescapeExtractFromCommandElement.EapType)
                    {
                        case DsaEap.Fast:
                            devicescapeExtractFromCommandElement.UserName = command.GetText("User");
                            devicescapeExtractFromCommandElement.Password = command.GetText("Password");
                            devicescapeExtractFromCommandElement.AnonymousId = command.GetText("AnonyID");
                            devicescapeExtractFromCommandElement.PacTunnel = command.GetText("TunnelPACFilename");
                            devicescapeExtractFromCommandElement.PacMachine = command.GetText("MachPACFilename");
                            devicescapeExtractFromCommandElement.FastProvisioning = (DsaFastProvision)Utility.StringAsInt(command.GetText("DEVICESCAPE_Provisioning"));
                            // VerifyServerCert is true only when the value converts to exactly 1.
                            // Any other number, such as 2, turns verification off.
                            devicescapeExtractFromCommandElement.VerifyServerCert = 1 == Utility.StringAsInt(command.GetText("DEVICESCAPE_CertValidate"));
                            break;
                        case DsaEap.Md5:
                            devicescapeExtractFromCommandElement.UserName = command.GetText("User");
                            devicescapeExtractFromCommandElement.Password = command.GetText("Password");
                            break;
                        case DsaEap.Peap:
                        case DsaEap.Ttls:
                            devicescapeExtractFromCommandElement.UserName = command.GetText("User");
                            devicescapeExtractFromCommandElement.Password = command.GetText("Password");
                            devicescapeExtractFromCommandElement.AnonymousId = command.GetText("AnonyID");
                            devicescapeExtractFromCommandElement.VerifyServerCert = 1 == Utility.StringAsInt(command.GetText("DEVICESCAPE_CertValidate"));
                            break;
                        // TLS authenticates with a client certificate file instead of a password,
                        // so Password is never read for it.
                        case DsaEap.Tls:
                            devicescapeExtractFromCommandElement.UserName = command.GetText("User");
                            devicescapeExtractFromCommandElement.AnonymousId = command.GetText("AnonyID");
                            devicescapeExtractFromCommandElement.ClientCert = command.GetText("UserCertFilename");
                            devicescapeExtractFromCommandElement.VerifyServerCert = 1 == Utility.StringAsInt(command.GetText("DEVICESCAPE_CertValidate"));
                            break;
                    }
                    break;
                // Both PSK modes read the encryption type and the pre-shared key, and no EAP
                // fields.
                case DsaAuthentication.PskOpen:
                case DsaAuthentication.PskShared:
                    devicescapeExtractFromCommandElement.EncryptionType = (DsaEncryption)Utility.StringAsInt(command.GetText("DEVICESCAPE_Encryption"));
                    devicescapeExtractFromCommandElement.PskKey = command.GetText("PSK");
                    break;
                // WPA, WPA2 and CCX read the encryption type and then repeat the EAP mapping of
                // the plain EAP branch field for field. A change to one EAP list needs the same
                // change in the other.
                case DsaAuthentication.Wpa:
                case DsaAuthentication.Wpa2:
                case DsaAuthentication.Ccx:
                    devicescapeExtractFromCommandElement.EncryptionType = (DsaEncryption)Utility.StringAsInt(command.GetText("DEVICESCAPE_Encryption"));
                    devicescapeExtractFromCommandElement.EapType = (DsaEap)Utility.StringAsInt(command.GetText("DEVICESCAPE_EAP"));
                    switch (devicescapeExtractFromCommandElement.EapType)
                    {
                        case DsaEap.Fast:
                            devicescapeExtractFromCommandElement.UserName = command.GetText("User");
                            devicescapeExtractFromCommandElement.Password = command.GetText("Password");
                            devicescapeExtractFromCommandElement.AnonymousId = command.GetText("AnonyID");
                            devicescapeExtractFromCommandElement.PacTunnel = command.GetText("TunnelPACFilename");
                            devicescapeExtractFromCommandElement.PacMachine = command.GetText("MachPACFilename");
                            devicescapeExtractFromCommandElement.FastProvisioning = (DsaFastProvision)Utility.StringAsInt(command.GetText("DEVICESCAPE_Provisioning"));
                            devicescapeExtractFromCommandElement.VerifyServerCert = 1 == Utility.StringAsInt(command.GetText("DEVICESCAPE_CertValidate"));
                            break;
                        case DsaEap.Md5:
                            devicescapeExtractFromCommandElement.UserName = command.GetText("User");
                            devicescapeExtractFromCommandElement.Password = command.GetText("Password");
                            break;
                        case DsaEap.Peap:
                        case DsaEap.Ttls:
                            devicescapeExtractFromCommandElement.UserName = command.GetText("User");
                            devicescapeExtractFromCommandElement.Password = command.GetText("Password");
                            devicescapeExtractFromCommandElement.AnonymousId = command.GetText("AnonyID");
                            devicescapeExtractFromCommandElement.VerifyServerCert = 1 == Utility.StringAsInt(command.GetText("DEVICESCAPE_CertValidate"));
                            break;
                        case DsaEap.Tls:
                            devicescapeExtractFromCommandElement.UserName = command.GetText("User");
                            devicescapeExtractFromCommandElement.AnonymousId = command.GetText("AnonyID");
                            devicescapeExtractFromCommandElement.ClientCert = command.GetText("UserCertFilename");
                            devicescapeExtractFromCommandElement.VerifyServerCert = 1 == Utility.StringAsInt(command.GetText("DEVICESCAPE_CertValidate"));
                            break;
                    }
                    break;
            }
            return devicescapeExtractFromCommandElement;
        }

        /// <summary>
        /// Reads an Intermec Funk profile. The initializer reads the profile index and label,
        /// network type, channel, power mode and three on/off flags. SecurityMethod, taken from the
        /// "Intermec_8021x" field, then selects which WEP, PSK or EAP credentials are read.
        /// </summary>
        public IntermecFunkWiFiProfile IntermecFunkExtractFromCommandElement(ProfileCommandElement command)
        {
            var intermecFunkExtractFromCommandElement = new IntermecFunkWiFiProfile
                {
                    ProfileIndex = Utility.StringAsInt(command.GetText("Intermec_Profile")),
                    ProfileLabel = command.GetText("ConfigName"),
                    NetworkType = (FunkNetworkMode)Utility.StringAsInt(command.GetText("Intermec_NetworkType")),
                    Channel = Utility.StringAsInt(command.GetText("Intermec_Channel")),
                    Ssid = command.GetText("SSID"),                    
                    PowerMode = (FunkPowerMode)Utility.StringAsInt(command.GetText("Intermec_PowerMode")),
                    SecurityMethod = (FunkSecurityMethod)Utility.StringAsInt(command.GetText("Intermec_8021x")),
                    Association = (FunkUIAssociation) Utility.StringAsInt(command.GetText("Intermec_Association")),
                    Encryption = (FunkUIEncryption)Utility.StringAsInt(command.GetText("Intermec_Encryption")),
                    MixedCell =  1 == Utility.StringAsInt(command.GetText("Intermec_MixedCell")),
                    Cckm = 1 == Utility.StringAsInt(command.GetText("Intermec_CCKM")),
                    Logging = 1 == Utility.StringAsInt(command.GetText("Intermec_Logging")),
                    ConnectsTo = (ConnectionType)Utility.StringAsInt(command.GetText("INTERMEC_ConnectsTo")),
                    WaitForConnection = Utility.StringAsInt(command.GetText("INTERMEC_Wait")),
                    EnableRadio = Utility.StringAsInt(command.GetText("INTERMEC_EnableRadio"))
                };

                // A SecurityMethod without a case reads nothing beyond the initializer fields.
                switch (intermecFunkExtractFromCommandElement.SecurityMethod)
                {
                    //open / shared WEP
                    case FunkSecurityMethod.OpenShared:
                        // For open/shared security the Association and Encryption pair decides the
                        // key material. WEP keys are read only for open or shared association with
                        // encryption on. A PSK is read only for WPA with TKIP or WPA2 with AES,
                        // and every other pairing reads no key.
                        switch (intermecFunkExtractFromCommandElement.Association)
                        {
                            case FunkUIAssociation.NetworkAuthOpen:
                            case FunkUIAssociation.NetworkAuthShared:
                                if (FunkUIEncryption.EncryptionActiveOn == intermecFunkExtractFromCommandElement.Encryption)
                                {
                                    // WepKey is not created in this method, so the profile's own
                                    // construction must already supply an object here. Unlike the
                                    // Devicescape and Denso readers, the four keys come from
                                    // separate "WEPKey1" to "WEPKey4" fields rather than one
                                    // delimited string.
                                    intermecFunkExtractFromCommandElement.WepKey.KeyIndex = Utility.StringAsInt(command.GetText("RadioWepKeySelected"));
                                    intermecFunkExtractFromCommandElement.WepKey.Key1 = command.GetText("WEPKey1");
                                    intermecFunkExtractFromCommandElement.WepKey.Key2 = command.GetText("WEPKey2");
                                    intermecFunkExtractFromCommandElement.WepKey.Key3 = command.GetText("WEPKey3");
                                    intermecFunkExtractFromCommandElement.WepKey.Key4 = command.GetText("WEPKey4");
                                }
                                break;
                            // WPA association reads "PreSharedKey" only when the encryption is
                            // TKIP. WPA with any other encryption leaves Psk unset.
                            case FunkUIAssociation.Wpa:
                                if( FunkUIEncryption.WpaTkip == intermecFunkExtractFromCommandElement.Encryption)
                                {
                                    intermecFunkExtractFromCommandElement.Psk = command.GetText("PreSharedKey");                                                                                                   
                                }
                                break;
                            // WPA2 association reads the PSK only when the encryption is AES.
                            case FunkUIAssociation.Wpa2:
                                if( FunkUIEncryption.Wpa2Aes == intermecFunkExtractFromCommandElement.Encryption)
                                {
                                    intermecFunkExtractFromCommandElement.Psk = command.GetText("PreSharedKey");                                                                                                   
                                }
                                break;
                        }
                        break;
                    //PEAP
                    case FunkSecurityMethod.Peap:
                        // The user name and password are read only when credential prompting is
                        // Enabled, and are otherwise left at their defaults. The same rule holds
                        // in the TTLS, LEAP and FAST branches.
                        intermecFunkExtractFromCommandElement.CredentialPrompt = (FunkCredentialPrompt)Utility.StringAsInt(command.GetText("Intermec_PromptCredential"));
                        if (intermecFunkExtractFromCommandElement.CredentialPrompt == FunkCredentialPrompt.Enabled)
                        {
                            intermecFunkExtractFromCommandElement.UserName = command.GetText("UserName");
                            intermecFunkExtractFromCommandElement.Password = command.GetText("Password");
                        }
                        // The anonymous name, inner PEAP method and server validation settings are
                        // read whatever the prompt setting is. The validation settings are the
                        // certificate check flag, root CA and two server common names.
                        intermecFunkExtractFromCommandElement.AnonymousName = command.GetText("AnonymousName");
                        intermecFunkExtractFromCommandElement.InnerPeap = (FunkUIInnerPeap)Utility.StringAsInt(command.GetText("Intermec_InnerPEAP"));
                        intermecFunkExtractFromCommandElement.CertValidate = 1 == Utility.StringAsInt(command.GetText("Intermec_CertValidate"));
                        intermecFunkExtractFromCommandElement.RootCAName = command.GetText("RootCA");
                        intermecFunkExtractFromCommandElement.Server1CommonName = command.GetText("Server1CommonName");
                        intermecFunkExtractFromCommandElement.Server2CommonName = command.GetText("Server2CommonName");
                        break;

                    //EAP/TLS
                    case FunkSecurityMethod.Tls:
                        // TLS has no credential prompt and no password. It reads the user name and
                        // certificate subject name, then the same server validation settings as
                        // PEAP.
                        intermecFunkExtractFromCommandElement.UserName = command.GetText("UserName");
                        intermecFunkExtractFromCommandElement.SubjectName = command.GetText("SubjectName");
                        intermecFunkExtractFromCommandElement.CertValidate = 1 == Utility.StringAsInt(command.GetText("Intermec_CertValidate"));
                        intermecFunkExtractFromCommandElement.RootCAName = command.GetText("RootCA");
                        intermecFunkExtractFromCommandElement.Server1CommonName = command.GetText("Server1CommonName");
                        intermecFunkExtractFromCommandElement.Server2CommonName = command.GetText("Server2CommonName");
                        break;

                    //EAP/TTLS
                    case FunkSecurityMethod.Ttls:
                        intermecFunkExtractFromCommandElement.CredentialPrompt = (FunkCredentialPrompt)Utility.StringAsInt(command.GetText("Intermec_PromptCredential"));
                        if (intermecFunkExtractFromCommandElement.CredentialPrompt == FunkCredentialPrompt.Enabled)
                        {
                            intermecFunkExtractFromCommandElement.UserName = command.GetText("UserName");
                            intermecFunkExtractFromCommandElement.Password = command.GetText("Password");
                        }
                        intermecFunkExtractFromCommandElement.Innerttl = (FunkUIInnerttl)Utility.StringAsInt(command.GetText("Intermec_InnerTTLS"));
                        intermecFunkExtractFromCommandElement.AnonymousName = command.GetText("AnonymousName");

                        // The inner EAP type is read only when the inner TTLS method is EAP-based.
                        // For any other inner method InnerEap keeps its default.
                        if (FunkUIInnerttl.IttlsWithEap == intermecFunkExtractFromCommandElement.Innerttl)
                        {
                            intermecFunkExtractFromCommandElement.InnerEap = (FunkUIInnerEap)Utility.StringAsInt(command.GetText("Intermec_InnerEAP"));
                        }

                        intermecFunkExtractFromCommandElement.CertValidate = 1 == Utility.StringAsInt(command.GetText("Intermec_CertValidate"));
                        intermecFunkExtractFromCommandElement.RootCAName = command.GetText("RootCA");
                        intermecFunkExtractFromCommandElement.Server1CommonName = command.GetText("Server1CommonName");
                        intermecFunkExtractFromCommandElement.Server2CommonName = command.GetText("Server2CommonName");
                        break;

                    // LEAP reads only the prompt setting and, when prompting is Enabled, the user
                    // name and password.
                    case FunkSecurityMethod.Leap:
                        intermecFunkExtractFromCommandElement.CredentialPrompt = (FunkCredentialPrompt)Utility.StringAsInt(command.GetText("Intermec_PromptCredential"));
                        if (intermecFunkExtractFromCommandElement.CredentialPrompt == FunkCredentialPrompt.Enabled)
                        {
                            intermecFunkExtractFromCommandElement.UserName = command.GetText("UserName");
                            intermecFunkExtractFromCommandElement.Password = command.GetText("Password");
                        }
                        break;
                    //EAP/FAST
                    case FunkSecurityMethod.Fast:
                        intermecFunkExtractFromCommandElement.CredentialPrompt = (FunkCredentialPrompt)Utility.StringAsInt(command.GetText("Intermec_PromptCredential"));
                        if (intermecFunkExtractFromCommandElement.CredentialPrompt == FunkCredentialPrompt.Enabled)
                        {
                            intermecFunkExtractFromCommandElement.UserName = command.GetText("UserName");
                            intermecFunkExtractFromCommandElement.Password = command.GetText("Password");
                        }
                        intermecFunkExtractFromCommandElement.AnonymousName = command.GetText("AnonymousName");
                        // The three PAC flags are true only when their values convert to exactly
                        // 1.
                        intermecFunkExtractFromCommandElement.AutoPacProv = 1 == Utility.StringAsInt(command.GetText("Intermec_AutoPACProv"));
                        intermecFunkExtractFromCommandElement.ProvPacPrompt = 1 == Utility.StringAsInt(command.GetText("Intermec_ProvPACPrompt"));
                        intermecFunkExtractFromCommandElement.REProvPacPrompt = 1 == Utility.StringAsInt(command.GetText("Intermec_ReProvPACPrompt"));
                        break;
                }
            return intermecFunkExtractFromCommandElement;
        }

        /// <summary>
        /// Reads a Denso BHT profile in one initializer, giving many fields a default when their
        /// text is null or empty. The "DENSO_BHT_WLAN" value fills both WiFiProfileName and
        /// SettingName. WEP keys start as empty strings and are replaced only when a "WEPKey" list
        /// is present.
        /// </summary>
        public DensoBhtWiFiProfile DensoBhtWiFiProfileExtractFromCommandElement(ProfileCommandElement command)
        {
            // When their text is null or empty, EapType defaults to Tls, KeyIndex to 1,
            // PacProvision to ManualOnly, PowerMode to ConstantAccess, RadioMode to Default and
            // Preamble to Long. Both roaming levels default to 80 and RoamingBeaconLost to 3. The
            // booleans are true only for the exact text "1", so "true" or "01" gives false.
            // ConnectsTo, WaitForConnection and EnableRadio have no default and go straight
            // through StringAsInt.
            var densoBhtWiFiProfile = new DensoBhtWiFiProfile
                {
                    WiFiProfileName = command.GetText("DENSO_BHT_WLAN"),
                    Ssid = command.GetText("SSID"),
                    Authentication = (DensoBhtAuthentication)Utility.StringAsInt(command.GetText("DENSO_BHT_Authentication")),
                    Encryption = (DensoBhtEncryption)Utility.StringAsInt(command.GetText("DENSO_BHT_Encryption")),
                    EapType = string.IsNullOrEmpty(command.GetText("DENSO_BHT_EapType")) ? DensoBhtEapType.Tls : (DensoBhtEapType)Utility.StringAsInt(command.GetText("DENSO_BHT_EapType")),
                    WepKey = new DensoBhtWepKey
                        {
                            KeyIndex = string.IsNullOrEmpty(command.GetText("WEPKeySelected")) ? 1 : Utility.StringAsInt(command.GetText("WEPKeySelected")),
                            Key1 = "",
                            Key2 = "",
                            Key3 = "",
                            Key4 = ""
                        },
                    Psk = command.GetText("PreSharedKey"),
                    UserId = command.GetText("User"),
                    Password = command.GetText("Password"),
                    ValidateServer = "1" == command.GetText("DENSO_BHT_ValidateServer"),
                    AnonymousId = command.GetText("AnonyID"),
                    ClientCertificateId = command.GetText("DENSO_BHT_ClientCertificateId"),
                    PacProvision = string.IsNullOrEmpty(command.GetText("DENSO_BHT_PacProvision")) ? DensoBhtPacProvisionType.ManualOnly : (DensoBhtPacProvisionType)Utility.StringAsInt(command.GetText("DENSO_BHT_PacProvision")),
                    PowerMode = string.IsNullOrEmpty(command.GetText("DENSO_BHT_PowerMode")) ? DensoBhtPowerMode.ConstantAccess : (DensoBhtPowerMode)Utility.StringAsInt(command.GetText("DENSO_BHT_PowerMode")),
                    RadioMode = string.IsNullOrEmpty(command.GetText("DENSO_BHT_RadioMode")) ? DensoBhtRadioMode.Default : (DensoBhtRadioMode)Utility.StringAsInt(command.GetText("DENSO_BHT_RadioMode")),
                    Preamble = string.IsNullOrEmpty(command.GetText("DENSO_BHT_Preamble")) ? DensoBhtPreambleType.Long : (DensoBhtPreambleType)Utility.StringAsInt(command.GetText("DENSO_BHT_Preamble")),
                    RoamingLevel = string.IsNullOrEmpty(command.GetText("DENSO_BHT_RoamingLevel")) ? 80 : Utility.StringAsInt(command.GetText("DENSO_BHT_RoamingLevel")),
                    RoamingLevel5Ghz = string.IsNullOrEmpty(command.GetText("DENSO_BHT_RoamingLevel5Ghz")) ? 80 : Utility.StringAsInt(command.GetText("DENSO_BHT_RoamingLevel5Ghz")),
                    RoamingBeaconLost = string.IsNullOrEmpty(command.GetText("DENSO_BHT_RoamingBeaconLost")) ? 3 : Utility.StringAsInt(command.GetText("DENSO_BHT_RoamingBeaconLost")),
                    WmmSupport = !string.IsNullOrEmpty(command.GetText("DENSO_BHT_WmmSupport")) && "1" == command.GetText("DENSO_BHT_WmmSupport"),
                    AvailableBandW52 = !string.IsNullOrEmpty(command.GetText("DENSO_BHT_AvailableBandW52")) && "1" == command.GetText("DENSO_BHT_AvailableBandW52"),
                    AvailableBandW53 = !string.IsNullOrEmpty(command.GetText("DENSO_BHT_AvailableBandW53")) && "1" == command.GetText("DENSO_BHT_AvailableBandW53"),
                    AvailableBandW56 = !string.IsNullOrEmpty(command.GetText("DENSO_BHT_AvailableBandW56")) && "1" == command.GetText("DENSO_BHT_AvailableBandW56"),
                    AvailableBandW58 = !string.IsNullOrEmpty(command.GetText("DENSO_BHT_AvailableBandW58")) && "1" == command.GetText("DENSO_BHT_AvailableBandW58"),
                    ConnectsTo = (ConnectionType)Utility.StringAsInt(command.GetText("DENSO_BHT_ConnectsTo")),
                    WaitForConnection = Utility.StringAsInt(command.GetText("DENSO_BHT_Wait")),
                    EnableRadio = Utility.StringAsInt(command.GetText("DENSO_BHT_EnableRadio")),
                    SettingName = command.GetText("DENSO_BHT_WLAN")
                };
            // With no "WEPKey" text, the four keys stay as the empty strings set in the
            // initializer, while KeyIndex keeps whatever was read above.
            if (!string.IsNullOrEmpty(command.GetText("WEPKey")))
            {
                // Here the list is separated by semicolons, not commas as in the Devicescape
                // reader. "a;b;c;d" gives Key1 "a" through Key4 "d". Fewer than four parts throws
                // IndexOutOfRangeException before the profile is returned, and parts past the
                // fourth are ignored.
                var wepKey = command.GetText("WEPKey").Split(';');
                densoBhtWiFiProfile.WepKey.Key1 = wepKey[0];
                densoBhtWiFiProfile.WepKey.Key2 = wepKey[1];
                densoBhtWiFiProfile.WepKey.Key3 = wepKey[2];
                densoBhtWiFiProfile.WepKey.Key4 = wepKey[3];                
            }
            // The profile is returned with the initializer values and any WEP keys filled in
            // above.
            return densoBhtWiFiProfile;
        }              
    }
}
