/*
 * Models the phone set of Windows feature restrictions on top of the shared FeatureControlSection
 * fields. It adds encryption, Wi-Fi, connectivity, telemetry, account, store, browser, search,
 * lock, settings-page and update switches. Each policy property is tagged with a PolicySetting
 * area and merge operation for other code to read; the class itself only stores values. The
 * constructor seeds two values, DefaultSection returns a fresh, mostly permissive instance, and
 * the section reports WindowsPhone as its device family.
 */
using Dratavo.MobiControl.Entities;
using Dratavo.Utilities.Extensions;
using System.Web.Script.Serialization;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    public class FeatureControlPhoneSection : FeatureControlSection
    {
        /// <summary>
        /// This runs after the base constructor, so UpdateServiceUrl is already empty and
        /// AllowBingVisionStoreContents already true. AllowSaveAsOfOfficeFiles is the only bool
        /// declared here that a plain new instance has switched on; every other phone bool stays
        /// false.
        /// </summary>
        public FeatureControlPhoneSection()
        {
            ApplicationRestrictions = string.Empty;
            AllowSaveAsOfOfficeFiles = true;
        }

        /// <summary>
        /// ScriptIgnore tells JavaScriptSerializer to leave this property out. Each read of the
        /// getter builds a new object, so changes to one result never reach another.
        /// </summary>
        [ScriptIgnore]
        public static FeatureControlPhoneSection DefaultSection
        {
            get
            {
                // The initializer sets every base field and every phone policy.
                // ApplicationRestrictions is not listed, so it keeps the empty string from the
                // constructor. The Or-tagged bools DisableSdCard,
                // RequireProvisioningPackageSignature and EnableDeviceEncryption are false, and
                // all other bools are true. The enum defaults are AllowTelemetry.Allow,
                // UserControlled safe search and CheckForUpdates.
                return new FeatureControlPhoneSection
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
                    AllowActionCenterNotifications = true,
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
                    EnableDeviceEncryption = false,
                    AllowWifi = true,
                    AllowManualWifiConfiguration = true,
                    AllowNFC = true,
                    AllowVPNRoamingOverCellular = true,
                    AllowVPNOverCellular = true,
                    AllowUSBConnection = true,
                    AllowTelemetry = AllowTelemetry.Allow,
                    AllowCopyPaste = true,
                    AllowScreenCapture = true,
                    AllowMicrosoftAccountConnection = true,
                    AllowAddingNonMicrosoftAccountsManually = true,
                    AllowManualRootCertificateInstallation = true,
                    AllowStore = true,
                    AllowDeveloperUnlock = true,
                    AllowBrowser = true,
                    AllowSearchUseLocation = true,
                    EnableSafeSearch = AllowSafeSearch.UserControlled,
                    AllowIdleReturnWithoutPassword = true,
                    AllowVoiceRecording = true,
                    AllowSaveAsOfOfficeFiles = true,
                    AllowSyncMySettings = true,
                    AllowUserToResetPhone = true,
                    AllowDataSense = true,
                    AllowDateTime = true,
                    AllowVPN = true,
                    AllowYourAccount = true,
                    PhoneUpdateRestrictions = PhoneUpdateRestrictions.CheckForUpdates
                };
            }
        }

        #region Security

        /// <summary>
        /// This is the only Or-tagged bool declared in this class. Its Security area is shared with
        /// AllowManualRootCertificateInstallation in the second Security region, because the
        /// attribute's Area, not the region block, carries the grouping.
        /// </summary>
        [PolicySetting(Area = "Security", MergeOperation = PolicySettingMergeOperation.Or)]
        public bool EnableDeviceEncryption { get; set; }

        #endregion

        #region Above Lock

        [PolicySetting(Area = "AboveLock", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowActionCenterNotifications { get; set; }

        #endregion

        #region WiFi

        [PolicySetting(Area = "WiFi", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowWifi { get; set; }

        [PolicySetting(Area = "WiFi", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowManualWifiConfiguration { get; set; }

        #endregion

        #region Connectivity

        [PolicySetting(Area = "Connectivity", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowNFC { get; set; }

        [PolicySetting(Area = "Connectivity", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowVPNRoamingOverCellular { get; set; }

        [PolicySetting(Area = "Connectivity", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowVPNOverCellular { get; set; }

        [PolicySetting(Area = "Connectivity", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowUSBConnection { get; set; }

        #endregion

        #region System

        /// <summary>
        /// The property has the same name as its enum type. C# resolves AllowTelemetry.Allow in
        /// DefaultSection to the enum member.
        /// </summary>
        [PolicySetting(Area = "System", Format = MetaFormat.Numeric, MergeOperation = PolicySettingMergeOperation.RestrictiveEnumMerge)]
        public AllowTelemetry AllowTelemetry { get; set; }

        #endregion

        #region Experience

        [PolicySetting(Area = "Experience", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowCopyPaste { get; set; }

        [PolicySetting(Area = "Experience", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowScreenCapture { get; set; }

        #endregion

        #region Accounts

        [PolicySetting(Area = "Accounts", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowMicrosoftAccountConnection { get; set; }

        [PolicySetting(Area = "Accounts", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowAddingNonMicrosoftAccountsManually { get; set; }

        #endregion

        #region Security

        [PolicySetting(Area = "Security", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowManualRootCertificateInstallation { get; set; }

        #endregion

        #region Application Management

        [PolicySetting(Area = "ApplicationManagement", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowStore { get; set; }

        /// <summary>
        /// Unlike its neighbours, this property has no PolicySetting attribute, so it carries no
        /// area, format or merge operation. Only the constructor gives it a value, an empty string.
        /// </summary>
        public string ApplicationRestrictions { get; set; }

        [PolicySetting(Area = "ApplicationManagement", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowDeveloperUnlock { get; set; }

        #endregion

        #region IE
        /// <summary>
        /// The region is named IE, but the attribute's area is Browser; only the attribute value is
        /// stored.
        /// </summary>
        [PolicySetting(Area = "Browser", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowBrowser { get; set; }

        #endregion

        #region Search
        [PolicySetting(Area = "Search", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowSearchUseLocation { get; set; }

        /// <summary>
        /// This takes the AllowSafeSearch enum despite its Enable name, and it is merged
        /// restrictively as a number like the other enum settings.
        /// </summary>
        [PolicySetting(Area = "Search", Format = MetaFormat.Numeric, MergeOperation = PolicySettingMergeOperation.RestrictiveEnumMerge)]
        public AllowSafeSearch EnableSafeSearch { get; set; }
        #endregion

        #region Device Lock
        [PolicySetting(Area = "DeviceLock", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowIdleReturnWithoutPassword { get; set; }
        #endregion

        #region Experience

        [PolicySetting(Area = "Experience", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowVoiceRecording { get; set; }

        /// <summary>
        /// Both the constructor and DefaultSection set this to true, so it is on even for a section
        /// created without DefaultSection.
        /// </summary>
        [PolicySetting(Area = "Experience", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowSaveAsOfOfficeFiles { get; set; }

        [PolicySetting(Area = "Experience", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowSyncMySettings { get; set; }

        #endregion

        #region System

        [PolicySetting(Area = "System", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowUserToResetPhone { get; set; }

        #endregion

        #region Settings

        [PolicySetting(Area = "Settings", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowDataSense { get; set; }

        [PolicySetting(Area = "Settings", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowDateTime { get; set; }

        [PolicySetting(Area = "Settings", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowVPN { get; set; }

        [PolicySetting(Area = "Settings", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowYourAccount { get; set; }

        #endregion

        #region Update

        /// <summary>
        /// The property shares its name with its enum type, as AllowTelemetry does; DefaultSection
        /// sets CheckForUpdates.
        /// </summary>
        [PolicySetting(Area = "Update", Format = MetaFormat.Numeric, MergeOperation = PolicySettingMergeOperation.RestrictiveEnumMerge)]
        public PhoneUpdateRestrictions PhoneUpdateRestrictions { get; set; }

        #endregion

        /// <summary>
        /// Returns WindowsPhone, the same value the desktop section returns.
        /// </summary>
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.WindowsPhone; }
        }
    }
}
