namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the whether to allow mixed mode or not in Fusion profile.
    /// </summary>
    public enum WlanAllowMixedMode
    {
        /// <summary>
        ///     Do not allow mixed mode.
        /// </summary>
        [EnumMember]
        AllowMixedModeOff,

        /// <summary>
        ///     Allow mixed mode.
        /// </summary>
        [EnumMember]
        AllowMixedModeOn,

        // Names the serializers and MobiScan use for the members above.
        NotAllowed = AllowMixedModeOff,
        DISABLED = AllowMixedModeOff,
        ENABLED = AllowMixedModeOn,
        FAPI_WLAN_ALLOW_MIXED_MODE = AllowMixedModeOn
    }
}
