namespace Dratavo.MobiControlStage.Contracts.Data.ZeroConfig
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the network access types.
    /// </summary>
    public enum WzcEap
    {
        /// <summary>
        ///     MD5 authentication.
        /// </summary>
        [EnumMember]
        Md5,

        /// <summary>
        ///     Password authentication type - PEAP.
        /// </summary>
        [EnumMember]
        Peap,

        /// <summary>
        ///     Certificate authentication - TLS.
        /// </summary>
        [EnumMember]
        Tls
    }
}
