namespace Dratavo.MobiControlStage.Contracts.Data.EWireless
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the types of the authentication in E-Wireless profile.
    /// </summary>
    public enum EWirelessAuth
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
        ///     WPA personal authentication.
        /// </summary>
        [EnumMember]
        WpaPersonal = 4,

        /// <summary>
        ///     WPA enterprise authentication.
        /// </summary>
        [EnumMember]
        WpaEnterprise = 3,

        /// <summary>
        ///     WPA2 personal authentication.
        /// </summary>
        [EnumMember]
        Wpa2Personal = 7,

        /// <summary>
        ///     WPA2 enterprise authentication.
        /// </summary>
        [EnumMember]
        Wpa2Enterprise = 6,

        // Members the serializers and MobiScan name that stand for no member above (new numbers).
        MX1X = 8,
        WPA_NONE = 9,

        // Names the serializers and MobiScan use for the members above.
        WPA = WpaEnterprise,
        WPA2 = Wpa2Enterprise,
        WPA2_EAP = Wpa2Enterprise,
        WPA2_PSK = Wpa2Personal,
        WPA_EAP = WpaEnterprise,
        WPA_PSK = WpaPersonal,
        OPEN_SYSTEM = Open,
        SHARE_KEY = Shared,
        WPA2Enterprise = Wpa2Enterprise,
        WPA2Personal = Wpa2Personal,
        WPAEnterprise = WpaEnterprise,
        WPAPersonal = WpaPersonal
    }
}
