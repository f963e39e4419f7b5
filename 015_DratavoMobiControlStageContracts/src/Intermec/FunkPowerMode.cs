namespace Dratavo.MobiControlStage.Contracts.Data.Intermec
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the power modes in Funk radios.
    /// </summary>
    public enum FunkPowerMode
    {
        /// <summary>
        ///     Continuous access mode (CAM).
        /// </summary>
        [EnumMember]
        PowerModeCam,

        /// <summary>
        ///     Fast power save mode.
        /// </summary>
        [EnumMember]
        PowerModeFastPsp,

        /// <summary>
        ///     Automatic keep alive mode.
        /// </summary>
        [EnumMember]
        PowerUnknown,

        /// <summary>
        ///     Read only parameter to specify Auto power mode selection.
        /// </summary>
        [EnumMember]
        PowerAuto,

        /// <summary>
        ///     Maximum power save mode.
        /// </summary>
        [EnumMember]
        PowerModePsp
    }
}
