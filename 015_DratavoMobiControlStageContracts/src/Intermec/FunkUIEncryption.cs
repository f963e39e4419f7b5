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
        Ckip
    }
}
