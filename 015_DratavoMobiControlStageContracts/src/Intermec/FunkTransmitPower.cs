namespace Dratavo.MobiControlStage.Contracts.Data.Intermec
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the transmit power value in Funk radio.
    /// </summary>
    public enum FunkTransmitPower
    {
        /// <summary>
        ///     Power level 63mw.
        /// </summary>
        [EnumMember]
        PowerLevel63,

        /// <summary>
        ///     Power level 30mw.
        /// </summary>
        [EnumMember]
        PowerLevel30,

        /// <summary>
        ///     Power level 15mw.
        /// </summary>
        [EnumMember]
        PowerLevel15,

        /// <summary>
        ///     Power level 5mw.
        /// </summary>
        [EnumMember]
        PowerLevel5,

        /// <summary>
        ///     Power level 1mw.
        /// </summary>
        [EnumMember]
        PowerLevel1,

        /// <summary>
        ///     Power level unknown.
        /// </summary>
        [EnumMember]
        PowerLevelUnknown
    }
}
