namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the supported power modes in Fusion profile.
    /// </summary>
    public enum WlanPowerMode
    {
        /// <summary>
        ///     Set after the radio has been on or radio leaves doze state.
        /// </summary>
        [EnumMember]
        PowerSaveCam,

        /// <summary>
        ///     Set if the radio has been idle for a short time.
        /// </summary>
        [EnumMember]
        PowerSaveFast,

        /// <summary>
        ///     Set if the radio has been idle for a long time.
        /// </summary>
        [EnumMember]
        PowerSaveMax,

        // Members the serializers and MobiScan name that stand for no member above (new numbers).
        Unchanged = 3,

        // Names the serializers and MobiScan use for the members above.
        AC = PowerSaveCam,
        WLAN_PW_MODE_FAST = PowerSaveFast
    }
}
