/*
 * Holds the Windows feature-restriction settings shared by the desktop and phone sections. They
 * cover security, Wi-Fi, connectivity, location, camera, search, experience, data protection and
 * update policies. Each property is tagged with a PolicySetting area, an optional format and a
 * merge operation. The class is abstract: each subclass overrides DeviceFamily and supplies its
 * own DefaultSection. Its constructor runs before theirs and seeds two values.
 */
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Defender;
using Dratavo.MobiControl.Entities;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    public abstract class FeatureControlSection : DeviceConfigurationSection
    {
        /// <summary>
        /// This makes UpdateServiceUrl an empty string instead of null and turns
        /// AllowBingVisionStoreContents on. Every other bool here stays false until a subclass or a
        /// DefaultSection getter sets it.
        /// </summary>
        protected FeatureControlSection()
        {
            UpdateServiceUrl = string.Empty;
            AllowBingVisionStoreContents = true;
        }

        #region Security

        /// <summary>
        /// DisableSdCard and RequireProvisioningPackageSignature are the only Or-tagged bools in
        /// this class. Both DefaultSection getters set them false and every And-tagged bool true.
        /// </summary>
        [PolicySetting(Area = "Security", MergeOperation = PolicySettingMergeOperation.Or)]
        public bool DisableSdCard { get; set; }

        [PolicySetting(Area = "Security", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowAddProvisioningPackage { get; set; }

        [PolicySetting(Area = "Security", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowRemoveProvisioningPackage { get; set; }

        [PolicySetting(Area = "Security", MergeOperation = PolicySettingMergeOperation.Or)]
        public bool RequireProvisioningPackageSignature { get; set; }

        #endregion

        #region WiFi

        [PolicySetting(Area = "WiFi", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowInternetSharing { get; set; }

        [PolicySetting(Area = "WiFi", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowWifiOffloading { get; set; }

        [PolicySetting(Area = "WiFi", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowWifiHotspotReporting { get; set; }

        #endregion

        #region Connectivity

        [PolicySetting(Area = "Connectivity", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowBluetooth { get; set; }

        [PolicySetting(Area = "Connectivity", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowCellularDataRoaming { get; set; }

        #endregion

        #region System

        [PolicySetting(Area = "System", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowLocation { get; set; }

        #endregion

        #region Camera

        [PolicySetting(Area = "Camera", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowCamera { get; set; }

        #endregion

        #region Search

        [PolicySetting(Area = "Search", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowBingVisionStoreContents { get; set; }

        #endregion

        #region Experience

        [PolicySetting(Area = "Experience", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowVirtualAssistant { get; set; }

        [PolicySetting(Area = "Experience", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowManualMdmUnenrollment { get; set; }

        #endregion

        #region Update

        [PolicySetting(Area = "Update", Format = MetaFormat.Numeric, MergeOperation = PolicySettingMergeOperation.RestrictiveEnumMerge)]
        public UserControlledSetting AllowAppStoreAutoUpdate { get; set; }

        #endregion

        #region Data Protection

        /// <summary>
        /// The area string here contains a space, "Data Protection", unlike the other area names.
        /// </summary>
        [PolicySetting(Area = "Data Protection", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowDirectMemoryAccess { get; set; }

        [PolicySetting(Area = "Data Protection", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowUserDecryption { get; set; }

        /// <summary>
        /// This is tagged with the Experience area even though it sits in the Data Protection
        /// region; the attribute, not the region, holds the area.
        /// </summary>
        [PolicySetting(Area = "Experience", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowDeviceDiscovery { get; set; }

        #endregion

        /// <summary>
        /// Both DefaultSection getters set AutoInstallAndRestart; a plain instance has the enum's
        /// zero value.
        /// </summary>
        [PolicySetting(Area = "Update", Format = MetaFormat.Numeric, MergeOperation = PolicySettingMergeOperation.RestrictiveEnumMerge)]
        public AllowAutoUpdate AllowAutoUpdateConfig { get; set; }

        [PolicySetting(Area = "Update", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowNonMicrosoftSignedUpdate { get; set; }

        [PolicySetting(Area = "Update", MergeOperation = PolicySettingMergeOperation.And)]
        public bool AllowUpdateService { get; set; }

        [PolicySetting(Area = "Update", Format = MetaFormat.Numeric, MergeOperation = PolicySettingMergeOperation.RestrictiveEnumMerge)]
        public ScheduleInstallDay ScheduledInstallDay { get; set; }

        /// <summary>
        /// This is a plain int tagged First; both DefaultSection getters set 3, and a plain
        /// instance has 0.
        /// </summary>
        [PolicySetting(Area = "Update", Format = MetaFormat.Numeric, MergeOperation = PolicySettingMergeOperation.First)]
        public int ScheduledInstallTime { get; set; }

        /// <summary>
        /// This is tagged FirstOrNotEmpty rather than First, and the constructor keeps it non-null
        /// by starting it empty.
        /// </summary>
        [PolicySetting(Area = "Update", Format = MetaFormat.Text, MergeOperation = PolicySettingMergeOperation.FirstOrNotEmpty)]
        public string UpdateServiceUrl { get; set; }
    }
}
