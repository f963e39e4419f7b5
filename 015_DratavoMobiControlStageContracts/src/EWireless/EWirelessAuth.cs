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
        Wpa2Enterprise = 6
    }
}
