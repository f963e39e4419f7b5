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
        PeapTls,

        // Members the serializers and MobiScan name that stand for no member above (new numbers).
        Aka = 8,
        Eap_MD5 = 9,
        Eapmd5 = 11,
        Sim = 12,
        TTLS_PAP = 13,
        Eap_Cisco_LEAP = 14,

        // Names the serializers and MobiScan use for the members above.
        Eap_Leap = Leap,
        Eap_Pwd = EapFast,
        Eap_PeapMsChapV2 = PeapMschap,
        Eap_Tls = EapTls,
        Eap_Ttls = EapTtls,
        Eapfast = EapFast,
        Fast = EapFast,
        LeapOrCisco = Leap,
        Peap = PeapMschap,
        PeapTlsOrMsChapv2 = PeapTls,
        Peateapv1 = PeapGtc,
        Tls = EapTls,
        Ttls = EapTtls,
        TtlsMsChapv2 = EapTtls,
        EAP_FAST = EapFast,
        LEAP = Leap,
        PEAP = PeapMschap,
        PEAP_MSCHAPv2 = PeapMschap,
        SummitEap_AUTO_EAP_FAST = EapFast,
        SummitEap_MANUAL_LEAP = Leap,
        SummitEap_WPA2_EAP_TLS = EapTls,
        SummitEap_WPA2_EAP_TTLS = EapTtls,
        SummitEap_WPA2_PEAP_TLS = PeapTls,
        SummitEap_WPA_PEAP_GTC = PeapGtc,
        SummitEap_WPA_PEAP_MSCHAP = PeapMschap,
        TLS = EapTls,
        TTLS_MSCHAPv2 = EapTtls
    }
}
