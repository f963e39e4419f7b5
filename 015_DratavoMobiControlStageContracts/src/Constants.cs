/*
 * Gathers the string literals used as names when setting objects are serialized: upper-case
 * identifiers for each kind of setting, followed by key names for individual values. All members
 * are public const strings, so the C# compiler copies each value into every assembly that reads
 * it; a changed value reaches those callers only after they are rebuilt. The DataContract
 * attribute has no DataMember members to serialize.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data
{
    /// <summary>
    /// Constants used in serialization of data objects
    /// </summary>
    [DataContract]
    public sealed class Constants
    {
        /// <summary>
        /// Identifiers for Android setting kinds, in upper case with underscores; C# string
        /// equality is case-sensitive by default, so callers must match the exact text.
        /// </summary>
        public const string TimeZoneSettingsAndroid = "TIME_ZONE_SETTINGS_ANDROID";
        public const string NetworkTimeProtocolSettingsAndroid = "NTP_SETTINGS_ANDROID";
        public const string WiFi802SettingsAndroid = "WIFI802_SETTINGS_ANDROID";
        public const string DateSettingsAndroid = "DATE_SETTINGS_ANDROID";
        public const string FtpSettingsAndroid = "FTP_SETTINGS_ANDROID";
        public const string MCSettingsAndroid = "MC_SETTINGS_ANDROID";

        public const string TimeDateSetting = "TIMEDATESETTING";
        public const string ApnSettingsAndroid = "APN_SETTINGS_ANDROID";
        /// <summary>
        /// MC_SETTINGS is a prefix of MC_SETTINGS_ANDROID above, so a StartsWith("MC_SETTINGS")
        /// test matches both kinds and only exact comparison tells them apart.
        /// </summary>
        public const string MCSettings = "MC_SETTINGS";
        /// <summary>
        /// The value MC_SCRIPT is a different key from MCScript further down, whose value is
        /// McScript.
        /// </summary>
        public const string MCScriptSetting = "MC_SCRIPT";
        public const string ZeroConfigSetting = "ZERO_CONFIG";
        public const string SummitWirelessSetting = "SUMMIT_WIRELESS";
        public const string FusionSetting = "FUSION"; //Fusion
        public const string DevicescapeSetting = "DEVICESCAPE";
        public const string IntermecSetting = "INTERMEC"; //Intermec
        public const string ApnConfigSetting = "APN_CONFIG"; //Apn        
        public const string DensoBhtWlanSetting ="DENSO_BHT_WLAN";
        public const string WfcWirelessSetting ="WFC_WIRELESS";
        public const string AndroidWirelessGenericSetting ="ANDROID_WIFI_GENERIC";
        public const string RegKeySetting = "REG_KEY";
        public const string IniConfigSetting = "INI_CONFIG";
        public const string HttpUrlSetting = "HTTP_URL";
        public const string FtpClientSetting = "FTPCLIENT";
        /// <summary>
        /// FusionSetting is "FUSION" and this is "FUSION_OPTION", and FusionLock below is
        /// "FUSION_LOCK"; a prefix test on "FUSION" matches all three.
        /// </summary>
        public const string FusionOptionSetting = "FUSION_OPTION";
        public const string FusionLock = "FUSION_LOCK";
        public const string IntermecOther = "INTERMEC_OTHER";
        public const string StaticIp = "STATIC_IP";

        /// <summary>
        /// From here on the values are key names for individual fields. Many equal the property
        /// names of the data contracts, for example ApnDisplayNameOfApn and
        /// ApnGeneralMobileCountryCode in ApnSettingsAndroid, so renaming a property does not
        /// rename its key here.
        /// </summary>
        public const string ApnDisplayNameOfApn = "ApnDisplayNameOfApn";
        public const string ApnGeneralMobileCountryCode = "ApnGeneralMobileCountryCode";
        public const string ApnGeneralMobileNetworkCode = "ApnGeneralMobileNetworkCode";
        public const string AccessPointType = "AccessPointType";
        public const string ApnServerAccessPointConnectionUserName = "ApnServerAccessPointConnectionUserName";
        public const string ApnServerAccessPointConnectionPassword = "ApnServerAccessPointConnectionPassword";
        /// <summary>
        /// The value joins ApnServerServerAddress and _Port into one key, while ApnSettingsAndroid
        /// keeps ApnServerServerAddress and ApnServerPort as two properties.
        /// </summary>
        public const string ApnServerServerAddressPort = "ApnServerServerAddress_Port";
        public const string ApnProxyMmsServerAddressPort = "ApnProxyMmsServerAddress_Port";        
        public const string ApnAuthenticationType = "ApnAuthenticationType";
        public const string TimeZoneId = "TimeZoneId";
        public const string TimeZoneDisplayName = "TimeZoneDisplayName";
        public const string IntermecProfile = "Intermec_Profile";
        public const string DefaultServer = "DefaultServer";
        public const string SecondaryServer = "SecondaryServer";
        /// <summary>
        /// The value XmlFileName differs from the XmlImportFileName property of
        /// WiFi802DSettingsAndroid, whereas XmlImportData matches its property exactly.
        /// </summary>
        public const string XmlFileName = "XmlFileName";
        public const string XmlImportData = "XmlImportData";
        public const string NetworkName = "NetworkName";
        public const string AdHoc = "AdHoc";
        public const string Ieee8021X = "IEEE802_1x";
        /// <summary>
        /// Match the three integer property names of DateSettingAndroid.
        /// </summary>
        public const string Year = "Year";
        public const string Month = "Month";
        public const string Day = "Day";
        public const string FtpFileTransferProtocol = "FtpFileTransferProtocol";
        public const string FtpHttpAddress = "FtpHttpAddress";
        public const string FtpFileNameListCount = "FtpFileNameListCount";
        /// <summary>
        /// The trailing underscore is part of the value, unlike the other Ftp keys; code that
        /// builds or compares keys from it must keep that character.
        /// </summary>
        public const string FtpFileName = "FtpFileName_";
        public const string FtpUserName = "FtpUserName";
        public const string FtpPassword = "FtpPassword";
        public const string FtpDownloadDestination = "FtpDownloadDestination";        
        public const string AndroidEnrollmentName = "AndroidEnrollmentName";
        public const string ServerAddress = "ServerAddress";
        public const string SiteName = "SiteName";
        public const string RuleTag = "RuleTag";
        public const string CertImportFileName = "CertImportFileName";
        public const string CertImportData = "CertImportData";
        public const string DeviceName = "DeviceName";
        /// <summary>
        /// Var, Device and Dummy are lower case, unlike most keys, so an ordinal comparison against
        /// "Var" or "DEVICE" does not match them.
        /// </summary>
        public const string Var = "var";
        public const string Device = "device";
        /// <summary>
        /// The value is "PSK", while PreSharedKey further down is a separate key, so the two are
        /// not interchangeable when matching text.
        /// </summary>
        public const string Psk = "PSK";
        public const string StableStorage = "StableStorage";
        public const string DeviceIdType = "DeviceIDType";
        public const string AgentName = "AgentName";
        public const string TimeDateTimeZoneSelection = "TimeDate_TimeZoneSelection";
        public const string TimeDateClockSelection = "TimeDate_ClockSelection";
        public const string TimeDateSelectedTime = "TimeDate_SelectedTime";
        /// <summary>
        /// Registry and INI keys use REG_ and INI_ prefixes, which the identifiers share: a
        /// StartsWith("INI_") test matches both IniConfigSetting ("INI_CONFIG") and IniKeyName
        /// ("INI_KeyName").
        /// </summary>
        public const string RegRegistryHive = "REG_RegistryHive";
        public const string RegKeyPath = "REG_KeyPath";
        public const string RegDataType = "REG_DataType";
        public const string RegName = "REG_Name";
        public const string RegHexDec = "REG_HexDec";
        public const string RegData = "REG_Data";
        public const string IniKeyName = "INI_KeyName";
        public const string IniData = "INI_Data";
        /// <summary>
        /// "XML_CONFIG" is a suffix of "COMPACT_XML_CONFIG", so an EndsWith("XML_CONFIG") test
        /// matches both.
        /// </summary>
        public const string XmlConfig = "XML_CONFIG";
        public const string CompactXmlConfig = "COMPACT_XML_CONFIG";
        public const string XmlData = "XMLData";
        public const string XmlFilePath = "XMLFilePath";
        public const string XmlIsCompacted = "XMLIsCompacted";
        public const string FtpClientHostName = "FTPClient_HostName";
        public const string FtpClientPort = "FTPClient_Port";
        public const string FtpClientUserName = "FTPClient_UserName";
        public const string FtpClientSourceFilePath = "FTPClient_SourceFilePath";
        public const string FtpClientDestinationFolderPath = "FTPClient_DestinationFolderPath";
        public const string FtpClientSourceFile = "FTPClient_SourceFile";
        public const string FtpClientDestinationFile = "FTPClient_DestinationFile";
        public const string FtpClientUseSFTP = "FTPClient_UseSFTP";
        public const string RadioType = "RadioType";
        public const string Action = "Action";
        public const string ApnGeneralAccessPointName = "ApnGeneralAccessPointName";
        public const string DefaultConnection = "DefaultConnection";
        public const string ApnProxyMmsProxyServerAddress = "ApnProxyMmsProxyServerAddress";
        /// <summary>
        /// Like ApnServerServerAddressPort, this value joins the address key and _Port into one
        /// string.
        /// </summary>
        public const string ApnProxyServerAddressPort = "ApnProxyServerAddress_Port";        
        public const string Rebranding = "Rebranding";
        public const string DeviceClass = "DeviceClass";
        public const string NameType = "NameType";
        public const string Method = "Method";
        public const string AgentId = "AgentID";
        public const string RetryDelay = "RetryDelay";
        public const string Broadcast = "Broadcast";
        public const string Dummy = "dummy";
        public const string TimeDateTimeZoneIndex = "TimeDate_TimeZoneIndex";
        public const string Url = "URL";
        public const string MCScript = "McScript";        
        public const string IniFileName = "INI_FileName";
        public const string IniSectionName = "INI_SectionName";
        public const string IntermecPowerMode = "Intermec_PowerMode";
        public const string DevicescapeAuthMode = "DEVICESCAPE_AuthMode";
        public const string DevicescapeWepAuth = "DEVICESCAPE_WEPAuth";
        public const string DevicescapeKeyLength = "DEVICESCAPE_KeyLength";
        public const string DevicescapeKeyType = "DEVICESCAPE_KeyType";
        public const string IntermecNetworkType = "Intermec_NetworkType";
        public const string IntermecChannel = "Intermec_Channel";
        public const string Intermec8021X = "Intermec_8021x";
        public const string IntermecAssociation = "Intermec_Association";
        public const string IntermecEncryption = "Intermec_Encryption";
        public const string ConfigName = "ConfigName";
        public const string Ssid = "SSID";
        public const string Country = "Country";
        public const string ClientName = "ClientName";
        /// <summary>
        /// Summit keys are spelled with the SCU_ prefix, not the word Summit: SummitWait is
        /// "SCU_Wait".
        /// </summary>
        public const string SummitConnectsTo = "SCU_ConnectsTo";
        public const string SummitWait = "SCU_Wait";
        public const string SummitEnableRadio = "SCU_EnableRadio";        
        public const string FusionWait = "FUSION_Wait";
        /// <summary>
        /// A file extension with a leading dot rather than a key; EndsWith(Constants.Pfx) is true
        /// for "client.pfx" but false for "client.PFX" unless case is ignored.
        /// </summary>
        public const string Pfx = ".pfx";
        public const string FusionEnableRadio = "FUSION_EnableRadio";
        public const string FusionDeleteProfiles = "FUSION_DeleteProfiles";
        public const string FusionPerformanceSettings = "FUSION_PerformanceSettings";
        public const string FusionUseTokenPassword = "FUSION_UseTokenPassword";
        public const string FusionDisableProfiles = "FUSION_DisableProfiles";
        /// <summary>
        /// Some Fusion values use all-capital suffixes (FUSION_OPERMODE, FUSION_CHANNEL,
        /// FUSION_ENCRYPT) while others use mixed case such as FUSION_Wait, so each spelling must
        /// be copied exactly, not inferred from the constant name.
        /// </summary>
        public const string FusionOperationMode = "FUSION_OPERMODE";
        public const string FusionCertValidate = "FUSION_CertValidate";
        public const string FusionTimeList = "FUSION_TimeList";
        public const string FusionAtConnect = "FUSION_AtConnect";
        public const string FusionOnResume = "FUSION_OnResume";
        public const string FusionAtTime = "FUSION_AtTime";
        public const string FusionMin = "FUSION_Min";
        public const string FusionChannel = "FUSION_CHANNEL";
        public const string FusionEncrypt = "FUSION_ENCRYPT";
        public const string FusionDnsAuto = "FUSION_DNSAuto";
        public const string FusionWinsAuto = "FUSION_WINSAuto";
        /// <summary>
        /// The constant names say Prefer but the values shorten it to Pref: FusionPreferDns is
        /// "FUSION_PrefDNS".
        /// </summary>
        public const string FusionPreferDns = "FUSION_PrefDNS";
        public const string FusionAlterDns = "FUSION_AlterDNS";
        public const string FusionPreferWins = "FUSION_PrefWINS";
        public const string FusionAlterWins = "FUSION_AlterWINS";
        public const string BatteryUsageMode = "BatteryUsageMode";
        public const string TxPower = "TxPower";
        public const string AuthType = "AuthType";        
        public const string SummitEapType = "SCU_EAPTYPE";
        public const string PowerSave = "PowerSave";
        public const string FusionHexPassphrase = "FUSION_HEXPASSPHRASE";
        public const string FusionAllowMixMode = "FUSION_AllowMixMode";
        public const string FusionSetStaticDns = "FUSION_SetStaticDNS";
        public const string FusionSetStaticWins = "FUSION_SetStaticWINS";
        public const string FusionIPAuto = "FUSION_IPAuto";
        public const string FusionPreferGateway = "FUSION_PrefGateway";
        public const string FusionSubnetMask = "FUSION_SubnetMask";
        public const string FusionAlterGateway = "FUSION_AlterGateway";
        public const string FusionIPv4Address = "FUSION_IPv4Address";        
        public const string WEPKeySelected = "WEPKeySelected";
        public const string WepKey = "WEPKey";
        public const string FusionTimeCacheOptions = "FUSION_TimeCacheOptions";
        public const string FusionServerCertImportData = "FUSION_ServerCertImportData";
        /// <summary>
        /// The value is the short form AnonyID; AnonymousName below is a different key.
        /// </summary>
        public const string AnonymousId = "AnonyID";
        public const string TunnelPacFileName = "TunnelPACFilename";
        public const string DevicescapeCertValidate = "DEVICESCAPE_CertValidate";
        public const string DevicescapeProvisioning = "DEVICESCAPE_Provisioning";
        public const string DevicescapeEncryption = "DEVICESCAPE_Encryption";
        public const string DevicescapeWait = "DEVICESCAPE_Wait";
        public const string MachPacFileName = "MachPACFilename";
        /// <summary>
        /// Differs from FusionServerCertImportData only by the _name suffix, so a prefix match on
        /// the shorter value also matches this one.
        /// </summary>
        public const string FusionServerCertImportDataName = "FUSION_ServerCertImportData_name";
        public const string FusionServerCertPrivateKeyPassword = "FUSION_ServerCertPrivateKeyPassword";
        public const string Fusion8021XIdentity = "FUSION_8021xIdentity";        
        public const string FusionAdvancedId = "FUSION_AdvancedID";
        public const string Fusion8021XDomain = "FUSION_8021xDomain";
        public const string DevicescapeConnectsTo = "DEVICESCAPE_ConnectsTo";
        public const string DevicescapeEnableRadio = "DEVICESCAPE_EnableRadio";
        /// <summary>
        /// The value FUSION_SCUMODE contains SCU, so searching values for "SCU" finds this Fusion
        /// key as well as the Summit ones, while "SCU_" finds only the Summit keys.
        /// </summary>
        public const string FusionSecurityMode = "FUSION_SCUMODE";
        public const string FusionAuthType = "FUSION_AUTHTYPE";
        public const string FusionCckm = "FUSION_CCKM";
        public const string DevicescapeEap = "DEVICESCAPE_EAP";
        public const string DevicescapeEnableOpmk = "DEVICESCAPE_EnableOPMK";
        public const string User = "User";
        public const string Domain = "Domain";
        public const string FusionUserCert = "FUSION_UserCert";        
        public const string UserCertFileName = "UserCertFilename";
        public const string FusionUserCertImportDataName = "FUSION_UserCertImportData_name";
        public const string FusionUserCertImportData = "FUSION_UserCertImportData";        
        public const string FusionUserCertPrivateKeyPassword = "FUSION_UserCertPrivateKeyPassword";        
        public const string CertFileName = "CertFilename";
        /// <summary>
        /// The only value here containing a space, so it must stay intact wherever keys are split
        /// on whitespace.
        /// </summary>
        public const string NetworkKey = "Network Key";
        public const string CP = "CP";
        public const string Eap = "EAP";
        public const string WzcWait = "WZC_Wait";
        public const string Auto = "auto";
        public const string Bitrate = "BitRate";
        public const string WzcEnableRadio = "WZC_EnableRadio";
        public const string PacPassword = "PACPassword";
        public const string PacFileName = "PACFilename";
        public const string Version = "Version";
        public const string RadioMode = "RadioMode";        
        public const string Encryption = "Encryption";
        public const string Authentication = "Authentication";
        /// <summary>
        /// Password and PasswordName differ only in letter case; with default ordinal comparison
        /// "Password" == "password" is false, so each must be used where its exact spelling is
        /// expected.
        /// </summary>
        public const string Password = "Password";
        public const string PasswordName = "password";
        public const string Compression = "Compression";
        public const string ApplyColdBoot = "ApplyColdBoot";
        public const string Platform = "Platform";
        public const string Metadata = "MetaData";
        public const string Comment = "Comment";
        public const string EscapeCharacter = "EscapeCharacter";        
        public const string Tag = "Tag";
        public const string Command = "Command";
        public const string Data = "Data";
        public const string Text = "Text";
        public const string UserDefined = "UserDefined";
        public const string Caption = "Caption";
        public const string Default = "Default";      
        
        /// <summary>
        /// Lower-case "true"; bool.ToString() yields "True", so comparing that output with this
        /// constant using == fails unless case is ignored.
        /// </summary>
        public const string True = "true";
        public const string RadioWepKeySelected = "RadioWepKeySelected";
        /// <summary>
        /// Four numbered WEP key names, matching the Key1 to Key4 slots of DensoBhtWepKey and
        /// DsaWepData; RadioWepKeySelected and WEPKeySelected are separate keys.
        /// </summary>
        public const string WEPKey1 = "WEPKey1";
        public const string WEPKey2 = "WEPKey2";
        public const string WEPKey3 = "WEPKey3";
        public const string WEPKey4 = "WEPKey4";
        public const string PreSharedKey = "PreSharedKey";
        public const string IntermecPromptCredential = "Intermec_PromptCredential";
        public const string UserName = "UserName";
        public const string AnonymousName = "AnonymousName";
        public const string IntermecInnerPEAP = "Intermec_InnerPEAP";
        public const string IntermecCertValidate = "Intermec_CertValidate";
        public const string RootCA = "RootCA";
        public const string Server1CommonName = "Server1CommonName";
        public const string Server2CommonName = "Server2CommonName";
        /// <summary>
        /// These three values use the INTERMEC_ prefix, while most other Intermec keys, such as
        /// Intermec_PromptCredential, use Intermec_, so a case-sensitive StartsWith("Intermec_")
        /// misses them.
        /// </summary>
        public const string IntermecEnableRadio = "INTERMEC_EnableRadio";        
        public const string IntermecWait = "INTERMEC_Wait";
        public const string IntermecConnectsTo = "INTERMEC_ConnectsTo";
        public const string IntermecLogging = "Intermec_Logging";
        public const string IntermecCckm = "Intermec_CCKM";
        public const string IntermecMixedCell = "Intermec_MixedCell";
        public const string IntermecREProvPACPrompt = "Intermec_ReProvPACPrompt";
        public const string IntermecProvPACPrompt = "Intermec_ProvPACPrompt";
        public const string IntermecAutoPACProv = "Intermec_AutoPACProv";
        public const string IntermecInnerEap = "Intermec_InnerEAP";
        public const string IntermecInnerTTLS = "Intermec_InnerTTLS";
        public const string SubjectName = "SubjectName";

        /// <summary>
        /// Private and empty, so other code cannot write new Constants(); with no instance members,
        /// an instance would carry nothing.
        /// </summary>
        private Constants()
        {
        }
    }
}
