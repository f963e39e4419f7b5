namespace Dratavo.MobiControlStage.Contracts.Data.EWireless
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the EAP types.
    /// </summary>
    public enum EWirelessEap
    {
        /// <summary>
        ///     Disabled.
        /// </summary>
        [EnumMember]
        Disabled,

        /// <summary>
        ///     Fast GTC EAP type.
        /// </summary>
        [EnumMember]
        FastGTC,

        /// <summary>
        ///     Fast Mschapv2 EAP type.
        /// </summary>
        [EnumMember]
        FastMschapv2,

        /// <summary>
        ///     LEAP EAP type.
        /// </summary>
        [EnumMember]
        LEAP,

        /// <summary>
        ///     TTLS MSCHAPv2 EAP type.
        /// </summary>
        [EnumMember]
        TTLSMschapv2,

        /// <summary>
        ///     PEAPv0 MSCHAPv2 EAP type.
        /// </summary>
        [EnumMember]
        Peapv0Mschapv2,

        /// <summary>
        ///     PEAPv1 GTC EAP type.
        /// </summary>
        [EnumMember]
        Peapv1GTC,

        /// <summary>
        ///     TLS EAP type.
        /// </summary>
        [EnumMember]
        TLS,

        // Members the serializers and MobiScan name that stand for no member above (new numbers).
        MD5 = 8,
        PEAPTLS = 9,
        Ttls_Chap = 10,
        Ttls_Eap_Peap = 11,
        Ttls_Mschap = 12,
        Ttls_Pap = 13,
        EWIRELESS_EAP_AKA = 14,
        EWIRELESS_EAP_AKA_PRIME = 15,
        EWIRELESS_EAP_SIM = 16,
        Ttls = 17,

        // Names the serializers and MobiScan use for the members above.
        EAPFast = FastMschapv2,
        EAPTLS = TLS,
        EAPTTLS = TTLSMschapv2,
        Fast = FastMschapv2,
        PEAPGTC = Peapv1GTC,
        PEAPMSCHAPV2 = Peapv0Mschapv2,
        Tls = TLS,
        Ttls_Mschapv2 = TTLSMschapv2,
        EWIRELESS_EAP_FAST = FastMschapv2,
        EWIRELESS_EAP_PEAP = Peapv0Mschapv2,
        EWIRELESS_EAP_TLS = TLS,
        EWIRELESS_EAP_TTLS = TTLSMschapv2,
        FASTGTC = FastGTC,
        FASTMSCHAPV2 = FastMschapv2,
        None = Disabled,
        PEAPV1 = Peapv1GTC,
        PEAPVO = Peapv0Mschapv2,
        TTLSMSCHAPV2 = TTLSMschapv2
    }
}
