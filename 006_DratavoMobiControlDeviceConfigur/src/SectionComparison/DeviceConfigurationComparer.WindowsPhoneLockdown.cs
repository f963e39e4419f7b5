/*
 * Decides whether two Windows Phone configuration objects hold the same values, with one private
 * BaseComparer subclass per model type, from whole sections such as feature control, assigned
 * access, out-of-contact, remote control and SCEP down to nested lockdown items like button
 * events, pin-to-start info and screen locations. Every Compare override follows one path: cast
 * both arguments with as, return true when the casts give the same reference, return false when
 * only one is null, and otherwise chain per-property checks with && so the first difference ends
 * the walk. Scalar values go to ComparePrimitives, single nested objects to CompareComplex and
 * collections to CompareEnumerables, all inherited from BaseComparer. None of these classes
 * declares fields, so each result rests only on the two objects passed in.
 */
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Lockdown;

// ReSharper disable InconsistentNaming
// ReSharper disable PossibleNullReferenceException
namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison
{
    using System;

    internal static partial class DeviceConfigurationComparer
    {
        /// <summary>
        /// Compares two FeatureControlPhoneSection objects over phone restrictions, feature-control
        /// settings and section metadata; its property list covers every property the
        /// FeatureControlSection comparer below checks, plus phone-only ones such as AllowWifi,
        /// AllowStore, ApplicationRestrictions and PhoneUpdateRestrictions.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneFeatureControlPhoneSectionComparer : BaseComparer
        {
            /// <summary>
            /// Returns true only when the casts give one shared reference or when every listed
            /// property matches; a property missing from the list is never looked at, so a new
            /// property on the model changes nothing here until a line for it is added to the
            /// chain.
            /// </summary>
            public override Boolean Compare(Object obj1, Object obj2)
            {
                // The as cast gives null instead of throwing when obj1 is not a
                // FeatureControlPhoneSection, so input of the wrong type flows into the reference
                // and null checks below.
                FeatureControlPhoneSection section1 = obj1 as FeatureControlPhoneSection;
                FeatureControlPhoneSection section2 = obj2 as FeatureControlPhoneSection;

                // Covers the same instance passed twice and also two null locals; for example,
                // passing null and a string makes both locals null, so the result is true without
                // any property being read.
                if (ReferenceEquals(section1, section2))
                {
                    return true;
                }
                
                // After the reference check at most one local can be null, so this returns false
                // for a section compared with null or with an object of another type, and it keeps
                // every property read below from dereferencing null.
                if (section1 == null || section2 == null)
                {
                    return false;
                }

                // The && chain short-circuits: if EnableDeviceEncryption differs, nothing after it
                // is read and the result is false. Id, IsEnabled, LastUpdate, OriginLogicalId,
                // ContainerId and IsNativeMdmPayload are part of the chain, so two sections with
                // identical settings but different LastUpdate values still compare unequal.
                return
                    ComparePrimitives(section1.EnableDeviceEncryption, section2.EnableDeviceEncryption) && 
                    ComparePrimitives(section1.AllowActionCenterNotifications, section2.AllowActionCenterNotifications) && 
                    ComparePrimitives(section1.AllowWifi, section2.AllowWifi) && 
                    ComparePrimitives(section1.AllowManualWifiConfiguration, section2.AllowManualWifiConfiguration) && 
                    ComparePrimitives(section1.AllowNFC, section2.AllowNFC) && 
                    ComparePrimitives(section1.AllowVPNRoamingOverCellular, section2.AllowVPNRoamingOverCellular) && 
                    ComparePrimitives(section1.AllowVPNOverCellular, section2.AllowVPNOverCellular) && 
                    ComparePrimitives(section1.AllowUSBConnection, section2.AllowUSBConnection) && 
                    ComparePrimitives(section1.AllowTelemetry, section2.AllowTelemetry) && 
                    ComparePrimitives(section1.AllowCopyPaste, section2.AllowCopyPaste) && 
                    ComparePrimitives(section1.AllowScreenCapture, section2.AllowScreenCapture) && 
                    ComparePrimitives(section1.AllowMicrosoftAccountConnection, section2.AllowMicrosoftAccountConnection) && 
                    ComparePrimitives(section1.AllowAddingNonMicrosoftAccountsManually, section2.AllowAddingNonMicrosoftAccountsManually) && 
                    ComparePrimitives(section1.AllowManualRootCertificateInstallation, section2.AllowManualRootCertificateInstallation) && 
                    ComparePrimitives(section1.AllowStore, section2.AllowStore) && 
                    ComparePrimitives(section1.ApplicationRestrictions, section2.ApplicationRestrictions) && 
                    ComparePrimitives(section1.AllowDeveloperUnlock, section2.AllowDeveloperUnlock) && 
                    ComparePrimitives(section1.AllowBrowser, section2.AllowBrowser) && 
                    ComparePrimitives(section1.AllowSearchUseLocation, section2.AllowSearchUseLocation) && 
                    ComparePrimitives(section1.EnableSafeSearch, section2.EnableSafeSearch) && 
                    ComparePrimitives(section1.AllowIdleReturnWithoutPassword, section2.AllowIdleReturnWithoutPassword) && 
                    ComparePrimitives(section1.AllowVoiceRecording, section2.AllowVoiceRecording) && 
                    ComparePrimitives(section1.AllowSaveAsOfOfficeFiles, section2.AllowSaveAsOfOfficeFiles) && 
                    ComparePrimitives(section1.AllowSyncMySettings, section2.AllowSyncMySettings) && 
                    ComparePrimitives(section1.AllowUserToResetPhone, section2.AllowUserToResetPhone) && 
                    ComparePrimitives(section1.AllowDataSense, section2.AllowDataSense) && 
                    ComparePrimitives(section1.AllowDateTime, section2.AllowDateTime) && 
                    ComparePrimitives(section1.AllowVPN, section2.AllowVPN) && 
                    ComparePrimitives(section1.AllowYourAccount, section2.AllowYourAccount) && 
                    ComparePrimitives(section1.PhoneUpdateRestrictions, section2.PhoneUpdateRestrictions) && 
                    ComparePrimitives(section1.DeviceFamily, section2.DeviceFamily) && 
                    ComparePrimitives(section1.DisableSdCard, section2.DisableSdCard) && 
                    ComparePrimitives(section1.AllowAddProvisioningPackage, section2.AllowAddProvisioningPackage) && 
                    ComparePrimitives(section1.AllowRemoveProvisioningPackage, section2.AllowRemoveProvisioningPackage) && 
                    ComparePrimitives(section1.RequireProvisioningPackageSignature, section2.RequireProvisioningPackageSignature) && 
                    ComparePrimitives(section1.AllowInternetSharing, section2.AllowInternetSharing) && 
                    ComparePrimitives(section1.AllowWifiOffloading, section2.AllowWifiOffloading) && 
                    ComparePrimitives(section1.AllowWifiHotspotReporting, section2.AllowWifiHotspotReporting) && 
                    ComparePrimitives(section1.AllowBluetooth, section2.AllowBluetooth) && 
                    ComparePrimitives(section1.AllowCellularDataRoaming, section2.AllowCellularDataRoaming) && 
                    ComparePrimitives(section1.AllowLocation, section2.AllowLocation) && 
                    ComparePrimitives(section1.AllowCamera, section2.AllowCamera) && 
                    ComparePrimitives(section1.AllowBingVisionStoreContents, section2.AllowBingVisionStoreContents) && 
                    ComparePrimitives(section1.AllowVirtualAssistant, section2.AllowVirtualAssistant) && 
                    ComparePrimitives(section1.AllowManualMdmUnenrollment, section2.AllowManualMdmUnenrollment) && 
                    ComparePrimitives(section1.AllowAppStoreAutoUpdate, section2.AllowAppStoreAutoUpdate) && 
                    ComparePrimitives(section1.AllowDirectMemoryAccess, section2.AllowDirectMemoryAccess) && 
                    ComparePrimitives(section1.AllowUserDecryption, section2.AllowUserDecryption) && 
                    ComparePrimitives(section1.AllowDeviceDiscovery, section2.AllowDeviceDiscovery) && 
                    ComparePrimitives(section1.AllowAutoUpdateConfig, section2.AllowAutoUpdateConfig) && 
                    ComparePrimitives(section1.AllowNonMicrosoftSignedUpdate, section2.AllowNonMicrosoftSignedUpdate) && 
                    ComparePrimitives(section1.AllowUpdateService, section2.AllowUpdateService) && 
                    ComparePrimitives(section1.ScheduledInstallDay, section2.ScheduledInstallDay) && 
                    ComparePrimitives(section1.ScheduledInstallTime, section2.ScheduledInstallTime) && 
                    ComparePrimitives(section1.UpdateServiceUrl, section2.UpdateServiceUrl) && 
                    ComparePrimitives(section1.Id, section2.Id) && 
                    ComparePrimitives(section1.IsEnabled, section2.IsEnabled) && 
                    ComparePrimitives(section1.LastUpdate, section2.LastUpdate) && 
                    ComparePrimitives(section1.OriginLogicalId, section2.OriginLogicalId) && 
                    ComparePrimitives(section1.ContainerId, section2.ContainerId) && 
                    ComparePrimitives(section1.IsNativeMdmPayload, section2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares two FeatureControlSection objects on provisioning-package, radio,
        /// update-service and install-schedule settings together with the section metadata;
        /// DeviceFamily is checked near the end here, not in the middle of the chain as in the
        /// phone comparer above.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneFeatureControlSectionComparer : BaseComparer
        {
            /// <summary>
            /// Same contract as the phone comparer: true for one shared reference or for all listed
            /// properties matching, false when exactly one argument is null or of another type.
            /// </summary>
            public override Boolean Compare(Object obj1, Object obj2)
            {
                FeatureControlSection section1 = obj1 as FeatureControlSection;
                FeatureControlSection section2 = obj2 as FeatureControlSection;

                // Two arguments that are both not FeatureControlSection instances arrive here as
                // two nulls and count as equal.
                if (ReferenceEquals(section1, section2))
                {
                    return true;
                }
                
                // A null on one side only can never match; returning here also keeps the property
                // reads below from dereferencing null.
                if (section1 == null || section2 == null)
                {
                    return false;
                }

                // ScheduledInstallDay, ScheduledInstallTime and UpdateServiceUrl are checked one
                // by one as primitives, so the same install day with different install times gives
                // false at the ScheduledInstallTime check.
                return
                    ComparePrimitives(section1.DisableSdCard, section2.DisableSdCard) && 
                    ComparePrimitives(section1.AllowAddProvisioningPackage, section2.AllowAddProvisioningPackage) && 
                    ComparePrimitives(section1.AllowRemoveProvisioningPackage, section2.AllowRemoveProvisioningPackage) && 
                    ComparePrimitives(section1.RequireProvisioningPackageSignature, section2.RequireProvisioningPackageSignature) && 
                    ComparePrimitives(section1.AllowInternetSharing, section2.AllowInternetSharing) && 
                    ComparePrimitives(section1.AllowWifiOffloading, section2.AllowWifiOffloading) && 
                    ComparePrimitives(section1.AllowWifiHotspotReporting, section2.AllowWifiHotspotReporting) && 
                    ComparePrimitives(section1.AllowBluetooth, section2.AllowBluetooth) && 
                    ComparePrimitives(section1.AllowCellularDataRoaming, section2.AllowCellularDataRoaming) && 
                    ComparePrimitives(section1.AllowLocation, section2.AllowLocation) && 
                    ComparePrimitives(section1.AllowCamera, section2.AllowCamera) && 
                    ComparePrimitives(section1.AllowBingVisionStoreContents, section2.AllowBingVisionStoreContents) && 
                    ComparePrimitives(section1.AllowVirtualAssistant, section2.AllowVirtualAssistant) && 
                    ComparePrimitives(section1.AllowManualMdmUnenrollment, section2.AllowManualMdmUnenrollment) && 
                    ComparePrimitives(section1.AllowAppStoreAutoUpdate, section2.AllowAppStoreAutoUpdate) && 
                    ComparePrimitives(section1.AllowDirectMemoryAccess, section2.AllowDirectMemoryAccess) && 
                    ComparePrimitives(section1.AllowUserDecryption, section2.AllowUserDecryption) && 
                    ComparePrimitives(section1.AllowDeviceDiscovery, section2.AllowDeviceDiscovery) && 
                    ComparePrimitives(section1.AllowAutoUpdateConfig, section2.AllowAutoUpdateConfig) && 
                    ComparePrimitives(section1.AllowNonMicrosoftSignedUpdate, section2.AllowNonMicrosoftSignedUpdate) && 
                    ComparePrimitives(section1.AllowUpdateService, section2.AllowUpdateService) && 
                    ComparePrimitives(section1.ScheduledInstallDay, section2.ScheduledInstallDay) && 
                    ComparePrimitives(section1.ScheduledInstallTime, section2.ScheduledInstallTime) && 
                    ComparePrimitives(section1.UpdateServiceUrl, section2.UpdateServiceUrl) && 
                    ComparePrimitives(section1.Id, section2.Id) && 
                    ComparePrimitives(section1.IsEnabled, section2.IsEnabled) && 
                    ComparePrimitives(section1.LastUpdate, section2.LastUpdate) && 
                    ComparePrimitives(section1.OriginLogicalId, section2.OriginLogicalId) && 
                    ComparePrimitives(section1.ContainerId, section2.ContainerId) && 
                    ComparePrimitives(section1.DeviceFamily, section2.DeviceFamily) && 
                    ComparePrimitives(section1.IsNativeMdmPayload, section2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares IdentityCertificateAuthentication values: the credential, host and retrieval
        /// fields as primitives and EnterpriseSettings as a nested object; unlike the section
        /// comparers it checks no Id, LastUpdate or other section metadata.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneIdentityCertificateAuthenticationComparer : BaseComparer
        {
            /// <summary>
            /// Returns true for one shared reference, or when all seven primitive fields match and
            /// CompareComplex then reports the EnterpriseSettings equal.
            /// </summary>
            public override Boolean Compare(Object obj1, Object obj2)
            {
                IdentityCertificateAuthentication section1 = obj1 as IdentityCertificateAuthentication;
                IdentityCertificateAuthentication section2 = obj2 as IdentityCertificateAuthentication;

                if (ReferenceEquals(section1, section2))
                {
                    return true;
                }
                
                if (section1 == null || section2 == null)
                {
                    return false;
                }

                // EnterpriseSettings is compared last, only after every primitive field including
                // Password has matched, so a difference in AuthenticationMode returns false before
                // the nested object is visited.
                return
                    ComparePrimitives(section1.AuthenticationMode, section2.AuthenticationMode) && 
                    ComparePrimitives(section1.UserNameFormat, section2.UserNameFormat) && 
                    ComparePrimitives(section1.Account, section2.Account) && 
                    ComparePrimitives(section1.Password, section2.Password) && 
                    ComparePrimitives(section1.HostScheme, section2.HostScheme) && 
                    ComparePrimitives(section1.RetrievalMethod, section2.RetrievalMethod) && 
                    ComparePrimitives(section1.CertificateId, section2.CertificateId) && 
                    CompareComplex(section1.EnterpriseSettings, section2.EnterpriseSettings);
            }
        }

        /// <summary>
        /// Compares ApplicationLockdownInfo entries by name, product id, first-party type,
        /// parameters and flags, plus the nested PinToStartInfo handled through CompareComplex.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneLockdownApplicationLockdownInfoComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {
                // A non-ApplicationLockdownInfo argument becomes null here and is then treated
                // like a null argument.
                ApplicationLockdownInfo section1 = obj1 as ApplicationLockdownInfo;
                ApplicationLockdownInfo section2 = obj2 as ApplicationLockdownInfo;

                if (ReferenceEquals(section1, section2))
                {
                    return true;
                }
                
                if (section1 == null || section2 == null)
                {
                    return false;
                }

                // PinToStartInfo sits in the middle of the chain, so it is reached only when
                // ApplicationName, ProductId and FirstPartyAppType already match; a pin-to-start
                // difference then stops the walk before Parameters, AutoRun and FirstPartyApp are
                // read.
                return
                    ComparePrimitives(section1.ApplicationName, section2.ApplicationName) && 
                    ComparePrimitives(section1.ProductId, section2.ProductId) && 
                    ComparePrimitives(section1.FirstPartyAppType, section2.FirstPartyAppType) && 
                    CompareComplex(section1.PinToStartInfo, section2.PinToStartInfo) && 
                    ComparePrimitives(section1.Parameters, section2.Parameters) && 
                    ComparePrimitives(section1.AutoRun, section2.AutoRun) && 
                    ComparePrimitives(section1.FirstPartyApp, section2.FirstPartyApp);
            }
        }

        /// <summary>
        /// Compares AssignedAccessSection objects: action center and menu flags, start-screen size,
        /// four collections (applications, button lockdown entries, button remaps and settings),
        /// then DeviceFamily and the section metadata.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneLockdownAssignedAccessSectionComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {
                AssignedAccessSection section1 = obj1 as AssignedAccessSection;
                AssignedAccessSection section2 = obj2 as AssignedAccessSection;

                if (ReferenceEquals(section1, section2))
                {
                    return true;
                }
                
                if (section1 == null || section2 == null)
                {
                    return false;
                }

                // Each of the four collections is passed to CompareEnumerables with
                // noOrderAndCount set to false, while RemoteControlSection below passes true for
                // its Skins; the collection checks run only once ActionCenterEnabled,
                // MenuItemsEnabled and StartScreenSize already match.
                return
                    ComparePrimitives(section1.ActionCenterEnabled, section2.ActionCenterEnabled) && 
                    ComparePrimitives(section1.MenuItemsEnabled, section2.MenuItemsEnabled) && 
                    ComparePrimitives(section1.StartScreenSize, section2.StartScreenSize) && 
                    CompareEnumerables(section1.Applications, section2.Applications, noOrderAndCount: false) && 
                    CompareEnumerables(section1.ButtonLockdownList, section2.ButtonLockdownList, noOrderAndCount: false) && 
                    CompareEnumerables(section1.ButtonRemapList, section2.ButtonRemapList, noOrderAndCount: false) && 
                    CompareEnumerables(section1.Settings, section2.Settings, noOrderAndCount: false) && 
                    ComparePrimitives(section1.DeviceFamily, section2.DeviceFamily) && 
                    ComparePrimitives(section1.Id, section2.Id) && 
                    ComparePrimitives(section1.IsEnabled, section2.IsEnabled) && 
                    ComparePrimitives(section1.LastUpdate, section2.LastUpdate) && 
                    ComparePrimitives(section1.OriginLogicalId, section2.OriginLogicalId) && 
                    ComparePrimitives(section1.ContainerId, section2.ContainerId) && 
                    ComparePrimitives(section1.IsNativeMdmPayload, section2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares a ButtonLockdownListItem by its Name and by its ButtonEvents collection.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneLockdownButtonLockdownListItemComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {
                // Same as-cast pattern: a wrong-typed or null argument becomes a null local before
                // the checks below.
                ButtonLockdownListItem section1 = obj1 as ButtonLockdownListItem;
                ButtonLockdownListItem section2 = obj2 as ButtonLockdownListItem;

                if (ReferenceEquals(section1, section2))
                {
                    return true;
                }
                
                if (section1 == null || section2 == null)
                {
                    return false;
                }

                // Name is checked first, so items with different names return false without
                // walking their ButtonEvents; the collection goes through CompareEnumerables with
                // noOrderAndCount false, as the lists in AssignedAccessSection do.
                return
                    ComparePrimitives(section1.Name, section2.Name) && 
                    CompareEnumerables(section1.ButtonEvents, section2.ButtonEvents, noOrderAndCount: false);
            }
        }

        /// <summary>
        /// Compares Location objects by their X and Y values and nothing else.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneLockdownLocationComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {
                Location section1 = obj1 as Location;
                Location section2 = obj2 as Location;

                if (ReferenceEquals(section1, section2))
                {
                    return true;
                }
                
                if (section1 == null || section2 == null)
                {
                    return false;
                }

                // Both coordinates must match; for example (1, 2) against (1, 3) passes the X
                // check and fails at Y, giving false.
                return
                    ComparePrimitives(section1.X, section2.X) && 
                    ComparePrimitives(section1.Y, section2.Y);
            }
        }

        /// <summary>
        /// Compares LockdownButtonEvent objects by the ButtonEvent value and by the nested
        /// Application object.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneLockdownLockdownButtonEventComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {
                LockdownButtonEvent section1 = obj1 as LockdownButtonEvent;
                LockdownButtonEvent section2 = obj2 as LockdownButtonEvent;

                if (ReferenceEquals(section1, section2))
                {
                    return true;
                }
                
                if (section1 == null || section2 == null)
                {
                    return false;
                }

                // Application goes through CompareComplex rather than ComparePrimitives, so it is
                // judged as a nested object, and it is reached only after ButtonEvent already
                // matches.
                return
                    ComparePrimitives(section1.ButtonEvent, section2.ButtonEvent) && 
                    CompareComplex(section1.Application, section2.Application);
            }
        }

        /// <summary>
        /// Compares LockdownSetting entries on SettingType, SettingName and Name, all three as
        /// primitives.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneLockdownLockdownSettingComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {
                LockdownSetting section1 = obj1 as LockdownSetting;
                LockdownSetting section2 = obj2 as LockdownSetting;

                if (ReferenceEquals(section1, section2))
                {
                    return true;
                }
                
                if (section1 == null || section2 == null)
                {
                    return false;
                }

                // All three must match; two settings that share SettingType and SettingName but
                // differ in Name give false at the last check.
                return
                    ComparePrimitives(section1.SettingType, section2.SettingType) && 
                    ComparePrimitives(section1.SettingName, section2.SettingName) && 
                    ComparePrimitives(section1.Name, section2.Name);
            }
        }

        /// <summary>
        /// Compares PinToStartInfo by Enabled, TileSize and the nested Location.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneLockdownPinToStartInfoComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {
                PinToStartInfo section1 = obj1 as PinToStartInfo;
                PinToStartInfo section2 = obj2 as PinToStartInfo;

                if (ReferenceEquals(section1, section2))
                {
                    return true;
                }
                
                if (section1 == null || section2 == null)
                {
                    return false;
                }

                // Location is compared last through CompareComplex, so it is visited only when
                // Enabled and TileSize already match.
                return
                    ComparePrimitives(section1.Enabled, section2.Enabled) && 
                    ComparePrimitives(section1.TileSize, section2.TileSize) && 
                    CompareComplex(section1.Location, section2.Location);
            }
        }

        /// <summary>
        /// Compares out-of-contact sections by DeviceFamily, the OutOfContactEventActions
        /// collection and the section metadata.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneOutOfContactSectionComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {
                // The type is written with its full namespace so the cast binds to the
                // WindowsPhone model's OutOfContactSection; an object of any other type becomes
                // null here.
                Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.OutOfContactSection section1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.OutOfContactSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.OutOfContactSection section2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.OutOfContactSection;

                if (ReferenceEquals(section1, section2))
                {
                    return true;
                }
                
                if (section1 == null || section2 == null)
                {
                    return false;
                }

                // DeviceFamily is checked before the actions collection, so sections for different
                // device families return false without their actions being compared; the
                // collection uses noOrderAndCount false.
                return
                    ComparePrimitives(section1.DeviceFamily, section2.DeviceFamily) && 
                    CompareEnumerables(section1.OutOfContactEventActions, section2.OutOfContactEventActions, noOrderAndCount: false) && 
                    ComparePrimitives(section1.Id, section2.Id) && 
                    ComparePrimitives(section1.IsEnabled, section2.IsEnabled) && 
                    ComparePrimitives(section1.LastUpdate, section2.LastUpdate) && 
                    ComparePrimitives(section1.OriginLogicalId, section2.OriginLogicalId) && 
                    ComparePrimitives(section1.ContainerId, section2.ContainerId) && 
                    ComparePrimitives(section1.IsNativeMdmPayload, section2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares remote-control sections by DeviceFamily, connection template, skin selection
        /// mode, the Skins collection and the section metadata.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneRemoteControlSectionComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {
                // Fully qualified like the out-of-contact comparer, so the cast targets the
                // WindowsPhone model's RemoteControlSection.
                Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.RemoteControlSection section1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.RemoteControlSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.RemoteControlSection section2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.RemoteControlSection;

                if (ReferenceEquals(section1, section2))
                {
                    return true;
                }
                
                if (section1 == null || section2 == null)
                {
                    return false;
                }

                // Skins is the only collection in this file passed to CompareEnumerables with
                // noOrderAndCount set to true; every other collection check in these comparers
                // passes false.
                return
                    ComparePrimitives(section1.DeviceFamily, section2.DeviceFamily) && 
                    ComparePrimitives(section1.ConnectionTemplate, section2.ConnectionTemplate) && 
                    ComparePrimitives(section1.SkinSelectionMode, section2.SkinSelectionMode) && 
                    CompareEnumerables(section1.Skins, section2.Skins, noOrderAndCount: true) && 
                    ComparePrimitives(section1.Id, section2.Id) && 
                    ComparePrimitives(section1.IsEnabled, section2.IsEnabled) && 
                    ComparePrimitives(section1.LastUpdate, section2.LastUpdate) && 
                    ComparePrimitives(section1.OriginLogicalId, section2.OriginLogicalId) && 
                    ComparePrimitives(section1.ContainerId, section2.ContainerId) && 
                    ComparePrimitives(section1.IsNativeMdmPayload, section2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares SCEP sections by DeviceFamily, Name, NumberOfAccounts, UniqueCharacteristic,
        /// the Configurations collection and the section metadata.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneSCEPSectionComparer : BaseComparer
        {
            public override Boolean Compare(Object obj1, Object obj2)
            {
                // Fully qualified cast to the WindowsPhone model's SCEPSection; an object of any
                // other type becomes null and falls into the checks below.
                Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.SCEPSection section1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.SCEPSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.SCEPSection section2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.SCEPSection;

                if (ReferenceEquals(section1, section2))
                {
                    return true;
                }
                
                if (section1 == null || section2 == null)
                {
                    return false;
                }

                // NumberOfAccounts is compared as a plain value and Configurations separately
                // through CompareEnumerables with noOrderAndCount false, and nothing here ties one
                // to the other, so matching counts with differing configurations still give false.
                return
                    ComparePrimitives(section1.DeviceFamily, section2.DeviceFamily) && 
                    ComparePrimitives(section1.Name, section2.Name) && 
                    ComparePrimitives(section1.NumberOfAccounts, section2.NumberOfAccounts) && 
                    ComparePrimitives(section1.UniqueCharacteristic, section2.UniqueCharacteristic) && 
                    CompareEnumerables(section1.Configurations, section2.Configurations, noOrderAndCount: false) && 
                    ComparePrimitives(section1.Id, section2.Id) && 
                    ComparePrimitives(section1.IsEnabled, section2.IsEnabled) && 
                    ComparePrimitives(section1.LastUpdate, section2.LastUpdate) && 
                    ComparePrimitives(section1.OriginLogicalId, section2.OriginLogicalId) && 
                    ComparePrimitives(section1.ContainerId, section2.ContainerId) && 
                    ComparePrimitives(section1.IsNativeMdmPayload, section2.IsNativeMdmPayload);
            }
        }
    }
}
