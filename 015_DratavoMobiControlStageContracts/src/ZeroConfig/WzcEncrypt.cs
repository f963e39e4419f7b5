namespace Dratavo.MobiControlStage.Contracts.Data.ZeroConfig
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the encryption types used by the Zero Configuration radio.
    /// </summary>
    public enum WzcEncrypt
    {
        /// <summary>
        ///     No encryption.
        /// </summary>
        [EnumMember]
        Disabled,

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

        // Members the serializers and MobiScan name that stand for no member above (new numbers).
        Auto = 4,

        // Names the serializers and MobiScan use for the members above.
        WEP = Wep,
        AES = Aes,
        DISABLED = Disabled,
        TKIP = Tkip,
        WZCCTL_ENCRYPT_AES = Aes,
        WZCCTL_ENCRYPT_DISABLED = Disabled,
        WZCCTL_ENCRYPT_TKIP = Tkip,
        WZCCTL_ENCRYPT_WEP = Wep
    }
}
