namespace Dratavo.MobiControlStage.Contracts.Data.Summit
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the radio modes in Summit radio.
    /// </summary>
    public enum SummitRadioMode
    {
        /// <summary>
        ///     802.11b only.
        /// </summary>
        [EnumMember]
        RadioModeBOnly,

        /// <summary>
        ///     802.11 b and g.
        /// </summary>
        [EnumMember]
        RadioModeBandG,

        /// <summary>
        ///     802.11g only.
        /// </summary>
        [EnumMember]
        RadioModeGOnly,

        /// <summary>
        ///     Long range 802.11b and g.
        /// </summary>
        [EnumMember]
        RadioModeBGLrs,

        /// <summary>
        ///     802.11a only.
        /// </summary>
        [EnumMember]
        RadioModeAOnly,

        /// <summary>
        ///     802.11a, b and g.
        /// </summary>
        [EnumMember]
        RadioModeABandG,

        /// <summary>
        ///     802.11 b, g and A.
        /// </summary>
        [EnumMember]
        RadioModeBGA,

        /// <summary>
        ///     Ad-hoc mode.
        /// </summary>
        [EnumMember]
        RadioModeAdHoc
    }
}
