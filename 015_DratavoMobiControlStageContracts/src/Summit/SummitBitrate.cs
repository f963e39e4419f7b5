namespace Dratavo.MobiControlStage.Contracts.Data.Summit
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the bit rates in Summit radio.
    /// </summary>
    public enum SummitBitrate
    {
        /// <summary>
        ///     Auto bit rate.
        /// </summary>
        [EnumMember]
        BitrateAuto = 0,

        /// <summary>
        ///     1 Mbps.
        /// </summary>
        [EnumMember]
        Bitrate1 = 2,

        /// <summary>
        ///     2 Mbps.
        /// </summary>
        [EnumMember]
        Bitrate2 = 4,

        /// <summary>
        ///     5.5 Mbps.
        /// </summary>
        [EnumMember]
        Bitrate55 = 11,

        /// <summary>
        ///     6 Mbps.
        /// </summary>
        [EnumMember]
        Bitrate6 = 12,

        /// <summary>
        ///     9 Mbps.
        /// </summary>
        [EnumMember]
        Bitrate9 = 18,

        /// <summary>
        ///     11 Mbps.
        /// </summary>
        [EnumMember]
        Bitrate11 = 22,

        /// <summary>
        ///     12 Mbps.
        /// </summary>
        [EnumMember]
        Bitrate12 = 24,

        /// <summary>
        ///     18 Mbps.
        /// </summary>
        [EnumMember]
        Bitrate18 = 36,

        /// <summary>
        ///     24 Mbps.
        /// </summary>
        [EnumMember]
        Bitrate24 = 48,

        /// <summary>
        ///     36 Mbps.
        /// </summary>
        [EnumMember]
        Bitrate36 = 72,

        /// <summary>
        ///     48 Mbps.
        /// </summary>
        [EnumMember]
        Bitrate48 = 96,

        /// <summary>
        ///     54 Mbps.
        /// </summary>
        [EnumMember]
        Bitrate54 = 108
    }
}
