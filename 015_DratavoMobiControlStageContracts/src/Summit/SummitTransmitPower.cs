namespace Dratavo.MobiControlStage.Contracts.Data.Summit
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the transmit power in Summit profile.
    /// </summary>
    public enum SummitTransmitPower
    {
        /// <summary>
        ///     Highest transmit power.
        /// </summary>
        [EnumMember]
        TxPowerMax = 0,

        /// <summary>
        ///     1 Mw transmit power.
        /// </summary>
        [EnumMember]
        TxPower1 = 1,

        /// <summary>
        ///     5 Mw transmit power.
        /// </summary>
        [EnumMember]
        TxPower5 = 5,

        /// <summary>
        ///     10 Mw transmit power.
        /// </summary>
        [EnumMember]
        TxPower10 = 10,

        /// <summary>
        ///     20 Mw transmit power.
        /// </summary>
        [EnumMember]
        TxPower20 = 20,

        /// <summary>
        ///     30 Mw transmit power.
        /// </summary>
        [EnumMember]
        TxPower30 = 30,

        /// <summary>
        ///     50 Mw transmit power.
        /// </summary>
        [EnumMember]
        TxPower50 = 50
    }
}
