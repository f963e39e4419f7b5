namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the mechanisms to encrypt and decrypt data.
    /// </summary>
    public enum FusionUIEncryptionType
    {
        /// <summary>
        ///     Stands for no encryption.
        /// </summary>
        [EnumMember]
        Open,

        /// <summary>
        ///     Denotes that the WEP40 is supported.
        ///     40 bit WEP encryption.
        /// </summary>
        [EnumMember]
        Wep40,

        /// <summary>
        ///     Denotes that the WEP104 is supported.
        ///     104 bit WEP encryption.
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
        ///     Denotes that the Sms4 encryption is supported.
        /// </summary>
        [EnumMember]
        Sms4,

        // Members the serializers and MobiScan name that stand for no member above (new numbers).
        Auto = 6,
        Mixed = 7,
        WPA3 = 8,
        Ccmp = 9,

        // Names the serializers and MobiScan use for the members above.
        NONE = Open,
        WAPI = Sms4,
        WEP = Wep40,
        Wep = Wep40,
        WPA = Tkip,
        WPA2 = Aes,
        WPA_AES = Aes,
        WPA_TKIP = Tkip,
        AES = Aes,
        FAPI_WLAN_ENCRYPTTYPE_AES = Aes,
        FAPI_WLAN_ENCRYPTTYPE_OPEN = Open,
        FAPI_WLAN_ENCRYPTTYPE_SMS4 = Sms4,
        FAPI_WLAN_ENCRYPTTYPE_TKIP = Tkip,
        FAPI_WLAN_ENCRYPTTYPE_WEP104 = Wep104,
        FAPI_WLAN_ENCRYPTTYPE_WEP40 = Wep40,
        OPEN = Open,
        SMS4 = Sms4,
        TKIP = Tkip,
        WEP104 = Wep104,
        WEP40 = Wep40
    }
}
