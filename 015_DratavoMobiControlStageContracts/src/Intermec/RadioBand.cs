namespace Dratavo.MobiControlStage.Contracts.Data.Intermec
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the radio band in Funk radio.
    /// </summary>
    public enum RadioBand
    {
        /// <summary>
        ///     A, B, g band.
        /// </summary>
        [EnumMember]
        Abg,

        /// <summary>
        ///     B,g band.
        /// </summary>
        [EnumMember]
        Bg,

        /// <summary>
        ///     A only band.
        /// </summary>
        [EnumMember]
        AOnly,

        // Names the serializers and MobiScan use for the members above.
        RB_BG = Bg,
        A = AOnly,
        ABG = Abg,
        BG = Bg
    }
}
