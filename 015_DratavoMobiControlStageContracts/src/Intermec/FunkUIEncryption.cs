namespace Dratavo.MobiControlStage.Contracts.Data.Intermec
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the encryption types in Funk radio.
    /// </summary>
    public enum FunkUIEncryption
    {
        /// <summary>
        ///     No encryption.
        /// </summary>
        [EnumMember]
        None,

        /// <summary>
        ///     WEP encryption.
        /// </summary>
        [EnumMember]
        Wep,

        /// <summary>
        ///     TKIP encryption.
        /// </summary>
        [EnumMember]
        Tkip,

        /// <summary>
        ///     AES encryption.
        /// </summary>
        [EnumMember]
        Aes,

        /// <summary>
        ///     CKIP encryption.
        /// </summary>
        [EnumMember]
        Ckip,

        // Members the serializers and MobiScan name that stand for no member above (new numbers).
        EncryptionActiveOn = 5,
        CCKM = 6,

        // Names the serializers and MobiScan use for the members above.
        TKIP = Tkip,
        TKip = Tkip,
        Wpa2Aes = Aes,
        WpaTkip = Tkip,
        AES = Aes,
        WEP = Wep
    }
}
