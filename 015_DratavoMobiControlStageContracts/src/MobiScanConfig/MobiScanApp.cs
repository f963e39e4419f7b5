namespace Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the modes of operation of MobiScan.
    /// </summary>
    public enum MobiScanApp
    {
        /// <summary>
        ///     The StandAlone mode.
        /// </summary>
        [EnumMember]
        StandAlone,

        /// <summary>
        ///     The BarcodeGeneration mode.
        /// </summary>
        [EnumMember]
        BarcodeGeneration,

        /// <summary>
        ///     The ConfigProfile mode.
        /// </summary>
        [EnumMember]
        ConfigProfile,

        /// <summary>
        ///     The DisplayBarcode mode.
        /// </summary>
        [EnumMember]
        DisplayBarcode
    }
}
