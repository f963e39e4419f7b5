/*
 * Assigns each collected data attribute a fixed negative marker, most with a LocalizedDescription
 * key. Device readings use -1 to -28 with gaps, and printer alerts use a separate block from -1000
 * to -1021. No member has 0, so an unset value matches none of these markers.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// These are hard coded markers for specific data attribute type to be displayed on the device
    /// status window. One should not modify existing entries. Add new ones only.
    /// 
    /// See DbSchema.DeviceInfo.sql for union statement utilizing these markers.
    /// 
    /// Origin: Dratavo.MobiControl.DbSchema.DeviceCollectedDataType
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum DeviceCollectedDataType
    {
        /// <summary>
        /// Markers -2 and -4 are unused; BatteryStatus, AvailableMemory and AvailableStorage take
        /// the odd values -1, -3 and -5.
        /// </summary>
        [LocalizedDescription("s_bt_Battery_Status")]
        BatteryStatus = -1,
        [LocalizedDescription("s_bt_Available_Memory")]
        AvailableMemory = -3,
        /// <summary>
        /// AvailableStorage has no LocalizedDescription key, unlike its neighbours.
        /// </summary>
        AvailableStorage = -5,
        /// <summary>
        /// From Location onward the markers are consecutive down to -20.
        /// </summary>
        [LocalizedDescription("s_lbl_location")]
        Location = -6,
        [LocalizedDescription("s_bt_SSID")]
        SSID = -7,
        [LocalizedDescription("s_bt_RSSI")]
        RSSI = -8,
        [LocalizedDescription("s_bt_Ip_Address")]
        IPAddress = -9,
        [LocalizedDescription("s_bt_Cellular_Carrier")]
        CellularCarrier = -10,
        [LocalizedDescription("s_bt_Cellular_Signal")]
        CellularSignalStrength = -11,
        [LocalizedDescription("s_bt_CallLog")]
        CallLog = -12,
        [LocalizedDescription("s_bt_Wifi_Access_Point_Mac")]
        BSSID = -13,

        /// <summary>
        /// The five traffic markers, -14 to -18, carry no LocalizedDescription key.
        /// </summary>
        TrafficUsb = -14,
        TrafficWifi = -15,
        TrafficCellular = -16,
        TrafficCellularRoaming = -17,
        TrafficCellularTethered = -18,
        [LocalizedDescription("s_bt_CallLog")]
        VoiceUsage = -19,
        [LocalizedDescription("s_txt_OperatingSystemVersion")]
		OperatingSystemVersion = -20,

        /// <summary>
        /// Storage splits into internal at -22 and external at -24, leaving -21 and -23 unused.
        /// </summary>
        [LocalizedDescription("s_txt_AvailableInternalStorage")]
        AvailableInternalStorage = -22,
        [LocalizedDescription("s_txt_AvailableExternalStorage")]
        AvailableExternalStorage = -24,

		/// <summary>
		/// Printer alert markers form their own consecutive block, from -1000 down to -1021, far
		/// below every device-reading marker.
		/// </summary>
		[LocalizedDescription("s_txt_PrinterBatteryLow")]
		BatteryLow = -1000,
		[LocalizedDescription("s_txt_PrinterCleanPrintHead")]
		CleanPrintHead = -1001,
		[LocalizedDescription("s_txt_PrinterColdStart")]
		ColdStart = -1002,
		[LocalizedDescription("s_txt_PrinterCutterJammed")]
		CutterJammed = -1003,
		[LocalizedDescription("s_txt_PrinterHeadCold")]
		HeadCold = -1004,
		[LocalizedDescription("s_txt_PrinterHeadElementBad")]
		HeadElementBad = -1005,
		[LocalizedDescription("s_txt_PrinterHeadOpen")]
		HeadOpen = -1006,
		[LocalizedDescription("s_txt_PrinterHeadTooHot")]
		HeadTooHot = -1007,
		[LocalizedDescription("s_txt_PrinterLabelReady")]
		LabelReady = -1008,
		[LocalizedDescription("s_txt_PrinterMediaLow")]
		MediaLow = -1009,
		[LocalizedDescription("s_txt_PrinterPaperOut")]
		PaperOut = -1010,
		[LocalizedDescription("s_txt_PrinterPowerOn")]
		PowerOn = -1011,
		[LocalizedDescription("s_txt_PrinterPowerSupplyOverTemp")]
		PowerSupplyOverTemp = -1012,
		[LocalizedDescription("s_txt_PrinterPQJobCompleted")]
		PQJobCompleted = -1013,
		[LocalizedDescription("s_txt_PrinterPaused")]
		PrinterPaused = -1014,
		[LocalizedDescription("s_txt_PrinterReplaceHead")]
		ReplaceHead = -1015,
		[LocalizedDescription("s_txt_PrinterRewindFull")]
		RewindFull = -1016,
		[LocalizedDescription("s_txt_PrinterRFIDError")]
		RFIDError = -1017,
		[LocalizedDescription("s_txt_PrinterRibbonInWarning")]
		RibbonInWarning = -1018,
		[LocalizedDescription("s_txt_PrinterRibbonLow")]
		RibbonLow = -1019,
		[LocalizedDescription("s_txt_PrinterRibbonOut")]
		RibbonOut = -1020,
		[LocalizedDescription("s_txt_PrinterZBIBasicForcedOrRuntimeError")]
		ZBIBasicForcedOrRuntimeError = -1021,

        /// <summary>
        /// The call-count markers continue the device range at -25 to -27 although they are
        /// declared after the printer block; the values, not their positions, decide.
        /// </summary>
        [LocalizedDescription("s_txt_DroppedCalls")]
        DroppedCalls = -25,
        [LocalizedDescription("s_txt_SuccessCalls")]
        SuccessCalls = -26,
        [LocalizedDescription("s_txt_MissedCalls")]
        MissedCalls = -27,
        /// <summary>
        /// ForegroundApp, at -28, is the lowest device-reading marker.
        /// </summary>
        [LocalizedDescription("s_txt_ForegroundApp")]
        ForegroundApp = -28

    }
}
