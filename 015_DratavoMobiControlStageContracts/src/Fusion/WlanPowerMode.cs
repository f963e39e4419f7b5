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
        PowerSaveMax
    }
}
