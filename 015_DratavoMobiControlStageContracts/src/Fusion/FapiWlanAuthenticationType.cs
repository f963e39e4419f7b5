namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the authentication types in Fusion profile.
    /// </summary>
    public enum FapiWlanAuthenticationType
    {
        /// <summary>
        ///     No authentication.
        /// </summary>
        [EnumMember]
        None,

        /// <summary>
        ///     EAP-TLS authentication.
        /// </summary>
        [EnumMember]
        EapTls,

        /// <summary>
        ///     PEAP-MSCHAPV2 authentication.
        /// </summary>
        [EnumMember]
        PeapMschapv2,

        /// <summary>
        ///     PEAP-TLS authentication.
        /// </summary>
        [EnumMember]
        PeapTls,

        /// <summary>
        ///     LEAP authentication.
        /// </summary>
        [EnumMember]
        Leap,

        /// <summary>
        ///     EAP-TTLD-CHAP authentication.
        /// </summary>
        [EnumMember]
        EapTtlsChap,

        /// <summary>
        ///     EAP-TTLD-MSCHAP authentication.
        /// </summary>
        [EnumMember]
        EapTtlsMschap,

        /// <summary>
        ///     EAP-TTLD-MSCHAPV2 authentication.
        /// </summary>
        [EnumMember]
        EapTtlsMschapv2,

        /// <summary>
        ///     EAP-TTLS-PAP authentication.
        /// </summary>
        [EnumMember]
        EapTtlsPap,

        /// <summary>
        ///     EAP-TTLS-MD5 authentication.
        /// </summary>
        [EnumMember]
        EapTtlsMd5,

        /// <summary>
        ///     PAEP-GTC authentication.
        /// </summary>
        [EnumMember]
        PeapGtc,

        /// <summary>
        ///     EAP-FAST-MSCHAPV2 authentication.
        /// </summary>
        [EnumMember]
        EapFastMschapv2,

        /// <summary>
        ///     EAP-FAST-TLS authentication.
        /// </summary>
        [EnumMember]
        EapFastTls,

        /// <summary>
        ///     EAP-FAST-GTC authentication.
        /// </summary>
        [EnumMember]
        EapFastGtc,

        /// <summary>
        ///     WAPI certificate authentication.
        /// </summary>
        [EnumMember]
        WapiCertificate
    }
}
