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
        Aes256Fixed,

        /// <summary>
        ///     Internal: sensitive fields of a saved profile (empty key).
        /// </summary>
        Web,

        /// <summary>
        ///     Internal: the password in the barcode header (empty key).
        /// </summary>
        Auto,

        /// <summary>
        ///     Internal: the password in the XML profile file (empty key).
        /// </summary>
        ENCRYPT_MCDATA,

        /// <summary>
        ///     Internal: Fusion secrets in the packed text.
        /// </summary>
        Type2,

        /// <summary>
        ///     Internal: a ZeroConfig key marked as password protected.
        /// </summary>
        ByPassword,

        ENCRYPT_AES256 = Aes256
    }
}
