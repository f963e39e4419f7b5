namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the supported authentication levels.
    /// </summary>
    public enum FusionUIAuthType
    {
        /// <summary>
        ///     Denotes that the authentication is not supported.
        /// </summary>
        [EnumMember]
        None,

        /// <summary>
        ///     Denotes that the EAP-TLS authentication is supported.
        /// </summary>
        [EnumMember]
        EapTls,

        /// <summary>
        ///     Denotes that the Peap is supported.
        /// </summary>
        [EnumMember]
        Peap,

        /// <summary>
        ///     Denotes that the Leap is supported.
        /// </summary>
        [EnumMember]
        Leap,

        /// <summary>
        ///     Denotes that the EAP-TTLS is supported.
        /// </summary>
        [EnumMember]
        EapTtls,

        /// <summary>
        ///     Denotes that the EAP-FAST is supported.
        /// </summary>
        [EnumMember]
        EapFast,

        /// <summary>
        ///     Denotes that the certificate authentication is supported.
        /// </summary>
        [EnumMember]
        Certificate
    }
}
