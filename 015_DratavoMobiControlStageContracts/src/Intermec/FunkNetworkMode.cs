namespace Dratavo.MobiControlStage.Contracts.Data.Intermec
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the network modes in Funk radio.
    /// </summary>
    public enum FunkNetworkMode
    {
        /// <summary>
        ///     IBSS network mode.
        /// </summary>
        [EnumMember]
        Ibss,

        /// <summary>
        ///     Infrastructure network mode.
        /// </summary>
        [EnumMember]
        Infrastructure,

        /// <summary>
        ///     Automatic network mode detection.
        /// </summary>
        [EnumMember]
        AutoUnknown,

        /// <summary>
        ///     Mode unknown.
        /// </summary>
        [EnumMember]
        ModeUnknown,

        /// <summary>
        ///     Use 5G band.
        /// </summary>
        [EnumMember]
        Ofdm5G,

        /// <summary>
        ///     Use 2.4G band.
        /// </summary>
        [EnumMember]
        Ofdm24G,

        // Names the serializers and MobiScan use for the members above.
        AdHoc = Ibss,
        Adhoc = Ibss
    }
}
