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
        Aes
    }
}
