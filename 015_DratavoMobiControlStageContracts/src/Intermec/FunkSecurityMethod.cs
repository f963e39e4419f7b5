namespace Dratavo.MobiControlStage.Contracts.Data.Intermec
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the Funk security method.
    /// </summary>
    public enum FunkSecurityMethod
    {
        /// <summary>
        ///     Defines no security type
        /// </summary>
        [EnumMember]
        None,

        /// <summary>
        ///     Defines the Peap security type.
        /// </summary>
        [EnumMember]
        Peap,

        /// <summary>
        ///     Defines the Tls security type.
        /// </summary>
        [EnumMember]
        Tls,

        /// <summary>
        ///     Defines the Ttls security type.
        /// </summary>
        [EnumMember]
        Ttls,

        /// <summary>
        ///     Defines the Leap security type.
        /// </summary>
        [EnumMember]
        Leap,

        /// <summary>
        ///     Defines the Eap-Fast security type.
        /// </summary>
        [EnumMember]
        EapFast,

        // Members the serializers and MobiScan name that stand for no member above (new numbers).
        Md5 = 6,
        Cisco_LEAP = 7,
        Kerberos = 8,

        // Names the serializers and MobiScan use for the members above.
        Fast = EapFast,
        OpenShared = None,
        PeapMschapV2Wpa = Peap,
        EAP_FAST = EapFast,
        LEAP = Leap,
        Open = None,
        PEAP = Peap,
        Wpa2Peap = Tls,
        Ttlsv2Mschapv2 = EapFast
    }
}
