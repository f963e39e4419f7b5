namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the tunnel type.
    /// </summary>
    public enum TunnelType
    {
        /// <summary>
        ///     MSCHAP authenticated tunnel.
        /// </summary>
        [EnumMember]
        Mschapv2,

        /// <summary>
        ///     Tls authenticated tunnel.
        /// </summary>
        [EnumMember]
        Tls,

        /// <summary>
        ///     EapGtc authenticated tunnel.
        /// </summary>
        [EnumMember]
        EapGtc,

        /// <summary>
        ///     Chap authenticated tunnel.
        /// </summary>
        [EnumMember]
        Chap,

        /// <summary>
        ///     Mschap authenticated tunnel.
        /// </summary>
        [EnumMember]
        Mschap,

        /// <summary>
        ///     Pap authenticated tunnel.
        /// </summary>
        [EnumMember]
        Pap,

        /// <summary>
        ///     Md5 authenticated tunnel.
        /// </summary>
        [EnumMember]
        Md5
    }
}
