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
        DisplayBarcode,

        // A mode MobiScan names that no switch selects (new number).
        [EnumMember]
        MobiScanFullWithMshortAzureKNOX = 4,

        // Names MobiScan uses for the modes above.
        VIEW_MODE = StandAlone,
        MOBICONTROL_PLUGIN = StandAlone,
        MobiScan = StandAlone,
        MOBISCAN = StandAlone,
        Standalone = StandAlone,
        MC = StandAlone,
        Config = StandAlone,
        Executable = StandAlone,
        SCANNER = StandAlone,
        DEVELOP = StandAlone,
        Work = StandAlone,
        StageRecorderApp = StandAlone,
        MobiScanDesigner = StandAlone,
        MobiScanReports = StandAlone,
        MOBICONTROL_FILE_MODE = BarcodeGeneration,
        MOBISCAN_EDITOR_GENBARCODE = BarcodeGeneration,
        MobiScanFull = BarcodeGeneration,
        GENBARCODE = BarcodeGeneration,
        SettingWizard = BarcodeGeneration,
        MENU_MODE = ConfigProfile,
        PROFILE_EDITOR = ConfigProfile,
        MobiScanFullWithMshort = ConfigProfile,
        MOBICONTROL_LIST_MODE = DisplayBarcode,
        MOBISCAN_READER_GENBARCODE = DisplayBarcode
    }
}
