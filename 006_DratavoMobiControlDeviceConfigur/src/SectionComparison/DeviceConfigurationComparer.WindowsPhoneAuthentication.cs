/*
 * Nested comparers decide whether two instances of the same WindowsPhone configuration model type
 * hold equal values, one comparer class per model type. Each overrides Compare(object, object)
 * from BaseComparer in the same way: it casts both arguments with as, returns true when the two
 * casts give the same reference, and returns false when exactly one of them is null. Otherwise it
 * joins per-property checks with && so that the first mismatch ends the walk. Scalar properties go
 * to ComparePrimitives, collections to CompareEnumerables with a boolean flag, and nested objects
 * to CompareComplex, so those helpers of the outer static partial class hold the actual value
 * rules. None of the comparers keeps state between calls.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison {
    using Dratavo.MobiControl.DeviceConfiguration.Model.Android;
    using Dratavo.MobiControl.DeviceConfiguration.Model.iOS;
    using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone;
    using Dratavo.MobiControl.Entities;
    using System;
    using System.CodeDom.Compiler;

    static partial class DeviceConfigurationComparer {
        /// <summary>
        /// Compares two AuthenticationSection values on nine passcode policy properties, then on
        /// the metadata that all five Section types compared here share: DeviceFamily, Id,
        /// IsEnabled, LastUpdate, OriginLogicalId, ContainerId and IsNativeMdmPayload.
        /// </summary>
        class DratavoMobiControlDeviceConfigurationModelWindowsPhoneAuthenticationSectionComparer : DeviceConfigurationComparer.BaseComparer {
            public override bool Compare(object obj1, object obj2) {
                // as yields null both for a null argument and for an object of any other type, so
                // from here on those two cases cannot be told apart, and a wrong type does not
                // throw at the cast.
                var section1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AuthenticationSection;
                var section2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AuthenticationSection;
                // Covers the same instance passed twice and both casts giving null, so
                // Compare(null, null), or two objects that are not AuthenticationSection, returns
                // true without reading any property.
                if (Object.ReferenceEquals(section1, section2)) {
                    return true;
                }
                // Reached only when the references differ, so at most one side is null here. An
                // AuthenticationSection compared with null or with another type gives false, and
                // this guard keeps the property reads below from dereferencing null.
                if (section1 is null || section2 is null) {
                    return false;
                }
                // Checks run left to right and && stops at the first one that fails, so later
                // getters are not read. Example: two sections equal in all nine policy values but
                // with different LastUpdate values give false whenever ComparePrimitives reports
                // that pair as different, so the metadata counts just like the policy settings. A
                // property added to the model is ignored until an operand for it is added here.
                return DeviceConfigurationComparer.ComparePrimitives(section1.EnforceUserPasswordPolicy, section2.EnforceUserPasswordPolicy) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowSimplePasscode, section2.AllowSimplePasscode) && DeviceConfigurationComparer.ComparePrimitives(section1.RequireAlphanumericValue, section2.RequireAlphanumericValue) && DeviceConfigurationComparer.ComparePrimitives(section1.MinimumPasscodeLength, section2.MinimumPasscodeLength) && DeviceConfigurationComparer.ComparePrimitives(section1.MinimumComplexCharacters, section2.MinimumComplexCharacters) && DeviceConfigurationComparer.ComparePrimitives(section1.MaximumPasscodeAgeInDays, section2.MaximumPasscodeAgeInDays) && DeviceConfigurationComparer.ComparePrimitives(section1.IdleTimeoutInMinutes, section2.IdleTimeoutInMinutes) && DeviceConfigurationComparer.ComparePrimitives(section1.PasscodeHistory, section2.PasscodeHistory) && DeviceConfigurationComparer.ComparePrimitives(section1.MaximumFailedAttempts, section2.MaximumFailedAttempts) && DeviceConfigurationComparer.ComparePrimitives(section1.DeviceFamily, section2.DeviceFamily) && DeviceConfigurationComparer.ComparePrimitives(section1.Id, section2.Id) && DeviceConfigurationComparer.ComparePrimitives(section1.IsEnabled, section2.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(section1.LastUpdate, section2.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(section1.OriginLogicalId, section2.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(section1.ContainerId, section2.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(section1.IsNativeMdmPayload, section2.IsNativeMdmPayload);
            }
        }
        /// <summary>
        /// Compares two CertificateConnection values on CertificateId, CertType and CertName only.
        /// Unlike the section comparers, it reads no DeviceFamily, Id or other section metadata.
        /// </summary>
        class DratavoMobiControlDeviceConfigurationModelWindowsPhoneCertificateConnectionComparer : DeviceConfigurationComparer.BaseComparer {
            public override bool Compare(object obj1, object obj2) {
                var section1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.CertificateConnection;
                var section2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.CertificateConnection;
                if (Object.ReferenceEquals(section1, section2)) {
                    return true;
                }
                // The same prelude as the section comparers: one null or non-CertificateConnection
                // side gives false, and two of them were already treated as equal above.
                if (section1 is null || section2 is null) {
                    return false;
                }
                // CertificateId is checked first, so two connections with different ids are
                // rejected before CertType or CertName is read.
                return DeviceConfigurationComparer.ComparePrimitives(section1.CertificateId, section2.CertificateId) && DeviceConfigurationComparer.ComparePrimitives(section1.CertType, section2.CertType) && DeviceConfigurationComparer.ComparePrimitives(section1.CertName, section2.CertName);
            }
        }
        /// <summary>
        /// Compares CertificateSection values, including the Connections collection, the account
        /// count and name fields, and the shared section metadata.
        /// </summary>
        class DratavoMobiControlDeviceConfigurationModelWindowsPhoneCertificateSectionComparer : DeviceConfigurationComparer.BaseComparer {
            public override bool Compare(object obj1, object obj2) {
                var section1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.CertificateSection;
                var section2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.CertificateSection;
                if (Object.ReferenceEquals(section1, section2)) {
                    return true;
                }
                // Past this guard both sides are non-null CertificateSection instances, so the
                // member reads below are on real objects.
                if (section1 is null || section2 is null) {
                    return false;
                }
                // Connections is the first operand, passed to CompareEnumerables with false as the
                // third argument, the same flag used for Priorities and Accounts, while
                // RootCertificateIds and TrustedServerNames further down pass true. What the flag
                // selects is decided inside CompareEnumerables. A mismatch in the collection ends
                // the check before any scalar property is read.
                return DeviceConfigurationComparer.CompareEnumerables(section1.Connections, section2.Connections, false) && DeviceConfigurationComparer.ComparePrimitives(section1.UniqueCharacteristic, section2.UniqueCharacteristic) && DeviceConfigurationComparer.ComparePrimitives(section1.UserSpecifiedName, section2.UserSpecifiedName) && DeviceConfigurationComparer.ComparePrimitives(section1.NumberOfAccounts, section2.NumberOfAccounts) && DeviceConfigurationComparer.ComparePrimitives(section1.DeviceFamily, section2.DeviceFamily) && DeviceConfigurationComparer.ComparePrimitives(section1.Id, section2.Id) && DeviceConfigurationComparer.ComparePrimitives(section1.IsEnabled, section2.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(section1.LastUpdate, section2.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(section1.OriginLogicalId, section2.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(section1.ContainerId, section2.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(section1.IsNativeMdmPayload, section2.IsNativeMdmPayload);
            }
        }
        /// <summary>
        /// Compares DeploymentServerPrioritySection values on DeviceFamily, the Priorities
        /// collection and the shared section metadata.
        /// </summary>
        class DratavoMobiControlDeviceConfigurationModelWindowsPhoneDeploymentServerPrioritySectionComparer : DeviceConfigurationComparer.BaseComparer {
            public override bool Compare(object obj1, object obj2) {
                var section1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.DeploymentServerPrioritySection;
                var section2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.DeploymentServerPrioritySection;
                if (Object.ReferenceEquals(section1, section2)) {
                    return true;
                }
                // One null or wrong-typed side gives false. The ReferenceEquals check above
                // already returned true when both were null.
                if (section1 is null || section2 is null) {
                    return false;
                }
                // DeviceFamily comes before Priorities, so sections for different device families
                // are rejected without walking the collection. Reordering the operands changes
                // which helpers run on a mismatch, not which pairs must all agree for a true
                // result.
                return DeviceConfigurationComparer.ComparePrimitives(section1.DeviceFamily, section2.DeviceFamily) && DeviceConfigurationComparer.CompareEnumerables(section1.Priorities, section2.Priorities, false) && DeviceConfigurationComparer.ComparePrimitives(section1.Id, section2.Id) && DeviceConfigurationComparer.ComparePrimitives(section1.IsEnabled, section2.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(section1.LastUpdate, section2.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(section1.OriginLogicalId, section2.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(section1.ContainerId, section2.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(section1.IsNativeMdmPayload, section2.IsNativeMdmPayload);
            }
        }
        /// <summary>
        /// Compares EapAuthentication values. This type is not a section, so no Id or other
        /// metadata is read, and its nested EnterpriseSettings object is handed to CompareComplex.
        /// </summary>
        class DratavoMobiControlDeviceConfigurationModelWindowsPhoneEapAuthenticationComparer : DeviceConfigurationComparer.BaseComparer {
            public override bool Compare(object obj1, object obj2) {
                var section1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.EapAuthentication;
                var section2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.EapAuthentication;
                if (Object.ReferenceEquals(section1, section2)) {
                    return true;
                }
                // One missing or wrong-typed side makes the two authentications unequal here.
                if (section1 is null || section2 is null) {
                    return false;
                }
                // Password takes part like any other scalar, so any difference that
                // ComparePrimitives reports in the stored password makes two otherwise identical
                // configurations unequal. EnterpriseSettings is the last operand, so the nested
                // comparison runs only after all seven scalars have matched.
                return DeviceConfigurationComparer.ComparePrimitives(section1.AuthenticationMode, section2.AuthenticationMode) && DeviceConfigurationComparer.ComparePrimitives(section1.UserNameFormat, section2.UserNameFormat) && DeviceConfigurationComparer.ComparePrimitives(section1.Account, section2.Account) && DeviceConfigurationComparer.ComparePrimitives(section1.Password, section2.Password) && DeviceConfigurationComparer.ComparePrimitives(section1.HostScheme, section2.HostScheme) && DeviceConfigurationComparer.ComparePrimitives(section1.RetrievalMethod, section2.RetrievalMethod) && DeviceConfigurationComparer.ComparePrimitives(section1.CertificateId, section2.CertificateId) && DeviceConfigurationComparer.CompareComplex(section1.EnterpriseSettings, section2.EnterpriseSettings);
            }
        }
        /// <summary>
        /// Compares EmailSection values on the identity and account-count fields, the Accounts
        /// collection and the shared section metadata.
        /// </summary>
        class DratavoMobiControlDeviceConfigurationModelWindowsPhoneEmailSectionComparer : DeviceConfigurationComparer.BaseComparer {
            public override bool Compare(object obj1, object obj2) {
                var section1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.EmailSection;
                var section2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.EmailSection;
                if (Object.ReferenceEquals(section1, section2)) {
                    return true;
                }
                // Beyond this point both EmailSection instances are non-null, so their properties
                // can be read directly.
                if (section1 is null || section2 is null) {
                    return false;
                }
                // Accounts sits between UserSpecifiedName and Id, so its CompareEnumerables call,
                // with flag false, runs only after the four scalars before it match.
                // NumberOfAccounts is compared as its own value and is not derived from Accounts
                // here.
                return DeviceConfigurationComparer.ComparePrimitives(section1.UniqueCharacteristic, section2.UniqueCharacteristic) && DeviceConfigurationComparer.ComparePrimitives(section1.NumberOfAccounts, section2.NumberOfAccounts) && DeviceConfigurationComparer.ComparePrimitives(section1.DeviceFamily, section2.DeviceFamily) && DeviceConfigurationComparer.ComparePrimitives(section1.UserSpecifiedName, section2.UserSpecifiedName) && DeviceConfigurationComparer.CompareEnumerables(section1.Accounts, section2.Accounts, false) && DeviceConfigurationComparer.ComparePrimitives(section1.Id, section2.Id) && DeviceConfigurationComparer.ComparePrimitives(section1.IsEnabled, section2.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(section1.LastUpdate, section2.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(section1.OriginLogicalId, section2.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(section1.ContainerId, section2.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(section1.IsNativeMdmPayload, section2.IsNativeMdmPayload);
            }
        }
        /// <summary>
        /// Compares EnterpriseWirelessSettings values. Like EapAuthentication, it carries no
        /// section metadata, and two of its properties are collections.
        /// </summary>
        class DratavoMobiControlDeviceConfigurationModelWindowsPhoneEnterpriseWirelessSettingsComparer : DeviceConfigurationComparer.BaseComparer {
            public override bool Compare(object obj1, object obj2) {
                var section1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.EnterpriseWirelessSettings;
                var section2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.EnterpriseWirelessSettings;
                if (Object.ReferenceEquals(section1, section2)) {
                    return true;
                }
                // One null or wrong-typed side gives false, matching the rule in every other
                // comparer here.
                if (section1 is null || section2 is null) {
                    return false;
                }
                // RootCertificateIds and TrustedServerNames go through CompareEnumerables with
                // true, the only calls in this code that pass true. The identity, trusted and SCEP
                // certificate ids and the two validation flags are plain ComparePrimitives checks.
                // EnableServerValidation is the final operand, so a change to it alone is found
                // only after all thirteen earlier checks match.
                return DeviceConfigurationComparer.ComparePrimitives(section1.Protocols, section2.Protocols) && DeviceConfigurationComparer.ComparePrimitives(section1.UserNameFormat, section2.UserNameFormat) && DeviceConfigurationComparer.ComparePrimitives(section1.InnerIdentityMode, section2.InnerIdentityMode) && DeviceConfigurationComparer.ComparePrimitives(section1.UserName, section2.UserName) && DeviceConfigurationComparer.ComparePrimitives(section1.Password, section2.Password) && DeviceConfigurationComparer.ComparePrimitives(section1.IdentityCertificateRetrievalMethod, section2.IdentityCertificateRetrievalMethod) && DeviceConfigurationComparer.ComparePrimitives(section1.IdentityCertificateId, section2.IdentityCertificateId) && DeviceConfigurationComparer.CompareEnumerables(section1.RootCertificateIds, section2.RootCertificateIds, true) && DeviceConfigurationComparer.ComparePrimitives(section1.OuterIdentity, section2.OuterIdentity) && DeviceConfigurationComparer.ComparePrimitives(section1.TrustedCertificateId, section2.TrustedCertificateId) && DeviceConfigurationComparer.ComparePrimitives(section1.ScepCertificateId, section2.ScepCertificateId) && DeviceConfigurationComparer.CompareEnumerables(section1.TrustedServerNames, section2.TrustedServerNames, true) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowTrustExceptions, section2.AllowTrustExceptions) && DeviceConfigurationComparer.ComparePrimitives(section1.EnableServerValidation, section2.EnableServerValidation);
            }
        }
        /// <summary>
        /// Compares FeatureControlDesktopSection values across policy switches, scan settings,
        /// input method options, provisioning and update settings, and the shared section metadata,
        /// all as scalars.
        /// </summary>
        class DratavoMobiControlDeviceConfigurationModelWindowsPhoneFeatureControlDesktopSectionComparer : DeviceConfigurationComparer.BaseComparer {
            public override bool Compare(object obj1, object obj2) {
                var section1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.FeatureControlDesktopSection;
                var section2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.FeatureControlDesktopSection;
                if (Object.ReferenceEquals(section1, section2)) {
                    return true;
                }
                // From here on both sides are non-null FeatureControlDesktopSection instances.
                if (section1 is null || section2 is null) {
                    return false;
                }
                // All seventy operands go to ComparePrimitives, including ExcludedExtensions,
                // ExcludedPaths and ExcludedProcesses, which are compared as single values rather
                // than through CompareEnumerables. Because they are joined by &&, a property's
                // position sets how soon a mismatch is found: AllowGameDVR is read first and
                // IsNativeMdmPayload last. Here DeviceFamily sits in the middle of the chain
                // rather than near the metadata.
                return DeviceConfigurationComparer.ComparePrimitives(section1.AllowGameDVR, section2.AllowGameDVR) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowAdvertising, section2.AllowAdvertising) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowDiscoverableMode, section2.AllowDiscoverableMode) && DeviceConfigurationComparer.ComparePrimitives(section1.LocalDeviceName, section2.LocalDeviceName) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowCloudProtection, section2.AllowCloudProtection) && DeviceConfigurationComparer.ComparePrimitives(section1.AVGCPULoadFactor, section2.AVGCPULoadFactor) && DeviceConfigurationComparer.ComparePrimitives(section1.DaysToRetainCleanedMalware, section2.DaysToRetainCleanedMalware) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowArchiveScanning, section2.AllowArchiveScanning) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowBehaviorMonitoring, section2.AllowBehaviorMonitoring) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowEmailScanning, section2.AllowEmailScanning) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowFullScanOnMappedNetworkDrives, section2.AllowFullScanOnMappedNetworkDrives) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowFullScanRemovableDriveScanning, section2.AllowFullScanRemovableDriveScanning) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowIntrusionPreventionSystem, section2.AllowIntrusionPreventionSystem) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowIOAVProtection, section2.AllowIOAVProtection) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowOnAccessProtection, section2.AllowOnAccessProtection) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowRealtimeMonitoring, section2.AllowRealtimeMonitoring) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowScanningNetworkFiles, section2.AllowScanningNetworkFiles) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowScriptScanning, section2.AllowScriptScanning) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowUserUIAccess, section2.AllowUserUIAccess) && DeviceConfigurationComparer.ComparePrimitives(section1.ExcludedExtensions, section2.ExcludedExtensions) && DeviceConfigurationComparer.ComparePrimitives(section1.ExcludedPaths, section2.ExcludedPaths) && DeviceConfigurationComparer.ComparePrimitives(section1.ExcludedProcesses, section2.ExcludedProcesses) && DeviceConfigurationComparer.ComparePrimitives(section1.RealTimeScanDirection, section2.RealTimeScanDirection) && DeviceConfigurationComparer.ComparePrimitives(section1.ScanParameter, section2.ScanParameter) && DeviceConfigurationComparer.ComparePrimitives(section1.ScheduleQuickScanTime, section2.ScheduleQuickScanTime) && DeviceConfigurationComparer.ComparePrimitives(section1.ScheduleScanDay, section2.ScheduleScanDay) && DeviceConfigurationComparer.ComparePrimitives(section1.ScheduleScanTime, section2.ScheduleScanTime) && DeviceConfigurationComparer.ComparePrimitives(section1.SignatureUpdateInterval, section2.SignatureUpdateInterval) && DeviceConfigurationComparer.ComparePrimitives(section1.SubmitSamplesConsent, section2.SubmitSamplesConsent) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowIMELogging, section2.AllowIMELogging) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowIMENetworkAccess, section2.AllowIMENetworkAccess) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowJapaneseIMESurrogatePairCharacters, section2.AllowJapaneseIMESurrogatePairCharacters) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowJapaneseIVSCharacters, section2.AllowJapaneseIVSCharacters) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowJapaneseNonPublishingStandardGlyph, section2.AllowJapaneseNonPublishingStandardGlyph) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowJapaneseUserDictionary, section2.AllowJapaneseUserDictionary) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowKoreanExtendedHanja, section2.AllowKoreanExtendedHanja) && DeviceConfigurationComparer.ComparePrimitives(section1.ExcludeJapaneseIMEExceptJIS0208, section2.ExcludeJapaneseIMEExceptJIS0208) && DeviceConfigurationComparer.ComparePrimitives(section1.ExcludeJapaneseIMEExceptJIS0208andEUDC, section2.ExcludeJapaneseIMEExceptJIS0208andEUDC) && DeviceConfigurationComparer.ComparePrimitives(section1.ExcludeJapaneseIMEExceptShiftJIS, section2.ExcludeJapaneseIMEExceptShiftJIS) && DeviceConfigurationComparer.ComparePrimitives(section1.DeviceFamily, section2.DeviceFamily) && DeviceConfigurationComparer.ComparePrimitives(section1.DisableSdCard, section2.DisableSdCard) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowAddProvisioningPackage, section2.AllowAddProvisioningPackage) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowRemoveProvisioningPackage, section2.AllowRemoveProvisioningPackage) && DeviceConfigurationComparer.ComparePrimitives(section1.RequireProvisioningPackageSignature, section2.RequireProvisioningPackageSignature) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowInternetSharing, section2.AllowInternetSharing) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowWifiOffloading, section2.AllowWifiOffloading) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowWifiHotspotReporting, section2.AllowWifiHotspotReporting) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowBluetooth, section2.AllowBluetooth) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowCellularDataRoaming, section2.AllowCellularDataRoaming) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowLocation, section2.AllowLocation) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowCamera, section2.AllowCamera) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowBingVisionStoreContents, section2.AllowBingVisionStoreContents) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowVirtualAssistant, section2.AllowVirtualAssistant) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowManualMdmUnenrollment, section2.AllowManualMdmUnenrollment) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowAppStoreAutoUpdate, section2.AllowAppStoreAutoUpdate) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowDirectMemoryAccess, section2.AllowDirectMemoryAccess) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowUserDecryption, section2.AllowUserDecryption) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowDeviceDiscovery, section2.AllowDeviceDiscovery) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowAutoUpdateConfig, section2.AllowAutoUpdateConfig) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowNonMicrosoftSignedUpdate, section2.AllowNonMicrosoftSignedUpdate) && DeviceConfigurationComparer.ComparePrimitives(section1.AllowUpdateService, section2.AllowUpdateService) && DeviceConfigurationComparer.ComparePrimitives(section1.ScheduledInstallDay, section2.ScheduledInstallDay) && DeviceConfigurationComparer.ComparePrimitives(section1.ScheduledInstallTime, section2.ScheduledInstallTime) && DeviceConfigurationComparer.ComparePrimitives(section1.UpdateServiceUrl, section2.UpdateServiceUrl) && DeviceConfigurationComparer.ComparePrimitives(section1.Id, section2.Id) && DeviceConfigurationComparer.ComparePrimitives(section1.IsEnabled, section2.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(section1.LastUpdate, section2.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(section1.OriginLogicalId, section2.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(section1.ContainerId, section2.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(section1.IsNativeMdmPayload, section2.IsNativeMdmPayload);
            }
        }
    }
}
#pragma warning restore 108
#pragma warning restore 114
