namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the transmit power of the device in Fusion profile.
    /// </summary>
    public enum TransmitPowerLevel
    {
        /// <summary>
        ///     Sets the transmit power automatically.
        /// </summary>
        [EnumMember]
        Automatic,

        /// <summary>
        ///     Sets the maximum transmit power level.
        /// </summary>
        [EnumMember]
        PowerPlus,

        /// <summary>
        ///     Set to the maximum power level specified by local regulations.
        ///     (10 dbm00 25 mw) or (15 dbm00 30 mw).
        /// </summary>
        [EnumMember]
        IbssFull,

        /// <summary>
        ///     Sets the transmit power to 30mw.
        ///     (15 dbm).
        /// </summary>
        [EnumMember]
        Ibss30Mw,

        /// <summary>
        ///     Sets the transmit power to 15mw.
        ///     (12 dbm).
        /// </summary>
        [EnumMember]
        Ibss15Mw,

        /// <summary>
        ///     Sets the transmit power to 5mw.
        ///     (7 dbm).
        /// </summary>
        [EnumMember]
        Ibss05Mw,

        /// <summary>
        ///     Sets the transmit power to 1mw.
        ///     (0 dbm).
        /// </summary>
        [EnumMember]
        Ibss01Mw,

        // Members the serializers and MobiScan name that stand for no member above (new numbers).
        Unspecified = 7,

        // Names the serializers and MobiScan use for the members above.
        Auto = Automatic,
        FAPI_WLAN_TX_POWER_LEVEL_AUTO = Automatic
    }
}
