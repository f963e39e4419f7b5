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
        Wapi
    }
}
