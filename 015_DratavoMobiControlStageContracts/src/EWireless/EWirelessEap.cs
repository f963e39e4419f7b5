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
        TLS
    }
}
