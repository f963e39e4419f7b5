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
        Sms4Hex
    }
}
