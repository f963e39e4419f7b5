/*
 * Converts a profile command record into a FusionWiFiProfile by reading named text values through
 * GetText and storing them on the profile's fields. The single method first builds a profile with
 * defaults and empty nested setting objects. It then overwrites fields in a fixed order: name and
 * SSID, network type, IPv4 addressing, radio and power values, encryption and key material, and,
 * for infrastructure networks only, the security type, tunnel type, login type, certificates and
 * credential-cache options. The raw encryption value and the raw authentication value each drive
 * two separate switches, so one number decides both a UI setting and which keys are read. All
 * reads share one try block, and the method returns the same profile instance whether parsing
 * finishes or stops early.
 */
namespace Dratavo.MobiControlStage.Service.Internal
{
    using System;
    using Contracts.Data;
    using Contracts.Data.Fusion;

    /// <summary>The wi fi profiles provider.</summary>
    public partial class WiFiProfilesProvider : WiFiProfile
    {
        #region Public Methods and Operators

        /// <summary>The Fusion extract from command element.</summary>
        /// <param name="command">The command.</param>
        /// <returns>The <see cref="FusionWiFiProfile" />.</returns>
        public FusionWiFiProfile FusionExtractFromCommandElement(ProfileCommandElement command)
        {
            // The defaults are set before parsing, so any field the record leaves unread, or that
            // is not reached because parsing fails, keeps these values. The nested objects are
            // created here so later steps can set their members without null checks.
            var element = new FusionWiFiProfile
                              {
                                  FriendlyName = "101", 
                                  Ssid = "101", 
                                  DisableExistingProfiles = 0, 
                                  DeleteExistingProfiles = 0, 
                                  CountryCode = "  ", 
                                  PowerMode = WlanPowerMode.Unchanged, 
                                  PowerLevel = TransmitPowerLevel.Unspecified, 
                                  AddressingMode = NetworkAddressingMode.AutomaticIp, 
                                  EncryptionType = FusionUIEncryptionType.Open, 
                                  AllowMixedMode = WlanAllowMixedMode.NotAllowed, 
                                  Psk = string.Empty, 
                                  NetworkType = FapiWlanNetworkType.InfrastructureNetwork, 
                                  Channel = 0, 
                                  SecurityType = FapiWlanSecurityType.WPA2PSK, 
                                  CcxAttributes = 0, 
                                  AuthenticationType = FusionUIAuthType.Open, 
                                  HexPassphrase = 0, 
                                  TunnelAuth = TunnelType.None, 
                                  UserCertificateFriendlyName = string.Empty, 
                                  ServerCertificateFriendlyName = string.Empty, 
                                  LogOnTimeCacheOptions = FapiLogOnTimeCacheOption.CacheInterval, 
                                  CredentialsCacheInterval = 0, 
                                  ConnectsTo = ConnectionType.BothEquivalent, 
                                  
                                  IpSettings = new Ipv4Settings
                                                   {
                                                       Ipv4Address = string.Empty, 
                                                       Ipv4SubnetMask = string.Empty, 
                                                       Ipv4Gateway1 = string.Empty, 
                                                       Ipv4Gateway2 = string.Empty, 
                                                       Ipv4SetDns = 0, 
                                                       Ipv4SetWins = 0
                                                   }, 
                                  
                                  WepKey = new WepData
                                               {
                                                   Key1 = string.Empty, 
                                                   Key2 = string.Empty, 
                                                   Key3 = string.Empty, 
                                                   Key4 = string.Empty, 
                                                   KeyIndex = FapiWlanWepKeyIndex.One
                                               }, 
                                  
                                  CredentialsAttributes = new CredentialAttributes
                                                              {
                                                                  Advanced8021XAttribute = 0, 
                                                                  ServerCertValidate = 0, 
                                                                  UserCertValidate = 0, 
                                                                  UseTokenPasswordAttribute = 1
                                                              }, 
                                  
                                  RemoteCertificate = new RemoteCertificateData
                                                          {
                                                              CertificateFriendlyName = string.Empty, 
                                                              Password = string.Empty, 
                                                              ServerName = string.Empty, 
                                                              UserName = string.Empty
                                                          }, 
                                  
                                  ServerCertificate = new ServerCertificateData
                                                          {
                                                              CertificateFriendlyName = string.Empty, 
                                                              ServerCertificatePath = string.Empty
                                                          }, 
                                  
                                  Credentials = new UserCredentials
                                                    {
                                                        Domain = string.Empty, 
                                                        Identity = string.Empty, 
                                                        Password = string.Empty
                                                    }, 
                                  
                                  CredentialsRequestOptions = new CacheOptions
                                                                  {
                                                                      OptionConnect = 0, 
                                                                      OptionResume = 0, 
                                                                      OptionTime = 0
                                                                  }, 
                                  
                                  LogOnPrompts = new UserLogOnPrompts
                                                     {
                                                         FirstLogOnPromptTime = string.Empty, 
                                                         SecondLogOnPromptTime = string.Empty, 
                                                         ThirdLogOnPromptTime = string.Empty, 
                                                         FourthLogOnPromptTime = string.Empty
                                                     }, 
                                  
                                  AdvancedSettings = new Advanced8021XSettings
                                                         {
                                                             Domain = string.Empty, 
                                                             UserIdentity = string.Empty
                                                         }, 
                                  
                                  PerformanceSettings = 0, 
                                  EnableRadio = 1, 
                                  ProfileName = string.Empty, 
                                  ProfileType = 0, 
                                  WiFiProfileName = string.Empty, 
                                  ServerCertImportData = string.Empty, 
                                  ServerCertImportFileName = string.Empty, 
                                  ServerCertPrivateKeyPassword = string.Empty, 
                                  SettingName = string.Empty
                              };

            // Parsing runs in one try block, so the first failure stops all later reads.
            try
            {
                // A missing value can set these fields to whatever GetText returns for it, which
                // may replace the "101" defaults.
                element.FriendlyName = command.GetText("ConfigName");
                // ConfigName and SSID are separate keys, so the profile's friendly name and its
                // SSID can hold different text.
                element.Ssid = command.GetText("SSID");
                // The record's integer is cast straight to the enum with no range check, so
                // undefined numbers pass through unchanged. The same applies to every enum cast
                // below.
                element.NetworkType = (FapiWlanNetworkType)Utility.StringAsInt(command.GetText("FUSION_OPERMODE"));
                // The ad-hoc channel is read here. Non-infrastructure networks also read the
                // channel again in the else branch at the end.
                if (FapiWlanNetworkType.AdHocNetwork == element.NetworkType)
                {
                    // Setting the channel here means an ad-hoc profile already has it if a later
                    // read throws and the catch returns early; the else branch at the end assigns
                    // it again from the same key.
                    element.Channel = Utility.StringAsInt(command.GetText("FUSION_CHANNEL"));
                }

                // Only an exact StaticIp value enters the static branch. Every other value,
                // including an undefined number from the cast, takes the automatic branch and
                // reads only the auto flags and the servers they allow.
                element.AddressingMode =
                    (NetworkAddressingMode)Utility.StringAsInt(command.GetText("FUSION_IPAuto"));
                // Static addressing collapses the set-DNS and set-WINS values to 0 or 1. Dns1/Dns2
                // and Wins1/Wins2 are read in the static branch only when the auto flag is 0 and
                // the set flag is 0. When the set flag is 1, the reads after this if/else fill
                // those fields instead.
                if (element.AddressingMode == NetworkAddressingMode.StaticIp)
                {
                    // Address, mask and both gateways are copied as text without any format check.
                    // Outside static addressing these four fields keep their empty-string
                    // defaults.
                    element.IpSettings.Ipv4Address = command.GetText("FUSION_IPv4Address");
                    element.IpSettings.Ipv4SubnetMask = command.GetText("FUSION_SubnetMask");
                    element.IpSettings.Ipv4Gateway1 = command.GetText("FUSION_PrefGateway");
                    element.IpSettings.Ipv4Gateway2 = command.GetText("FUSION_AlterGateway");
                    // Any nonzero set-DNS value, for example 5 or -1, becomes 1 here. That is why
                    // the equality test against 1 after the if/else catches every nonzero input
                    // and not just a literal 1.
                    element.IpSettings.Ipv4SetDns = Utility.StringAsInt(command.GetText("FUSION_SetStaticDNS")) == 0
                                                        ? 0
                                                        : 1;
                    // The set-WINS value is collapsed the same way, so the WINS test after the
                    // if/else sees only 0 or 1.
                    element.IpSettings.Ipv4SetWins = Utility.StringAsInt(command.GetText("FUSION_SetStaticWINS")) == 0
                                                         ? 0
                                                         : 1;
                    // Unlike the set flags, the auto flags are stored as read, without
                    // normalising. Only an exact 0 counts as manual in the checks below, so a
                    // value of 2 acts like automatic.
                    element.IpSettings.Ipv4DnsAuto = Utility.StringAsInt(command.GetText("FUSION_DNSAuto"));
                    element.IpSettings.Ipv4WinsAuto = Utility.StringAsInt(command.GetText("FUSION_WINSAuto"));
                    // Worked cases for DNS: DnsAuto 0 with SetDns 0 reads the servers here.
                    // DnsAuto 0 with SetDns 1 skips this read and fills them after the if/else.
                    // DnsAuto 1 with SetDns 1 also fills them after the if/else, because that
                    // later check ignores the auto flag. DnsAuto 1 with SetDns 0 leaves Dns1 and
                    // Dns2 unset.
                    if (element.IpSettings.Ipv4DnsAuto == 0)
                    {
                        if (element.IpSettings.Ipv4SetDns == 0)
                        {
                            element.IpSettings.Ipv4Dns1 = command.GetText("FUSION_PrefDNS");
                            element.IpSettings.Ipv4Dns2 = command.GetText("FUSION_AlterDNS");
                        }
                    }

                    // The WINS servers follow the same four cases as DNS above, using the WINS
                    // auto and set flags in place of the DNS ones.
                    if (element.IpSettings.Ipv4WinsAuto == 0)
                    {
                        if (element.IpSettings.Ipv4SetWins == 0)
                        {
                            element.IpSettings.Ipv4Wins1 = command.GetText("FUSION_PrefWINS");
                            element.IpSettings.Ipv4Wins2 = command.GetText("FUSION_AlterWINS");
                        }
                    }
                }
                else
                {
                    // In automatic addressing the set flags keep their default of 0, so the DNS
                    // and WINS servers depend only on the auto flags.
                    element.IpSettings.Ipv4DnsAuto = Utility.StringAsInt(command.GetText("FUSION_DNSAuto"));
                    // WinsAuto is stored without normalising, as in the static branch, so only an
                    // exact 0 leads to reading the WINS servers.
                    element.IpSettings.Ipv4WinsAuto = Utility.StringAsInt(command.GetText("FUSION_WINSAuto"));
                    // This branch has no set flag to consult, so whenever DnsAuto is 0 both server
                    // keys are read here. No later step changes them, because Ipv4SetDns stays 0
                    // on this path.
                    if (element.IpSettings.Ipv4DnsAuto == 0)
                    {
                        element.IpSettings.Ipv4Dns1 = command.GetText("FUSION_PrefDNS");
                        element.IpSettings.Ipv4Dns2 = command.GetText("FUSION_AlterDNS");
                    }

                    if (element.IpSettings.Ipv4WinsAuto == 0)
                    {
                        element.IpSettings.Ipv4Wins1 = command.GetText("FUSION_PrefWINS");
                        element.IpSettings.Ipv4Wins2 = command.GetText("FUSION_AlterWINS");
                    }
                }

                // This runs after both branches and can set Ipv4SetDns to 1 only through the
                // static path, so it rereads the same keys there. Removing it would leave servers
                // empty whenever static addressing asks for explicit DNS.
                if (1 == element.IpSettings.Ipv4SetDns)
                {
                    // For static addressing with SetDns 1, the static branch skipped these keys,
                    // so this is the only assignment of Dns1 and Dns2 in that case.
                    element.IpSettings.Ipv4Dns1 = command.GetText("FUSION_PrefDNS");
                    element.IpSettings.Ipv4Dns2 = command.GetText("FUSION_AlterDNS");
                }

                // Ipv4SetWins can only become 1 in the static branch, so automatic addressing
                // never reaches this read; the WINS servers there depend only on the auto flag.
                if (1 == element.IpSettings.Ipv4SetWins)
                {
                    element.IpSettings.Ipv4Wins1 = command.GetText("FUSION_PrefWINS");
                    element.IpSettings.Ipv4Wins2 = command.GetText("FUSION_AlterWINS");
                }

                // Radio, country, power and profile-handling values are read for every network
                // type and addressing mode.
                element.CountryCode = command.GetText("Country");
                // Transmit power, battery usage mode and connection type are cast directly from
                // the parsed integers. The Unspecified, Unchanged and BothEquivalent defaults
                // therefore survive only if an earlier read throws.
                element.PowerLevel = (TransmitPowerLevel)Utility.StringAsInt(command.GetText("TxPower"));
                element.PowerMode = (WlanPowerMode)Utility.StringAsInt(command.GetText("BatteryUsageMode"));
                element.ConnectsTo = (ConnectionType)Utility.StringAsInt(command.GetText("SCU_ConnectsTo"));
                // WaitForConnection has no value in the initialiser above, so this read is its
                // only assignment in the method.
                element.WaitForConnection = Utility.StringAsInt(command.GetText("FUSION_Wait"));
                // The initialiser sets EnableRadio to 1, but this unconditional read replaces that
                // value, so the 1 remains only when parsing stops before this line.
                element.EnableRadio = Utility.StringAsInt(command.GetText("FUSION_EnableRadio"));
                // The disable and delete flags are stored as read and are not collapsed to 0 or 1,
                // unlike the set-DNS and set-WINS flags.
                element.DisableExistingProfiles = Utility.StringAsInt(command.GetText("FUSION_DisableProfiles"));
                element.DeleteExistingProfiles = Utility.StringAsInt(command.GetText("FUSION_DeleteProfiles"));
                // PerformanceSettings replaces its 0 default for every network type and security
                // setting.
                element.PerformanceSettings = Utility.StringAsInt(command.GetText("FUSION_PerformanceSettings"));
                // The raw encryption value is kept in a local rather than on the profile because
                // two switches need it. The first maps it to a UI encryption type, and the second
                // chooses which key fields to read.
                var encryptionType = (WlanEncryptionType)Utility.StringAsInt(command.GetText("FUSION_ENCRYPT"));
                // HexPassphrase is read for every encryption type, including None, so it is set
                // even when neither a PSK nor WEP keys are read.
                element.HexPassphrase = (Utility.StringAsInt(command.GetText("FUSION_HEXPASSPHRASE")));
                // Each raw encryption value is mapped to a UI encryption type. Several raw values
                // share one target, and any unlisted value becomes Open.
                switch (encryptionType)
                {
                    // For example, a raw None sets Open, WEP sets WEP, and TKIP sets WPA.
                    case WlanEncryptionType.None:
                        element.EncryptionType = FusionUIEncryptionType.Open;
                        break;

                    case WlanEncryptionType.WEP:
                        element.EncryptionType = FusionUIEncryptionType.WEP;
                        break;

                    // TKIP, TkipPsk and WpaPsk all lead to the WPA UI type.
                    case WlanEncryptionType.TKIP:
                        element.EncryptionType = FusionUIEncryptionType.WPA;
                        break;
                    case WlanEncryptionType.TkipPsk:
                        element.EncryptionType = FusionUIEncryptionType.WPA;
                        break;

                    case WlanEncryptionType.WpaPsk:
                        element.EncryptionType = FusionUIEncryptionType.WPA;
                        break;
                    // CCMP and CcmpPsk lead to WPA2, while Wpa2Psk and WpaNone both lead to WPA3.
                    case WlanEncryptionType.CCMP:
                        element.EncryptionType = FusionUIEncryptionType.WPA2;
                        break;
                    case WlanEncryptionType.CcmpPsk:
                        element.EncryptionType = FusionUIEncryptionType.WPA2;
                        break;
                    case WlanEncryptionType.Wpa2Psk:
                        element.EncryptionType = FusionUIEncryptionType.WPA3;
                        break;
                    case WlanEncryptionType.WpaNone:
                        element.EncryptionType = FusionUIEncryptionType.WPA3;
                        break;
                    // Both mixed raw values, with or without PSK, lead to the Mixed UI type.
                    case WlanEncryptionType.WpaMixed:
                        element.EncryptionType = FusionUIEncryptionType.Mixed;
                        break;
                    case WlanEncryptionType.WpaMixedPsk:
                        element.EncryptionType = FusionUIEncryptionType.Mixed;
                        break;
                    // Any undefined number produced by the cast above lands here and gets Open,
                    // the same result as None.
                    default:
                        element.EncryptionType = FusionUIEncryptionType.Open;
                        break;
                }

                // The authentication value is read for every network type because the key-material
                // switch below tests it for Open. The tunnel and login switches use it only inside
                // the infrastructure branch.
                var authenticationType =
                    (FapiWlanAuthenticationType)Utility.StringAsInt(command.GetText("FUSION_AUTHTYPE"));
                // Key material is chosen from the raw encryption value, not from the mapped
                // EncryptionType above. In this switch TKIP, WEP and WpaPsk read WEP keys while
                // TkipPsk reads the PSK, and both only when authentication is Open. Changing either
                // switch alone can split the UI encryption type from the key data that was read.
                switch (encryptionType)
                {
                    case WlanEncryptionType.TKIP:
                    case WlanEncryptionType.WEP:
                    case WlanEncryptionType.WpaPsk:
                        // With any authentication other than Open, these three encryption types
                        // read neither WEP keys nor a PSK. The key index then stays One and all
                        // four keys stay empty.
                        if (authenticationType == FapiWlanAuthenticationType.Open)
                        {
                            // The selected key index is read only in this Open path, so other
                            // encryption or authentication types keep the One default.
                            element.WepKey.KeyIndex =
                                (FapiWlanWepKeyIndex)Utility.StringAsInt(command.GetText("WEPKeySelected"));
                            // The comma-separated key list fills Key1 to Key4 in order. Parts past
                            // the fourth are ignored, and missing parts keep the empty-string
                            // defaults; for example, "k1,k2" sets Key1 and Key2 only.
                            string[] stringWEPKey = command.GetText("WEPKey").Split(',');
                            // A WEPKey with no comma gives one part, so "abc" sets only Key1. An
                            // empty WEPKey gives one empty part, which leaves Key1 at its empty
                            // default.
                            for (int i = 0; i < stringWEPKey.Length; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        element.WepKey.Key1 = stringWEPKey[0];
                                        break;
                                    case 1:
                                        element.WepKey.Key2 = stringWEPKey[1];
                                        break;
                                    case 2:
                                        element.WepKey.Key3 = stringWEPKey[2];
                                        break;
                                    case 3:
                                        element.WepKey.Key4 = stringWEPKey[3];
                                        break;
                                }
                            }
                        }

                        break;
                    case WlanEncryptionType.TkipPsk:
                        if (authenticationType == FapiWlanAuthenticationType.Open)
                        {
                            // For TkipPsk the PSK is read only under Open authentication, unlike
                            // the WPA2 and mixed group below, which reads it in every case.
                            element.Psk = command.GetText("PSK");
                        }

                        break;
                    // None and undefined encryption values have no case in this switch, so those
                    // profiles keep an empty PSK and four empty WEP keys.
                    case WlanEncryptionType.CCMP:
                    case WlanEncryptionType.Wpa2Psk:
                    case WlanEncryptionType.CcmpPsk:
                    case WlanEncryptionType.WpaNone:
                    case WlanEncryptionType.WpaMixed:
                    case WlanEncryptionType.WpaMixedPsk:
                        // The WPA2 and mixed types read the PSK whatever the authentication type
                        // is.
                        element.Psk = command.GetText("PSK");
                        break;
                }

                // AllowMixedMode is read for every encryption type, not only for the two mixed
                // ones.
                element.AllowMixedMode = (WlanAllowMixedMode)Utility.StringAsInt(command.GetText("FUSION_AllowMixMode"));
                // Security type, CCX, tunnel, login and credential-cache settings are read only
                // for infrastructure networks. Any other network type goes to the else branch,
                // which reads just the channel.
                if (element.NetworkType == FapiWlanNetworkType.InfrastructureNetwork)
                {
                    // Only infrastructure networks read FUSION_SCUMODE; ad-hoc and other network
                    // types keep the WPA2PSK default whatever the record holds.
                    element.SecurityType = (FapiWlanSecurityType)Utility.StringAsInt(command.GetText("FUSION_SCUMODE"));
                    // CCKM attributes apply only to the CiscoLeap security type; the default
                    // WPA2PSK leaves CcxAttributes at 0.
                    if (FapiWlanSecurityType.CiscoLeap == element.SecurityType)
                    {
                        element.CcxAttributes = Utility.StringAsInt(command.GetText("FUSION_CCKM"));
                    }

                    // The tunnel type is set in its own switch before the login-type switch.
                    // EapFast, Tls, TlsValidate and Open are not listed here, so they keep
                    // TunnelType.None.
                    switch (authenticationType)
                    {
                        // These three set None explicitly, which gives the same result as leaving
                        // them unlisted.
                        case FapiWlanAuthenticationType.LeapLeap:
                        case FapiWlanAuthenticationType.TtlsMschap:
                        case FapiWlanAuthenticationType.MschapV2Mschap:
                            element.TunnelAuth = TunnelType.None;
                            break;

                        // These two are the only authentication types that read
                        // FUSION_UseTokenPassword; for every other type UseTokenPasswordAttribute
                        // keeps its initial 1.
                        case FapiWlanAuthenticationType.TtlsMd5Account:
                        case FapiWlanAuthenticationType.TtlsGtcAccount:
                            element.TunnelAuth = TunnelType.Account;
                            // An empty or missing FUSION_UseTokenPassword keeps the default of 1
                            // rather than becoming the 0 that StringAsInt would give.
                            element.CredentialsAttributes.UseTokenPasswordAttribute = string.IsNullOrEmpty(
                                command.GetText("FUSION_UseTokenPassword")) ? 1 : Utility.StringAsInt(command.GetText("FUSION_UseTokenPassword"));
                            break;
                        case FapiWlanAuthenticationType.PapPap:
                        case FapiWlanAuthenticationType.TtlsPapAccount:
                            element.TunnelAuth = TunnelType.Password;
                            break;
                        case FapiWlanAuthenticationType.PeapMschapV2:
                            element.TunnelAuth = TunnelType.MsChapV2;
                            break;
                        case FapiWlanAuthenticationType.PeapGtc:
                            element.TunnelAuth = TunnelType.Gtc;
                            break;
                        case FapiWlanAuthenticationType.PeapTls:
                            element.TunnelAuth = TunnelType.MsTls;
                            break;
                        case FapiWlanAuthenticationType.PeapTlv:
                            element.TunnelAuth = TunnelType.Tlv;
                            break;
                        }

                    // This switch groups the same authentication values differently from the
                    // tunnel switch. For example, LeapLeap and TtlsPapAccount share
                    // RemoteUserLoginSS here but get the None and Password tunnels above, so
                    // changing one switch does not change the other.
                    switch (authenticationType)
                    {
                        // EapFast reads only the user name, password and domain. Certificate,
                        // 802.1X and validation fields keep their defaults.
                        case FapiWlanAuthenticationType.EapFast:
                            element.AuthenticationType = FusionUIAuthType.RemoteUserLogin;
                            element.Credentials.Identity = command.GetText("User");
                            element.Credentials.Password = command.GetText("Password");
                            element.Credentials.Domain = command.GetText("Domain");
                            break;
                        case FapiWlanAuthenticationType.LeapLeap:
                        case FapiWlanAuthenticationType.TtlsPapAccount:
                        case FapiWlanAuthenticationType.TtlsGtcAccount:
                            // The three cases that set RemoteUserLoginSS, RemoteUserLogon and
                            // RemoteUserLogonSS run identical reads and differ only in this
                            // assignment. A change to one block needs the same change in the other
                            // two to keep them aligned.
                            element.AuthenticationType = FusionUIAuthType.RemoteUserLoginSS;
                            element.CredentialsAttributes.UserCertValidate =
                                Utility.StringAsInt(command.GetText("FUSION_UserCert"));
                            // Only an exact 1 reads the user certificate. A value of 0 or any
                            // other number leaves the name, import data and private key password
                            // empty.
                            if (1 == element.CredentialsAttributes.UserCertValidate)
                            {
                                element.UserCertificateFriendlyName = command.GetText("UserCertFilename");
                                element.UserCertImportFileName = command.GetText("FUSION_UserCertImportData_name");
                                element.UserCertImportData = command.GetText("FUSION_UserCertImportData");
                                // The private key password is read only when the import file name
                                // contains ".pfx"; the check is case-sensitive and matches
                                // anywhere in the name. Contains throws on a null name, and the
                                // outer catch then ends the parse.
                                if (element.UserCertImportFileName.Contains(".pfx"))
                                {
                                    element.UserCertPrivateKeyPassword =
                                        command.GetText("FUSION_UserCertPrivateKeyPassword");
                                }
                            }

                            // Unlike the user certificate, the server certificate fields below are
                            // read whatever FUSION_CertValidate holds. ServerCertValidate is
                            // stored but does not guard any read here.
                            element.CredentialsAttributes.ServerCertValidate =
                                Utility.StringAsInt(command.GetText("FUSION_CertValidate"));
                            element.ServerCertificateFriendlyName = command.GetText("CertFilename");
                            element.ServerCertImportFileName = command.GetText("FUSION_ServerCertImportData_name");
                            element.ServerCertImportData = command.GetText("FUSION_ServerCertImportData");
                            // The server file name gets the same case-sensitive test, so a name
                            // such as "ca.PFX" skips the server private key password.
                            if (element.ServerCertImportFileName.Contains(".pfx"))
                            {
                                element.ServerCertPrivateKeyPassword =
                                    command.GetText("FUSION_ServerCertPrivateKeyPassword");
                            }

                            // Advanced 802.1X identity and domain are read only when the flag is
                            // exactly 1.
                            element.CredentialsAttributes.Advanced8021XAttribute =
                                Utility.StringAsInt(command.GetText("FUSION_AdvancedID"));
                            if (1 == element.CredentialsAttributes.Advanced8021XAttribute)
                            {
                                element.AdvancedSettings.UserIdentity = command.GetText("FUSION_8021xIdentity");
                                element.AdvancedSettings.Domain = command.GetText("FUSION_8021xDomain");
                            }

                            // The credentials are read last in this case, after every certificate
                            // read. If a Contains check above throws, Identity, Password and
                            // Domain keep their empty defaults.
                            element.Credentials.Identity = command.GetText("User");
                            element.Credentials.Password = command.GetText("Password");
                            element.Credentials.Domain = command.GetText("Domain");
                            break;

                        case FapiWlanAuthenticationType.PapPap:
                        case FapiWlanAuthenticationType.MschapV2Mschap:
                        case FapiWlanAuthenticationType.TtlsMd5Account:
                            // Same reads, in the same order, as the RemoteUserLoginSS case above;
                            // only the AuthenticationType differs.
                            element.AuthenticationType = FusionUIAuthType.RemoteUserLogon;
                            element.CredentialsAttributes.UserCertValidate =
                                Utility.StringAsInt(command.GetText("FUSION_UserCert"));
                            if (1 == element.CredentialsAttributes.UserCertValidate)
                            {
                                element.UserCertificateFriendlyName = command.GetText("UserCertFilename");
                                element.UserCertImportFileName = command.GetText("FUSION_UserCertImportData_name");
                                element.UserCertImportData = command.GetText("FUSION_UserCertImportData");
                                if (element.UserCertImportFileName.Contains(".pfx"))
                                {
                                    element.UserCertPrivateKeyPassword =
                                        command.GetText("FUSION_UserCertPrivateKeyPassword");
                                }
                            }

                            element.CredentialsAttributes.ServerCertValidate =
                                Utility.StringAsInt(command.GetText("FUSION_CertValidate"));
                            element.ServerCertificateFriendlyName = command.GetText("CertFilename");
                            element.ServerCertImportFileName = command.GetText("FUSION_ServerCertImportData_name");
                            element.ServerCertImportData = command.GetText("FUSION_ServerCertImportData");
                            if (element.ServerCertImportFileName.Contains(".pfx"))
                            {
                                element.ServerCertPrivateKeyPassword =
                                    command.GetText("FUSION_ServerCertPrivateKeyPassword");
                            }

                            element.CredentialsAttributes.Advanced8021XAttribute =
                                Utility.StringAsInt(command.GetText("FUSION_AdvancedID"));
                            if (1 == element.CredentialsAttributes.Advanced8021XAttribute)
                            {
                                element.AdvancedSettings.UserIdentity = command.GetText("FUSION_8021xIdentity");
                                element.AdvancedSettings.Domain = command.GetText("FUSION_8021xDomain");
                            }

                            element.Credentials.Identity = command.GetText("User");
                            element.Credentials.Password = command.GetText("Password");
                            element.Credentials.Domain = command.GetText("Domain");
                            break;

                        case FapiWlanAuthenticationType.PeapMschapV2:
                        case FapiWlanAuthenticationType.PeapTls:
                        case FapiWlanAuthenticationType.TtlsMschap:
                        case FapiWlanAuthenticationType.PeapTlv:
                        case FapiWlanAuthenticationType.PeapGtc:
                            // The five PEAP and TTLS-MSCHAP values share this case and repeat the
                            // reads of the two cases above with RemoteUserLogonSS as the login
                            // type.
                            element.AuthenticationType = FusionUIAuthType.RemoteUserLogonSS;
                            element.CredentialsAttributes.UserCertValidate =
                                Utility.StringAsInt(command.GetText("FUSION_UserCert"));
                            if (1 == element.CredentialsAttributes.UserCertValidate)
                            {
                                element.UserCertificateFriendlyName = command.GetText("UserCertFilename");
                                element.UserCertImportFileName = command.GetText("FUSION_UserCertImportData_name");
                                element.UserCertImportData = command.GetText("FUSION_UserCertImportData");
                                if (element.UserCertImportFileName.Contains(".pfx"))
                                {
                                    element.UserCertPrivateKeyPassword =
                                        command.GetText("FUSION_UserCertPrivateKeyPassword");
                                }
                            }

                            element.CredentialsAttributes.ServerCertValidate =
                                Utility.StringAsInt(command.GetText("FUSION_CertValidate"));
                            element.ServerCertificateFriendlyName = command.GetText("CertFilename");
                            element.ServerCertImportFileName = command.GetText("FUSION_ServerCertImportData_name");
                            element.ServerCertImportData = command.GetText("FUSION_ServerCertImportData");
                            if (element.ServerCertImportFileName.Contains(".pfx"))
                            {
                                element.ServerCertPrivateKeyPassword =
                                    command.GetText("FUSION_ServerCertPrivateKeyPassword");
                            }

                            element.CredentialsAttributes.Advanced8021XAttribute =
                                Utility.StringAsInt(command.GetText("FUSION_AdvancedID"));
                            if (1 == element.CredentialsAttributes.Advanced8021XAttribute)
                            {
                                element.AdvancedSettings.UserIdentity = command.GetText("FUSION_8021xIdentity");
                                element.AdvancedSettings.Domain = command.GetText("FUSION_8021xDomain");
                            }

                            element.Credentials.Identity = command.GetText("User");
                            element.Credentials.Password = command.GetText("Password");
                            element.Credentials.Domain = command.GetText("Domain");
                            break;

                        // In Tls the user certificate fields are read whatever FUSION_UserCert
                        // holds, unlike the other login types, which read them only when the flag
                        // is 1.
                        case FapiWlanAuthenticationType.Tls:
                            // Tls reads the credentials before the certificates, unlike the three
                            // cases above, so the user name and password survive a later
                            // certificate failure. Tls never reads the advanced 802.1X identity or
                            // domain.
                            element.AuthenticationType = FusionUIAuthType.RemoteTLS;
                            element.CredentialsAttributes.UserCertValidate =
                                Utility.StringAsInt(command.GetText("FUSION_UserCert"));
                            element.Credentials.Identity = command.GetText("User");
                            element.Credentials.Password = command.GetText("Password");
                            element.Credentials.Domain = command.GetText("Domain");
                            element.UserCertificateFriendlyName = command.GetText("UserCertFilename");
                            element.UserCertImportFileName = command.GetText("FUSION_UserCertImportData_name");
                            element.UserCertImportData = command.GetText("FUSION_UserCertImportData");
                            // Tls reads the import file name unconditionally, so this Contains
                            // check runs for every Tls record, not only when FUSION_UserCert is 1.
                            if (element.UserCertImportFileName.Contains(".pfx"))
                            {
                                element.UserCertPrivateKeyPassword =
                                    command.GetText("FUSION_UserCertPrivateKeyPassword");
                            }

                            element.CredentialsAttributes.ServerCertValidate =
                                Utility.StringAsInt(command.GetText("FUSION_CertValidate"));
                            element.ServerCertificateFriendlyName = command.GetText("CertFilename");
                            element.ServerCertImportFileName = command.GetText("FUSION_ServerCertImportData_name");
                            element.ServerCertImportData = command.GetText("FUSION_ServerCertImportData");
                            if (element.ServerCertImportFileName.Contains(".pfx"))
                            {
                                element.ServerCertPrivateKeyPassword =
                                    command.GetText("FUSION_ServerCertPrivateKeyPassword");
                            }

                            break;

                        case FapiWlanAuthenticationType.TlsValidate:
                            // TlsValidate reads no user name, password, domain or 802.1X settings.
                            // It is also excluded from the credential request options below, so
                            // only certificate fields change.
                            element.AuthenticationType = FusionUIAuthType.RemoteTLSOnly;
                            element.CredentialsAttributes.UserCertValidate =
                                Utility.StringAsInt(command.GetText("FUSION_UserCert"));
                            if (1 == element.CredentialsAttributes.UserCertValidate)
                            {
                                element.UserCertificateFriendlyName = command.GetText("UserCertFilename");
                                element.UserCertImportFileName = command.GetText("FUSION_UserCertImportData_name");
                                element.UserCertImportData = command.GetText("FUSION_UserCertImportData");
                                if (element.UserCertImportFileName.Contains(".pfx"))
                                {
                                    element.UserCertPrivateKeyPassword =
                                        command.GetText("FUSION_UserCertPrivateKeyPassword");
                                }
                            }

                            element.CredentialsAttributes.ServerCertValidate =
                                Utility.StringAsInt(command.GetText("FUSION_CertValidate"));
                            element.ServerCertificateFriendlyName = command.GetText("CertFilename");
                            element.ServerCertImportFileName = command.GetText("FUSION_ServerCertImportData_name");
                            element.ServerCertImportData = command.GetText("FUSION_ServerCertImportData");
                            if (element.ServerCertImportFileName.Contains(".pfx"))
                            {
                                element.ServerCertPrivateKeyPassword =
                                    command.GetText("FUSION_ServerCertPrivateKeyPassword");
                            }

                            break;

                        // Open and any unlisted type keep the default AuthenticationType of Open
                        // and the empty credentials.
                        case FapiWlanAuthenticationType.Open:
                        default:
                            break;
                    }

                    // Credential request options are read for every authentication type except
                    // Open and TlsValidate, which includes Tls and EapFast as well as the
                    // tunnelled types.
                    if (authenticationType != FapiWlanAuthenticationType.Open && FapiWlanAuthenticationType.TlsValidate != authenticationType )
                    {
                        // The connect and resume options are stored as read and guard nothing
                        // further; only the time option controls more reads.
                        element.CredentialsRequestOptions.OptionConnect =
                        Utility.StringAsInt(command.GetText("FUSION_AtConnect"));
                    element.CredentialsRequestOptions.OptionResume =
                        Utility.StringAsInt(command.GetText("FUSION_OnResume"));
                    element.CredentialsRequestOptions.OptionTime =
                        Utility.StringAsInt(command.GetText("FUSION_AtTime"));
                    // The time-based options are read only when OptionTime is exactly 1; any other
                    // nonzero value leaves LogOnTimeCacheOptions at CacheInterval and
                    // CredentialsCacheInterval at 0.
                    if (1 == element.CredentialsRequestOptions.OptionTime)
                    {
                        // The cache option is read only under OptionTime 1. Its value then chooses
                        // between the four prompt times and a single interval in minutes.
                        element.LogOnTimeCacheOptions = (FapiLogOnTimeCacheOption)Utility.StringAsInt(
                            command.GetText("FUSION_TimeCacheOptions"));
                        // A LogOnPrompt option takes fixed prompt times from FUSION_TimeList;
                        // every other value falls back to a cache interval in FUSION_Min.
                        if (FapiLogOnTimeCacheOption.LogOnPrompt == element.LogOnTimeCacheOptions)
                        {
                            // Trim applies to the whole list before the split, so spaces inside
                            // the list stay in the entries. For example, "08:00, 12:00" gives "
                            // 12:00" as the second entry.
                            string stringLogOnTime = command.GetText("FUSION_TimeList");
                            // Indexes 0 to 3 are read without a length check, so a time list with
                            // fewer than four comma-separated parts throws
                            // IndexOutOfRangeException; the catch below then returns the profile
                            // with the prompts read so far. For example, "08:00,12:00" sets the
                            // first prompt and then throws on index 2.
                            string[] stringArrayLogOnTime = stringLogOnTime.Trim().Split(',');
                            // The first entry is assigned even when it is empty, while the next
                            // three are assigned only when non-empty.
                            element.LogOnPrompts.FirstLogOnPromptTime = stringArrayLogOnTime[0];
                            // Empty entries are skipped so a list such as "08:00,,," keeps the
                            // empty-string defaults for the second, third and fourth prompts.
                            if (string.Empty != stringArrayLogOnTime[1])
                            {
                                element.LogOnPrompts.SecondLogOnPromptTime = stringArrayLogOnTime[1];
                            }

                            if (string.Empty != stringArrayLogOnTime[2])
                            {
                                element.LogOnPrompts.ThirdLogOnPromptTime = stringArrayLogOnTime[2];
                            }

                            if (string.Empty != stringArrayLogOnTime[3])
                            {
                                element.LogOnPrompts.FourthLogOnPromptTime = stringArrayLogOnTime[3];
                            }
                        }
                        else
                        {
                            // FUSION_Min is read only when the option is not LogOnPrompt, so
                            // prompt-based profiles keep CredentialsCacheInterval at 0 and
                            // interval-based ones keep empty prompt times.
                            element.CredentialsCacheInterval = Utility.StringAsInt(command.GetText("FUSION_Min"));
                        }
                        }
                    }

                    }
                else
                {
                    // This branch covers AdHocNetwork and every other non-infrastructure value,
                    // including undefined numbers from the cast. It is the only channel read for
                    // those undefined values, since the earlier read tests for AdHocNetwork
                    // exactly.
                    element.Channel = Utility.StringAsInt(command.GetText("FUSION_CHANNEL"));
                    }
                }
            catch
            {
                // Any exception while reading the record returns the profile as filled so far:
                // fields set before the failure keep their new values and later fields keep the
                // defaults, so the result can mix both.
                return element;
            }

            // The normal path and the catch return the same instance, so the result alone does not
            // show whether every read completed.
            return element;
        }

        #endregion
    }
}
