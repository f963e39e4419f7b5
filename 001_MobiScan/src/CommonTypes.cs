/*
 * Enumerations and one constant shared by the program's barcode and device-configuration code.
 * They cover device and platform kinds, registry hives and value types, wireless radio kinds,
 * command numbers, and per-radio wireless security, power and rate settings. Most enums number
 * their members from zero by position, so their integer values follow declaration order, while
 * several set explicit values instead. Each radio group (SCU, WZC, INTERMEC, FUSION) keeps its own
 * enums, and members with the same name in different groups need not share a number.
 */
namespace MobiScan
{
    enum MOBIASSIST_DEVICETYPE
    {
        WINDOWS_MOBILE,
        WINDOWS_CE
    }

    enum REG_DATATYPE
    {
        Binary,
        DWORD,
        String,
        MultiString
    }
    enum REG_REGHIVE
    {
        HKEY_CLASSES_ROOT,
        HKEY_CURRENT_USER,
        HKEY_LOCAL_MACHINE,
        HKEY_USERS
    }
    /// <summary>
    /// Values count from zero in declaration order, so WZC is 0 and ANROID_PLUS is 9.
    /// </summary>
    enum WIRELESS_RADIO_TYPE
    {
        WZC,
        SUMMIT,
        APN,
        FUSION,
        DEVICESCAPE,
        INTERMEC,
        DENSO_BHT_WLAN,
        WFC,
        ANROID_GENERIC,
        ANROID_PLUS
    }

    enum APP_TYPE
    {
        STAND_ALONE,
        BARCODE_GEN,
        CONFIG_PROFILE,
        DISPLAY_BARCODE
    }

    /// <summary>
    /// Command numbers count up from zero by position, except where a member gives its number:
    /// WFC_WIRELESS is 25, DEVICESCAPE 18, STATIC_IP 19 and INTERMEC_FUNK_SECURITY 20, so each
    /// member has its own number.
    /// </summary>
    enum COMMAND
    {
        MC_SETTINGS,
        REG_KEY,
        INI_CONFIG,
        ZERO_CONFIG, 
        XML_CONFIG,
        SUMMIT_WIRELESS,
        INTERMEC_ITCSS,
        ENTIRE_REG,
        MC_SCRIPT,
        APN_CONFIG,
        COMPACT_XML_CONFIG,
        HTTP_URL,
        MOBI_ASSIST,
        CIPHERLAB_CONFIG,
        RADIO_CONTROL,
        FUSION_WIRELESS,
        FUSION_OPTION,
        FUSION_LOCK,
        /// <summary>
        /// WFC_WIRELESS is declared before DEVICESCAPE but numbered 25, after DENSO_BHT_WLAN at 24,
        /// so source order is not numeric order here; a member added without a value right after
        /// FUSION_LOCK would get 18 and share it with DEVICESCAPE.
        /// </summary>
        WFC_WIRELESS = 25,
        DEVICESCAPE = 18,
        STATIC_IP,
        INTERMEC_FUNK_SECURITY = 20,
        /// <summary>
        /// Members after the explicit 20 continue from it, so INTERMEC_OTHER is 21 and
        /// DENSO_BHT_WLAN is 24; ANDROID_WIFI_GENERIC = 26 makes ANDROID_ENROLLMENT 27.
        /// </summary>
        INTERMEC_OTHER,
        FTP_CLIENT,
        TIME_DATE_SETTING,
        DENSO_BHT_WLAN,
        /// <summary>
        /// The explicit 26 steps past 25, which WFC_WIRELESS holds; left implicit, this member
        /// would follow DENSO_BHT_WLAN as 25 too.
        /// </summary>
        ANDROID_WIFI_GENERIC = 26,
        ANDROID_ENROLLMENT
    }
 
    enum SCU_WEPTYPE
    {
        WEP_OFF,
        WEP_ON,
        WEP_AUTO,
        WPA_PSK,
        WPA_TKIP,
        WPA2_PSK,
        WPA2_AES,
        CCKM_TKIP,
        WEP_CKIP,
        WEP_AUTO_CKIP,
        CCKM_AES
    }

    enum SCU_AUTH
    {
        AUTH_OPEN,
        AUTH_SHARED,
        AUTH_LEAP
    }

    enum SCU_RADIOMODE
    {
        RADIOMODE_B_ONLY,
        RADIOMODE_BG,
        RADIOMODE_G_ONLY,
        RADIOMODE_BG_LRS,
        /// <summary>
        /// RADIOMODE_ADHOC is 7, not 4, so values 4 to 6 have no member and a cast from one of them
        /// yields an unnamed value.
        /// </summary>
        RADIOMODE_ADHOC = 7
    }

    enum SCU_BITRATE
    { 
        BITRATE_AUTO,
        /// <summary>
        /// Each explicit value is twice the rate in the member's name: BITRATE_1 is 2, BITRATE_5_5
        /// is 11 and BITRATE_54 is 108, while BITRATE_AUTO is 0.
        /// </summary>
        BITRATE_1 = 2,
        BITRATE_2 = 4,
        BITRATE_5_5 = 11,
        BITRATE_6 = 12,
        BITRATE_9 = 18,
        BITRATE_11 = 22,
        BITRATE_12 = 24,
        BITRATE_18 = 36,
        BITRATE_24 = 48,
        BITRATE_36 = 72,
        BITRATE_48 = 96,
        BITRATE_54 = 108
    }

    enum SCU_TXPOWER
    { 
        /// <summary>
        /// TXPOWER_MAX is 0 while the others equal the number in their names, so comparing values
        /// numerically ranks MAX below TXPOWER_1.
        /// </summary>
        TXPOWER_MAX,
        TXPOWER_50=50,
        TXPOWER_30=30,
        TXPOWER_20=20,
        TXPOWER_10=10,
        TXPOWER_5=5,
        TXPOWER_1=1
    }

    enum SCU_EAPTYPE
    { 
        EAP_NONE,
        EAP_LEAP,
        EAP_EAPFAST,
        EAP_PEAPMSCHAP,
        EAP_PEAPGTC,
        EAP_EAPTLS,
        EAP_EAPTTLS,
        EAP_PEAPTLS
    }

    enum SCU_POWERSAVE
    { 
        /// <summary>
        /// Here MAX is 1 and FAST is 2, the reverse of FUSION_POWERSAVE, so a value cast straight
        /// from one enum to the other swaps those two settings.
        /// </summary>
        POWERSAVE_CAM,
        POWERSAVE_MAX,
        POWERSAVE_FAST
    }

    enum SCU_CONNECTSTO
    { 
        Internet,
        Work
    }

    enum WZC_AUTH
    {
        OPEN,
        SHARED,
        WPA,
        WPA_PSK,
        WPA2,
        WPA2_PSK
    }

    /// <summary>
    /// Ad-hoc networks take this separate set: OPEN and SHARED keep 0 and 1 as in WZC_AUTH, but 2
    /// is WPA_NONE here where WZC_AUTH has WPA.
    /// </summary>
    enum WZC_AUTH_ADHOC
    {
        OPEN,
        SHARED,
        WPA_NONE
    }
    
    enum WZC_ENCRYPT
    { 
        DISABLED,
        WEP,
        TKIP,
        AES
    }
    
    enum WZC_EAP
    { 
        MD5,
        PEAP,
        TLS
    }

    enum APN_DESTID
    {
        INTERNET,
        WORK
    }

    enum INTERMEC_ASSOCIATION
    {
        ASSOCIATION_OPEN,
        ASSOCIATION_SHARED,
        ASSOCIATION_WPA,
        ASSOCIATION_WPA2,
        ASSOCIATION_NETWORK_EAP
    }

    enum INTERMEC_ENCRYPTION
    { 
        ENCRYPTION_NONE,
        ENCRYPTION_WEP,
        ENCRYPTION_TKIP,
        ENCRYPTION_AES,
        ENCRYPTION_CKIP
    }

    enum FUSION_SCUMODE   // SECU Operation Mode
    {       
        PRE_WPA,
        WPA_PERSONAL,
        WPA2_PERSONAL,   
        WPA_ENTERPRISE,  
        WPA2_ENTERPRISE, 
        WPA_CCKM,        
        WAPI,   // WPI
        NONE
    }

    enum FUSION_OPERMODE
    {
        INFRASTRUCTURE,
        ADHOC
    }

    enum FUSION_AUTHTYPE
    {
        NONE,
        EAP_TLS,
        PEAP_MSCHAPV2,    // PEAP MS-CHAP V2
        PEAP_TLS,
        LEAP,
        TTLS_CHAP,        // TTLS CHAP
        TTLS_MSCHAP,      // TTLS MS-CHAP
        TTLS_MSCHAPV2,    // TTLS MS-CHAP V2
        TTLS_PAP,         // TTLS PAP
        TTLS_MD5,         // TTLS MD5
        PEAP_GTC,         // PEAP GTC
        EAP_FAST_MSCHAPV2,
        EAP_FAST_TLS,
        EAP_FAST_GTC,
        CERT
    }

    /// <summary>
    /// A shorter list in which shared names take other numbers: LEAP is 2 here but 4 in
    /// FUSION_AUTHTYPE, and CERT is 6 against 14.
    /// </summary>
    enum FUSION_AUTHTYPE1
    {
        NONE,
        EAP_TLS,
        LEAP,
        PEAP,
        EAP_FAST,
        TTLS,
        CERT
    }

    enum FUSION_TUNNELAUTHTYPE
    {
        MS_CHAP_V2,
        TLS,
        EAP_GTC,
        CHAP,
        MS_CHAP,
        PAP,
        MD5
    }

    enum FUSION_ENCRYPT
    {
        /// <summary>
        /// Hex and plain forms of a cipher are separate members, for example TKIP is 5 and TKIP_HEX
        /// is 7, and WEP_40_HEX is 1 while WEP_40 is 2.
        /// </summary>
        OPEN,          
        WEP_40_HEX,    
        WEP_40,
        WEP_104_HEX,   
        WEP_104,       
        TKIP,   
        AES,
        TKIP_HEX, 
        AES_HEX,
        SMS4,
        SMS4_HEX
    }

    enum FUSION_POWERSAVE
    {
        POWERSAVE_CAM,
        POWERSAVE_FAST,
        POWERSAVE_MAX
    }

    enum FUSION_TXPOWER
    {
        AUTOMATIC,
        POWERPLUS,
        IBSS_FULL,
        IBSS_30MW,
        IBSS_15MW,
        IBSS_05MW,
        IBSS_01MW	
    }

    enum FUSION_CONNECTSTO
    {
        Internet,
        Work,
    }

    /// <summary>
    /// The index of MainPage.cbPlatformType: 0 Windows, 1 Android, whose barcodes take the
    /// VERSION2 header.
    /// </summary>
    enum AIR_PLATFORM_TYPE
    {
        WINDOWS,
        ANDROID
    }

    static class AIR_Type_Info
    {
        /// <summary>
        /// Barcode header format; CreateHeader writes the value's binary digits into the version
        /// character ("1" or "10").
        /// </summary>
        internal enum MS_FORMAT
        {
            VERSION1 = 1,
            VERSION2 = 2
        }
    }

    /// <summary>
    /// The symbology index stored in tblockBarcodeSymbology, in PageSettingsDialog's cbBarcodes order.
    /// </summary>
    enum BarcodeSymbolType
    {
        CODE128,
        QRCODE,
        PDF417,
        DATA_MATRIX
    }

    static class BarCodeConstants
    {
        /// <summary>The radio type name ApplyRadioControl is given for APN settings.</summary>
        internal const string STR_APN_CONFIG = "APN_CONFIG";
    }
}
