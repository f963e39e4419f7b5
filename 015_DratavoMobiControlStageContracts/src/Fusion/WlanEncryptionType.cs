namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the Fusion encryption types.
    /// </summary>
    public enum WlanEncryptionType
    {
        /// <summary>
        ///     Stands for no encryption.
        /// </summary>
        [EnumMember]
        Open,

        /// <summary>
        ///     Denotes that the legacy WEP40 is supported.
        ///     40 bit WEP encryption in HEX.
        /// </summary>
        [EnumMember]
        Wep40Hex,

        /// <summary>
        ///     Denotes that the legacy WEP40 is supported.
        ///     40 bit WEP encryption in ASCII.
        /// </summary>
        [EnumMember]
        Wep40,

        /// <summary>
        ///     Denotes that the legacy WEP104 is supported.
        ///     104 bit WEP encryption in HEX.
        /// </summary>
        [EnumMember]
        Wep104Hex,

        /// <summary>
        ///     Denotes that the legacy WEP104 is supported.
        ///     104 bit WEP encryption in ASCII.
        /// </summary>
        [EnumMember]
        Wep104,

        /// <summary>
        ///     Denotes that the TKIP is supported.
        /// </summary>
        [EnumMember]
        Tkip,

        /// <summary>
        ///     Denotes that the AES is supported.
        /// </summary>
        [EnumMember]
        Aes,

        /// <summary>
        ///     Denotes that the TKIP is supported.
        ///     TKIP encryption in HEX.
        /// </summary>
        [EnumMember]
        TkipHex,

        /// <summary>
        ///     Denotes that the AES is supported.
        ///     AES encryption in HEX.
        /// </summary>
        [EnumMember]
        AesHex,

        /// <summary>
        ///     Denotes that the Sms4 encryption is supported.
        /// </summary>
        [EnumMember]
        Sms4,

        /// <summary>
        ///     Denotes that the Sms4 encryption is supported.
        ///     SMS4 encryption in HEX.
        /// </summary>
        [EnumMember]
        Sms4Hex,

        // Members the serializers and MobiScan name that stand for no member above (new numbers).
        CcmpPsk = 11,
        TkipPsk = 12,
        WPA2CCMP = 13,
        WPA2TKIP = 14,
        WPACCMP = 15,
        WPATKIP = 16,
        WlanEncryptionAuto = 17,
        WlanHexEncryptionAuto = 18,
        Wpa = 19,
        Wpa2 = 20,
        Wpa2Aes = 21,
        Wpa2None = 22,
        Wpa2Psk = 23,
        Wpa2Tkip = 24,
        WpaAes = 25,
        WpaMixed = 26,
        WpaMixedPsk = 27,
        WpaNone = 28,
        WpaPsk = 29,
        WpaTkip = 30,
        WlanHexEncryptionCcmp = 31,
        WlanEncryptionCcmp = 32,

        // Names the serializers and MobiScan use for the members above.
        CCMP = Aes,
        None = Open,
        TKIP = Tkip,
        WEP = Wep40,
        WEP104 = Wep104,
        WEP40 = Wep40,
        Wep128 = Wep104,
        Wep64 = Wep40,
        WlanEncryptionAes = Aes,
        WlanEncryptionOpen = Open,
        WlanEncryptionTkip = Tkip,
        WlanEncryptionWep = Wep40,
        WlanHexEncryptionAes = AesHex,
        WlanHexEncryptionTkip = TkipHex,
        WlanHexencryptionWep = Wep40Hex,
        WIRELESS_SUNWAPI = Sms4,
        WIRELESS_WEP_NOT_ENCRYPTED = Open,
        WIRELESS_WEP_UNICAST_104BIT_HEX_KEY = Wep104Hex,
        WIRELESS_WEP_UNICAST_104BIT_KEY = Wep104,
        WIRELESS_WEP_UNICAST_40BIT_HEX_KEY = Wep40Hex,
        WIRELESS_WEP_UNICAST_40BIT_KEY = Wep40,
        WIRELESS_WPA2SMS4 = Sms4,
        WIRELESS_WPA2_AES = Aes,
        WIRELESS_WPA2_TKIP = Tkip,
        WIRELESS_WPA_AES = Aes,
        WIRELESS_WPA_TKIP = Tkip
    }
}
