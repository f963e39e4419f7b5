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
        Sms4
    }
}
