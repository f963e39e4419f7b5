namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    /// <summary>
    ///     Defines the network types.
    /// </summary>
    public enum FapiWlanNetworkType
    {
        /// <summary>
        ///     Defines Infrastructure network type.
        /// </summary>
        Infrastructure,

        /// <summary>
        ///     Defines IBSS network type.
        /// </summary>
        Ibss,

        /// <summary>
        ///     Defines AutoUnknown network type.
        /// </summary>
        AutoUnknown,

        // Names the serializers and MobiScan use for the members above.
        AdHoc = Ibss,
        AdHocNetwork = Ibss,
        Adhoc = Ibss,
        InfrastructureNetwork = Infrastructure,
        FAPI_WLAN_NETTYPE_ADHOC = Ibss,
        FAPI_WLAN_NETWORK_TYPE_AP = Ibss,
        FAPI_WLAN_NETWORK_TYPE_INFRASTRUCTURE = Infrastructure
    }
}
