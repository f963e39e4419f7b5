namespace Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the encryption types.
    /// </summary>
    public enum ProfileEncryptType
    {
        /// <summary>
        ///     No encryption.
        /// </summary>
        [EnumMember]
        None,

        /// <summary>
        ///     Simple encryption type.
        /// </summary>
        [EnumMember]
        Simple,

        /// <summary>
        ///     AES128 encryption.
        /// </summary>
        [EnumMember]
        Aes128,

        /// <summary>
        ///     AES128Fixed encryption.
        /// </summary>
        [EnumMember]
        Aes128Fixed,

        /// <summary>
        ///     AES256 encryption.
        /// </summary>
        [EnumMember]
        Aes256,

        /// <summary>
        ///     AES256 fixed encryption.
        /// </summary>
        [EnumMember]
        Aes256Fixed
    }
}
