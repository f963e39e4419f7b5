namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the Fusion security types.
    /// </summary>
    public enum FapiWlanSecurityType
    {
        /// <summary>
        ///     Legacy security.
        /// </summary>
        [EnumMember]
        Legacy,

        /// <summary>
        ///     WPA Personal security.
        /// </summary>
        [EnumMember]
        WpaPersonal,

        /// <summary>
        ///     WPA2 Personal security.
        /// </summary>
        [EnumMember]
        Wpa2Personal,

        /// <summary>
        ///     WPA Enterprise security.
        /// </summary>
        [EnumMember]
        WpaEnterprise,

        /// <summary>
        ///     WPA2 Enterprise security.
        /// </summary>
        [EnumMember]
        Wpa2Enterprise,

        /// <summary>
        ///     Cisco CCKM security.
        /// </summary>
        [EnumMember]
        Cckm,

        /// <summary>
        ///     Wireless Authentication and Privacy Infrastructure security.
        /// </summary>
        [EnumMember]
        Wapi,

        // Members the serializers and MobiScan name that stand for no member above (new numbers).
        AdhocCcx = 7,
        CiscoLeap = 8,
        Infrastructure = 9,

        // Names the serializers and MobiScan use for the members above.
        Ccx = Cckm,
        WPA2PSK = Wpa2Personal,
        Wep = Legacy,
        Wpa = WpaEnterprise,
        Wpa2 = Wpa2Enterprise,
        FAPI_WLAN_SECURITY_WPA2MIXED_4 = Wpa2Enterprise,
        FAPI_WLAN_SECURITY_WPA2_2 = Wpa2Personal,
        FAPI_WLAN_SECURITY_WPA3_3 = WpaEnterprise,
        FAPI_WLAN_SECURITY_WPA_CCKM = Cckm
    }
}
