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
        Md5,

        // Members the serializers and MobiScan name that stand for no member above (new numbers).
        Account = 7,
        EapPeap = 8,
        EapTtls = 9,
        Fast = 10,
        None = 11,
        Password = 12,
        Peap = 13,
        TUNNELTYPE_AKA = 14,
        TUNNELTYPE_LEAP = 15,
        TUNNELTYPE_SIM = 16,
        Tlv = 17,
        Ttls = 18,

        // Names the serializers and MobiScan use for the members above.
        Gtc = EapGtc,
        MsChapV2 = Mschapv2,
        MsTls = Tls,
        TUNNELTYPE_EAPTLS = Tls,
        TUNNELTYPE_NONE = None,
        TUNNELTYPE_PEAPGTC = EapGtc,
        TUNNELTYPE_TTLSMSCHAPV2 = Mschapv2,
        CHAP = Chap,
        EAP_TLS = Tls,
        GENERIC_TOKEN_CARD = EapGtc,
        MSCHAP = Mschap,
        MSPAP2 = Mschapv2,
        PAP = Pap,
        TLS = Tls
    }
}
