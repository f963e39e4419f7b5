/*
 * Models the desktop set of Windows feature restrictions. It adds game recording, Bluetooth,
 * text-input and Defender antivirus settings to the shared FeatureControlSection fields. Each
 * setting property carries a PolicySetting attribute that records an area, a value format and a
 * merge operation. The class only stores the tags and values; how several sections are combined is
 * decided by whatever code reads the attributes. The constructor only fills the text settings,
 * while DefaultSection builds a fully populated, mostly permissive instance.
 */
using System.Web.Script.Serialization;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Defender;
using Dratavo.MobiControl.Entities;
using Dratavo.Utilities;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    public class FeatureControlDesktopSection : FeatureControlSection
    {
        /// <summary>
        /// The base constructor runs first and sets UpdateServiceUrl to empty and
        /// AllowBingVisionStoreContents to true. This one only turns the four text settings from
        /// null into empty strings. All other bools declared here and in the base are left false,
        /// enums sit at their zero value and ints at 0, so a plain new instance is far stricter
        /// than DefaultSection.
        /// </summary>
        public FeatureControlDesktopSection()
        {
            LocalDeviceName = string.Empty;
            ExcludedExtensions = string.Empty;
            ExcludedPaths = string.Empty;
            ExcludedProcesses = string.Empty;
        }

        /// <summary>
        /// ScriptIgnore tells JavaScriptSerializer to leave this property out. Each read of the
        /// getter builds a new object, so a caller can change the returned section without
        /// affecting later reads.
        /// </summary>
        [ScriptIgnore]
        public static FeatureControlDesktopSection DefaultSection
        {
            get
            {
                // The initializer sets every property declared in this class and in
                // FeatureControlSection. The bools left false are DisableSdCard,
                // RequireProvisioningPackageSignature and the three ExcludeJapaneseIME flags,
                // which are exactly the Or-tagged ones; every And-tagged bool is true. Numeric
                // values such as ScheduledInstallTime 3, AVGCPULoadFactor 50, both scan times 120
                // and SignatureUpdateInterval 8 are stored as given, and nothing here checks their
                // range.
                return new FeatureControlDesktopSection
                {
                    DisableSdCard = false,
                    AllowAddProvisioningPackage = true,
                    AllowRemoveProvisioningPackage = true,
                    RequireProvisioningPackageSignature = false,
                    AllowInternetSharing = true,
                    AllowWifiOffloading = true,
                    AllowWifiHotspotReporting = true,
                    AllowBluetooth = true,
                    AllowCellularDataRoaming = true,
                    AllowLocation = true,
                    AllowCamera = true,
                    AllowBingVisionStoreContents = true,
                    AllowVirtualAssistant = true,
                    AllowManualMdmUnenrollment = true,
                    AllowAppStoreAutoUpdate = UserControlledSetting.UserControlled,
                    AllowDirectMemoryAccess = true,
                    AllowUserDecryption = true,
                    AllowDeviceDiscovery = true,
                    AllowAutoUpdateConfig = AllowAutoUpdate.AutoInstallAndRestart,
                    AllowNonMicrosoftSignedUpdate = true,
                    AllowUpdateService = true,
                    ScheduledInstallDay = ScheduleInstallDay.Everyday,
                    ScheduledInstallTime = 3,
                    UpdateServiceUrl = string.Empty,
                    AllowGameDVR = true,
                    AllowAdvertising = true,
                    AllowDiscoverableMode = true,
                    LocalDeviceName = string.Empty,
                    AllowIMELogging = true,
                    AllowIMENetworkAccess = true,
                    AllowJapaneseIMESurrogatePairCharacters = true,
                    AllowJapaneseIVSCharacters = true,
                    AllowJapaneseNonPublishingStandardGlyph = true,
                    AllowJapaneseUserDictionary = true,
                    AllowKoreanExtendedHanja = true,
                    ExcludeJapaneseIMEExceptJIS0208 = false,
                    ExcludeJapaneseIMEExceptJIS0208andEUDC = false,
                    ExcludeJapaneseIMEExceptShiftJIS = false,
                    AllowCloudProtection = UserControlledSetting.UserControlled,
                    AVGCPULoadFactor = 50,
                    DaysToRetainCleanedMalware = 0,
                    AllowArchiveScanning = true,
                    AllowBehaviorMonitoring = true,
                    AllowEmailScanning = true,
                    AllowFullScanOnMappedNetworkDrives = true,
                    AllowFullScanRemovableDriveScanning = true,
                    AllowIntrusionPreventionSystem = true,
                    AllowIOAVProtection = true,
                    AllowOnAccessProtection = true,
                    AllowRealtimeMonitoring = UserControlledSetting.UserControlled,
                    AllowScanningNetworkFiles = true,
                    AllowScriptScanning = true,
                    AllowUserUIAccess = true,
                    ExcludedExtensions = string.Empty,
                    ExcludedPaths = string.Empty,
                    ExcludedProcesses = string.Empty,
                    RealTimeScanDirection =
                        DefenderRealTimeScanDirection.Bidirectional,
                    ScanParameter = DefenderScanParameter.QuickScan,
                    ScheduleQuickScanTime = 120,
                    ScheduleScanDay = DefenderScheduledScanDay.Everyday,
                    ScheduleScanTime = 120,
                    SignatureUpdateInterval = 8,
                    SubmitSamplesConsent =
                        DefenderSubmitSamplesConsent.UserControlled
                };
            }
        }

        #region ApplicationManagement
        
        /// <summary>
        /// Bool settings like this one omit Format, so they get MetaFormat.Boolean from the
        /// PolicySettingAttribute constructor. Only numeric and text settings spell their format
        /// out.
        /// </summary>
        [PolicySetting(Area = "ApplicationManagement", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowGameDVR { get; set; }

        #endregion

        #region Bluetooth

        [PolicySetting(Area = "Bluetooth", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowAdvertising { get; set; }

        [PolicySetting(Area = "Bluetooth", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowDiscoverableMode { get; set; }

        /// <summary>
        /// This is the only text setting in the Bluetooth area. It is tagged FirstOrNotEmpty rather
        /// than And, and it starts as an empty string both from the constructor and in
        /// DefaultSection.
        /// </summary>
        [PolicySetting(Area = "Bluetooth", Format = MetaFormat.Text, MergeOperation = PolicySettingMergeOperation.FirstOrNotEmpty)]
        public string LocalDeviceName { get; set; }

        #endregion

        #region TextInput

        [PolicySetting(Area = "TextInput", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowIMELogging { get; set; }

        [PolicySetting(Area = "TextInput", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowIMENetworkAccess { get; set; }

        [PolicySetting(Area = "TextInput", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowJapaneseIMESurrogatePairCharacters { get; set; }

        [PolicySetting(Area = "TextInput", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowJapaneseIVSCharacters { get; set; }

        [PolicySetting(Area = "TextInput", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowJapaneseNonPublishingStandardGlyph { get; set; }

        [PolicySetting(Area = "TextInput", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowJapaneseUserDictionary { get; set; }

        [PolicySetting(Area = "TextInput", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowKoreanExtendedHanja { get; set; }

        /// <summary>
        /// The three exclusion flags are tagged Or, while the Allow flags above are tagged And.
        /// This matches DefaultSection, which leaves these three false and sets the Allow flags
        /// true.
        /// </summary>
        [PolicySetting(Area = "TextInput", MergeOperation = PolicySettingMergeOperation.Or)]
        public bool ExcludeJapaneseIMEExceptJIS0208 { get; set; }

        [PolicySetting(Area = "TextInput", MergeOperation = PolicySettingMergeOperation.Or)]
        public bool ExcludeJapaneseIMEExceptJIS0208andEUDC { get; set; }

        [PolicySetting(Area = "TextInput", MergeOperation = PolicySettingMergeOperation.Or)]
        public bool ExcludeJapaneseIMEExceptShiftJIS { get; set; }

        #endregion

        #region Defender
        
        /// <summary>
        /// Enum-valued settings are tagged Numeric with RestrictiveEnumMerge, so the value is
        /// carried as its enum number; DefaultSection sets UserControlled here.
        /// </summary>
        [PolicySetting(Area = "Defender", Format = MetaFormat.Numeric, MergeOperation = PolicySettingMergeOperation.RestrictiveEnumMerge)]
        public UserControlledSetting AllowCloudProtection { get; set; }

        /// <summary>
        /// This is tagged Min, while SignatureUpdateInterval further down is tagged Max, so the two
        /// numeric settings ask the merging code for opposite directions. DefaultSection sets 50
        /// here.
        /// </summary>
        [PolicySetting(Area = "Defender", Format = MetaFormat.Numeric, MergeOperation = PolicySettingMergeOperation.Min)]
        public int AVGCPULoadFactor { get; set; }

        /// <summary>
        /// DefaultSection sets 0, the same value a plain new instance gets from the int default.
        /// </summary>
        [PolicySetting(Area = "Defender", Format = MetaFormat.Numeric, MergeOperation = PolicySettingMergeOperation.Min)]
        public int DaysToRetainCleanedMalware { get; set; }
        
        [PolicySetting(Area = "Defender", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowArchiveScanning { get; set; }

        [PolicySetting(Area = "Defender", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowBehaviorMonitoring { get; set; }

        [PolicySetting(Area = "Defender", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowEmailScanning { get; set; }

        [PolicySetting(Area = "Defender", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowFullScanOnMappedNetworkDrives { get; set; }

        [PolicySetting(Area = "Defender", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowFullScanRemovableDriveScanning { get; set; }

        [PolicySetting(Area = "Defender", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowIntrusionPreventionSystem { get; set; }

        [PolicySetting(Area = "Defender", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowIOAVProtection { get; set; }

        [PolicySetting(Area = "Defender", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowOnAccessProtection { get; set; }

        /// <summary>
        /// This uses the same UserControlledSetting enum and RestrictiveEnumMerge tag as
        /// AllowCloudProtection, and DefaultSection gives both UserControlled.
        /// </summary>
        [PolicySetting(Area = "Defender", Format = MetaFormat.Numeric, MergeOperation = PolicySettingMergeOperation.RestrictiveEnumMerge)]
        public UserControlledSetting AllowRealtimeMonitoring { get; set; }

        [PolicySetting(Area = "Defender", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowScanningNetworkFiles { get; set; }

        [PolicySetting(Area = "Defender", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowScriptScanning { get; set; }

        [PolicySetting(Area = "Defender", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowUserUIAccess { get; set; }

        /// <summary>
        /// The three exclusion lists are single strings tagged Append. This class applies no
        /// separator or parsing, and the constructor and DefaultSection both start them empty
        /// rather than null.
        /// </summary>
        [PolicySetting(Area = "Defender", Format = MetaFormat.Text, MergeOperation = PolicySettingMergeOperation.Append)]
        public string ExcludedExtensions { get; set; }

        [PolicySetting(Area = "Defender", Format = MetaFormat.Text, MergeOperation = PolicySettingMergeOperation.Append)]
        public string ExcludedPaths { get; set; }

        [PolicySetting(Area = "Defender", Format = MetaFormat.Text, MergeOperation = PolicySettingMergeOperation.Append)]
        public string ExcludedProcesses { get; set; }

        /// <summary>
        /// DefaultSection sets Bidirectional.
        /// </summary>
        [PolicySetting(Area = "Defender", Format = MetaFormat.Numeric, MergeOperation = PolicySettingMergeOperation.RestrictiveEnumMerge)]
        public DefenderRealTimeScanDirection RealTimeScanDirection { get; set; }

        [PolicySetting(Area = "Defender", Format = MetaFormat.Numeric, MergeOperation = PolicySettingMergeOperation.RestrictiveEnumMerge)]
        public DefenderScanParameter ScanParameter { get; set; }

        /// <summary>
        /// Both scan times are plain ints tagged First, rather than Min or Max. DefaultSection sets
        /// both to 120.
        /// </summary>
        [PolicySetting(Area = "Defender", Format = MetaFormat.Numeric, MergeOperation = PolicySettingMergeOperation.First)]
        public int ScheduleQuickScanTime { get; set; }

        [PolicySetting(Area = "Defender", Format = MetaFormat.Numeric, MergeOperation = PolicySettingMergeOperation.RestrictiveEnumMerge)]
        public DefenderScheduledScanDay ScheduleScanDay { get; set; }

        [PolicySetting(Area = "Defender", Format = MetaFormat.Numeric, MergeOperation = PolicySettingMergeOperation.First)]
        public int ScheduleScanTime { get; set; }

        /// <summary>
        /// This is the only Max-tagged setting in the class; DefaultSection sets 8.
        /// </summary>
        [PolicySetting(Area = "Defender", Format = MetaFormat.Numeric, MergeOperation = PolicySettingMergeOperation.Max)]
        public int SignatureUpdateInterval { get; set; }

        [PolicySetting(Area = "Defender", Format = MetaFormat.Numeric, MergeOperation = PolicySettingMergeOperation.RestrictiveEnumMerge)]
        public DefenderSubmitSamplesConsent SubmitSamplesConsent { get; set; }
        #endregion

        /// <summary>
        /// Returns WindowsPhone, the same value FeatureControlPhoneSection returns, so the family
        /// alone does not tell the two sections apart.
        /// </summary>
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.WindowsPhone; }
        }
    }
}
