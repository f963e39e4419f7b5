namespace Dratavo.MobiControlStage.Contracts.Data.Summit
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the power save levels in Summit radio.
    /// </summary>
    public enum SummitPowerSave
    {
        /// <summary>
        ///     Turns power save off.
        /// </summary>
        [EnumMember]
        Off,

        /// <summary>
        ///     Set the power to maximum.
        /// </summary>
        [EnumMember]
        Max,

        /// <summary>
        ///     Turns the power save off after receiving beacon.
        /// </summary>
        [EnumMember]
        Fast
    }
}
