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
        WpaNone
    }
}
