namespace Dratavo.MobiControlStage.Contracts.Data.Summit
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the Summit profile EAPs.
    /// </summary>
    public enum SummitEap
    {
        /// <summary>
        ///     No EAP.
        /// </summary>
        [EnumMember]
        None,

        /// <summary>
        ///     Cisco's LEAP.
        /// </summary>
        [EnumMember]
        Leap,

        /// <summary>
        ///     Cisco's EAP-FAST.
        /// </summary>
        [EnumMember]
        EapFast,

        /// <summary>
        ///     PEAPv0 or EAP-MSCHAPv2.
        /// </summary>
        [EnumMember]
        PeapMschap,

        /// <summary>
        ///     PEAPv1-wEAP-GTC.
        /// </summary>
        [EnumMember]
        PeapGtc,

        /// <summary>
        ///     EAP-TLS.
        /// </summary>
        [EnumMember]
        EapTls,

        /// <summary>
        ///     EAP-TTLS.
        /// </summary>
        [EnumMember]
        EapTtls,

        /// <summary>
        ///     PEAPv1-EAP-TLS.
        /// </summary>
        [EnumMember]
        PeapTls
    }
}
