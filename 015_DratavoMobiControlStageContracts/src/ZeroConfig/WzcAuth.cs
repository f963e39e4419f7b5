namespace Dratavo.MobiControlStage.Contracts.Data.ZeroConfig
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the types of authentication in Zero Config profile.
    /// </summary>
    public enum WzcAuth
    {
        /// <summary>
        ///     No authentication.
        /// </summary>
        [EnumMember]
        Open,

        /// <summary>
        ///     Shared authentication.
        /// </summary>
        [EnumMember]
        Shared,

        /// <summary>
        ///     WPA authentication.
        /// </summary>
        [EnumMember]
        Wpa,

        /// <summary>
        ///     WPA PSK authentication.
        /// </summary>
        [EnumMember]
        WpaPsk,

        /// <summary>
        ///     WPA2 authentication.
        /// </summary>
        [EnumMember]
        Wpa2,

        /// <summary>
        ///     WPA2 PSK authentication.
        /// </summary>
        [EnumMember]
        Wpa2Psk,

        /// <summary>
        ///     WPA None authentication.
        /// </summary>
        [EnumMember]
        WpaNone,

        // Members the serializers and MobiScan name that stand for no member above (new numbers).
        Auto = 7,

        // Names the serializers and MobiScan use for the members above.
        WPA = Wpa,
        WPA2 = Wpa2,
        WPA2_PSK = Wpa2Psk,
        WPA_NONE = WpaNone,
        WPA_PSK = WpaPsk,
        WZCCTL_AUTHMODE_WPA2_PSK = Wpa2Psk,
        WZCCTL_AUTHMODE_WPA_PSK = WpaPsk
    }
}
