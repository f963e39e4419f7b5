namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the supported network addressing mode in Fusion profile.
    /// </summary>
    public enum NetworkAddressingMode
    {
        /// <summary>
        ///     The static addressings mode. Use static IP and DNS addresses.
        /// </summary>
        [EnumMember]
        Static,

        /// <summary>
        ///     The DHCP addressings mode. Indicates use of DHCP to get IP and DNS addresses.
        /// </summary>
        [EnumMember]
        Dhcp,

        // Names the serializers and MobiScan use for the members above.
        AutomaticIp = Dhcp,
        Manual = Static,
        StaticIp = Static,
        FAPI_NETADDRMODE_STATIC = Static,
        FAPI_WLAN_ADDRESSING_DHCP = Dhcp,
        FAPI_WLAN_ADDRESSING_STATIC = Static
    }
}
