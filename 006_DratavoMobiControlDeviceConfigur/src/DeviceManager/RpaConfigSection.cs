/*
 * A Scanner-family section holding device agent settings as typed properties. Each property is
 * paired with a public key string whose field name matches the property, such as LoggingLevelKey
 * for LoggingLevel. The properties are plain auto properties with no validation, so an unset int
 * reads 0, a bool false and a string null. Several settings that could look numeric or list-like
 * are kept as strings, which leaves their format to whoever reads them.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager
{
    public class RpaConfigSection : DeviceConfigurationSection
    {
        /// <summary>
        /// The keys are static readonly rather than const, so they are fixed after type
        /// initialisation but cannot be used as attribute arguments.
        /// </summary>
        public static readonly string LoggingLevelKey = "Logging Level";

        public static readonly string SdkLoggingLevelKey = "SDK Logging Level";

        public static readonly string MaxFileSizeKey = "Max File Size";

        public static readonly string MaxHistorySizeKey = "Max History Size";

        /// <summary>
        /// The key strings for these settings start with "FD", unlike the field names, so code
        /// matching on key text must use the strings themselves.
        /// </summary>
        public static readonly string FilterDriverInstalledKey = "Filter Driver Installed";

        public static readonly string RS232PortsEnabledKey = "FD RS232 Ports Enabled";

        public static readonly string FDPreferredVirtualPortKey = "FD Preferred Virtual Port";

        public static readonly string FDFilterKey = "FD Filter";

        /// <summary>
        /// These interface and transport keys carry an "RPA" prefix in their text that their field
        /// names do not show.
        /// </summary>
        public static readonly string UseRS232Key = "RPA Uses RS232";

        public static readonly string RS232BaudRatesKey = "RPA RS232 Baud Rates";

        public static readonly string DpsKey = "RPA DPS";

        public static readonly string UseUsbSerialKey = "RPA Uses USB Serial";

        public static readonly string UseUsbBarcodeKey = "RPA Uses USB Barcode";

        public static readonly string UseUsbIbmKey = "RPA Uses USB IBM";

        public static readonly string UseUsbKeyboardKey = "RPA Uses USB Keyboard";

        public static readonly string LobInterfaceKey = "RPA LOB Interface";

        public static readonly string RemInterfaceKey = "RPA ReM Interface";

        public static readonly string LegacyInterfaceKey = "RPA Legacy Interface";

        public static readonly string BarcodeCompatibilityLevelKey = "Barcode Compatibility Level";

        /// <summary>
        /// The discovery and hub settings below are stored as ints with no unit or range enforced
        /// here.
        /// </summary>
        public static readonly string MaximumDiscoveryKey = "Maximum Discovery";

        public static readonly string TimeoutForDiscoveryKey = "Timeout for Discovery";

        public static readonly string DiscoveryIntervalKey = "Discovery Interval";

        public static readonly string HubRefreshIntervalKey = "Hub Refresh Interval";

        public static readonly string HubModelNamesKey = "Hub Model Names";

        public static readonly string FlashOneAtATimeKey = "Flash One At A Time";

        public static readonly string ConfigIdKey = "Config ID";

        public static readonly string ConnectionHeartbeatKey = "Connection Heartbeat";

        public static readonly string EnableStatisticsKey = "Enable Statistics";

        public static readonly string FdUsbHidKey = "FD USB HID";

        public static readonly string FdUsbSerialKey = "FD USB Serial";

        /// <summary>
        /// Logging levels are plain ints, so any value, including negative ones, is accepted.
        /// </summary>
        public int LoggingLevel { get; set; }

        public int SdkLoggingLevel { get; set; }

        /// <summary>
        /// Kept as text rather than a number, so a value is stored exactly as supplied.
        /// </summary>
        public string MaxFileSize { get; set; }

        public int MaxHistorySize { get; set; }

        public bool FilterDriverInstalled { get; set; }

        public string RS232PortsEnabled { get; set; }

        public string FDPreferredVirtualPort { get; set; }

        public string FDFilter { get; set; }

        public bool UseRS232 { get; set; }

        public string RS232BaudRates { get; set; }

        public string Dps { get; set; }

        public bool UseUsbSerial { get; set; }

        public bool UseUsbBarcode { get; set; }

        public bool UseUsbIbm { get; set; }

        public bool UseUsbKeyboard { get; set; }

        public bool LobInterface { get; set; }

        public bool RemInterface { get; set; }

        public bool LegacyInterface { get; set; }

        public int BarcodeCompatibilityLevel { get; set; }

        public int MaximumDiscovery { get; set; }

        public int TimeoutForDiscovery { get; set; }

        public int DiscoveryInterval { get; set; }

        public int HubRefreshInterval { get; set; }

        public string HubModelNames { get; set; }

        public bool FlashOneAtATime { get; set; }

        public string ConfigId { get; set; }

        public int ConnectionHeartbeat { get; set; }

        public bool EnableStatistics { get; set; }

        public bool FdUsbHid { get; set; }

        public bool FdUsbSerial { get; set; }

        /// <summary>
        /// Fixing the family here is the only behaviour this class adds to its base section.
        /// </summary>
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.Scanner; }
        }
    }
}
