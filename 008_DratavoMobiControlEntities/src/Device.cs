/*
 * Models one managed device as a mostly settable record of identity, hardware, network, security
 * and licensing fields, plus a few values computed on read. ComplianceStatus, ComplianceItems and
 * PasscodeStatus are not stored: each read runs a private calculation that picks its rules from
 * the family given by Platform.GetDeviceFamily(), then combines SecurityStatus, Mode,
 * AfwProvisionStage and the passcode flags. IsDeviceSecure and IsDeviceAdminEnabled are the shared
 * building blocks of the compliance paths, so changing either shifts ComplianceStatus and the
 * per-item values together. ConformsToQualification uses the same family split to match a device
 * against a qualification, and Clone makes a shallow copy whose PropertyValues is replaced by
 * PropertyValues.Clone().
 */
namespace Dratavo.MobiControl.Entities
{
    using System;
    using System.Collections.Generic;

    using Dratavo.Utilities;
    using Dratavo.Utilities.Extensions;
    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Entities.Providers;

    public class Device : ICloneable, IIdentifiable
    {
        /// <summary>
        /// PropertyValues has a private setter and is assigned only here and in Clone, so a device
        /// built through this constructor starts with a collection instead of null.
        /// </summary>
        public Device()
        {
            PropertyValues = new DevicePropertyValueCollection();
        }

        /// <summary>
        /// Clone copies this reference, so an original and its clone point at the same DeviceGroup
        /// object.
        /// </summary>
        public DeviceGroup ParentGroup { get; set; }

        public Guid TenantId { get; set; }

        /// <summary>
        /// Gets the unique id of this device. The result is only valid after this device has been added to the database.
        /// </summary>
        public int Id { get; internal set; }

        public string DeviceId { get; set; }

        public string LogicalId { get; set; }

        public string DeviceName { get; set; }

        public string PersonalizedName { get; set; }

        public DeviceMode Mode { get; set; }

        public DevicePlatform Platform { get; set; }

        public string OSVersion { get; set; }

        public bool IsOnline { get; set; }

        public bool IsVirtual { get; set; }

        public string HostName { get; set; }

        public string MACAddress { get; set; }

        public string AgentVersion { get; set; }

        public int? AndroidApiLevel { get; set; }

        public string AndroidRcLibraryVersion { get; set; }

        public DateTime? LastConnectTime { get; set; }

        public DateTime? LastDisconnectTime { get; set; }

        public short? BatteryStatus { get; set; }

        public short? BackupBatteryStatus { get; set; }

        public long? TotalMemory { get; set; }

        public long? AvailableMemory { get; set; }

        public long? TotalStorage { get; set; }

        public long? AvailableStorage { get; set; }

        public long? TotalExternalStorage { get; set; }

        public long? AvailableExternalStorage { get; set; }

        public string ServerName { get; set; }

        public string PhoneNumber { get; set; }

        public string PhoneNumberSIM2 { get; set; }

        public string SubscriberNumber { get; set; }

        public string SubscriberNumberSIM2 { get; set; }

        public string SerialNumber { get; set; }

        public string SerialNumberSIM2 { get; set; }

        public string IMEI { get; set; }

        public string MEID { get; set; }

        public string CellularCarrier { get; set; }

        public int? CellularSignalStrength { get; set; }

        public string LastLoggedOnUser { get; set; }

        public DateTime? LastLoggedOnAt { get; set; }

        public string NetworkSSID { get; set; }

        public long? LastVirusScan { get; set; }

        public long? LastVirusDefUpdate { get; set; }

        public long? LastEmptyQuarantine { get; set; }

        public string AntivirusDefinitionsVersion { get; set; }

        public string NetworkBSSID { get; set; }

        public int? NetworkRSSI { get; set; }

        public int? NetworkConnectionType { get; set; }

        public int ServerId { get; set; }

        /// <summary>
        /// This and the other IEnumerable properties have no default, so they stay null until
        /// assigned, and Clone shares the same sequence objects with the original instead of
        /// copying them.
        /// </summary>
        public IEnumerable<string> VirtualGroupLogicalIds { get; set; }

        public IEnumerable<CustomDataEntry> CustomData { get; set; }

        public IEnumerable<DeviceLabel> Labels { get; set; }

        public IEnumerable<DolphinCountersEntry> DolphinCountersData { get; set; }

        public bool CanResetPassword { get; set; }

        public bool CanResetAdUserBinding { get; set; }

        public bool AgentUpgradeEnabled { get; set; }

        public string Manufacturer { get; set; }

        public string Model { get; set; }

        public DateTime? EnrollmentTime { get; set; }

        public string BluetoothMACAddress { get; set; }

        public string BuildVersion { get; set; }

        public string CarrierSettingsVersion { get; set; }

        public CellTechnologyType CellularTechnology { get; set; }

        public string CurrentMCC { get; set; }

        public string CurrentMNC { get; set; }

        public bool? VoiceRoamingEnabled { get; set; }

        public bool? DataRoamingEnabled { get; set; }

        public string ICCID { get; set; }

        public string ModelNumber { get; set; }

        public string ModemFirmwareVersion { get; set; }

        public string ProductName { get; set; }

        public string ManufacturerSerialNumber { get; set; }

        public string SIMCarrierNetwork { get; set; }

        public string SubscriberMCC { get; set; }

        public string SubscriberMNC { get; set; }

        /// <summary>
        /// Read by CalculatePasscodeStatus only for the iOS family, where the exact value 3 turns a
        /// fully compliant passcode from CompliantWithProfiles into DataProtectionEnabled.
        /// </summary>
        public int HardwareEncryptionCaps { get; set; }

        /// <summary>
        /// Gates every family branch of CalculatePasscodeStatus: when false the result is Unknown,
        /// and HasPasscode returns this same value.
        /// </summary>
        public bool PasscodePresent { get; set; }

        /// <summary>
        /// Only the iOS passcode branch reads this flag; the WindowsRuntime branch looks at
        /// PasscodeIsCompliantWithProfiles alone.
        /// </summary>
        public bool PasscodeIsCompliant { get; set; }

        public bool PasscodeIsCompliantWithProfiles { get; set; }

        /// <summary>
        /// Feeds IsDeviceSecure and IsDeviceAdminEnabled, and the same value can count differently
        /// per family: Administrator is secure for iOS and the Android families but not for
        /// WindowsPhone or the default branch, which accept only Secure or Unknown.
        /// </summary>
        public DeviceSecurityStatus SecurityStatus { get; set; }

        public string MessagingDeviceId { get; set; }

        public MessagingServiceType? MessagingServiceType { get; set; }

        public ExchangeDeviceStatus ExchangeStatus { get; set; }

        public bool ExchangeBlocked { get; set; }

        public bool? InRoaming { get; set; }

        public bool? InRoamingSIM2 { get; set; }

        public IEnumerable<InstalledProgram> InstalledPrograms { get; set; }

        public DeviceEncryptionKeySet FileEncKeySet { get; set; }

        public DeviceEncryptionKeySet BackupFileEncKeySet { get; set; }

        public DateTime? LastStatusUpdate { get; set; }

        public bool IsEnrolled { get; set; }

        public bool IsLearning { get; set; }

        public IEnumerable<Device> Devices { get; set; }

        public string Processor { get; set; }

        public int TypeId { get; set; }

        public IEnumerable<DeviceAPI> SupportedApis { get; set; }

        public bool IsDeviceManagerUpgrading { get; set; }

        public string AgentMinCompatibleVersion { get; set; }

        public string AgentMinCompatibleBuild { get; set; }

        public string AgentMaxCompatibleVersion { get; set; }

        public string AgentMaxCompatibleBuild { get; set; }

        public DeviceUser DeviceUserInfo { get; set; }

        public long? TotalSDCardStorage { get; set; }

        public long? AvailableSDCardStorage { get; set; }

        public DeviceProperty.DeviceTerms DeviceTerms { get; set; }

        public string HardwareSerialNumber { get; set; }

        public string HardwareVersion { get; set; }

        public string OEMVersion { get; set; }

        public string Ipv6 { get; set; }

        public string PlatformCertificate { get; set; }

        public string DMRevision { get; set; }

        public string Language { get; set; }

        public string FirmwareVersion { get; set; }

        public string TimeZone { get; set; }

        public string ScreenResolution { get; set; }

        public string CpuId { get; set; }

        public CompanyHubEnrollmentStatus? CompanyHubStatus { get; set; }

        public IEnumerable<DeviceContainer> Containers { get; set; }

        public bool IsAgentCompatible { get; set; }

        public bool IsAgentless { get; set; }

        public DateTime? LastCheckInTime { get; set; }

        public DeviceKnoxifyStatus? DeviceKnoxifyStatus { get; set; }

        public DeviceKnoxLicense DeviceKnoxLicense { get; set; }

        public DeviceElmLicense DeviceElmLicense { get; set; }

        public DeviceKnoxElmLicense DeviceKnoxElmLicense { get; set; }

        public Dratavo.MobiControl.Entities.Licensing.KnoxAttestationCapability? KnoxAttestationCapability { get; set; }

        public Dratavo.MobiControl.Entities.Licensing.KnoxAttestationStatus? KnoxAttestationStatus { get; set; }

        /// <summary>
        /// ConformsToQualification treats an AndroidPlus device as Knox-qualified only when this is
        /// set and equals Supported; null counts as not supported.
        /// </summary>
        public Entities.DeviceKnoxCapability? KnoxCapability { get; set; }

        /// <summary>
        /// The Mapping values on these six properties are 1, 2, 32, 4, 8 and 16, distinct powers of
        /// two; declaration order does not follow mapping order, so a new entry keeping the pattern
        /// needs an unused value, 64 being the next free one.
        /// </summary>
        [ExtendedSetting(Mapping = 1)]
        public bool? IsSupervised { get; set; }

        [ExtendedSetting(Mapping = 2)]
        public bool? IsDeviceLocatorServiceEnabled { get; set; }

        [ExtendedSetting(Mapping = 32)]
        public bool? IsActivationLockEnabled { get; set; }

        [ExtendedSetting(Mapping = 4)]
        public bool? IsDoNotDisturbInEffect { get; set; }

        [ExtendedSetting(Mapping = 8)]
        public bool? IsPersonalHotspotEnabled { get; set; }

        [ExtendedSetting(Mapping = 16)]
        public bool? IsITunesStoreAccountActive { get; set; }

        public string ItunesIdHash { get; set; }

        public DeviceElmStatus? ElmStatus { get; set; }

        public string ProductIdentification { get; set; }

        /// <summary>
        /// Added for backwards compatibility
        /// </summary>
        public bool HasPasscode { get { return PasscodePresent; } }

        /// <summary>
        /// Gets or sets a value indicating whether the device is encrypted.
        /// </summary>
        public bool IsEncrypted { get; set; }

        /// <summary>
        /// Gets the name of the device's printer admin server.
        /// </summary>
        public string Pas
        {
            // Null-checks PrinterAdminServer so a device without one yields null instead of
            // throwing; the name is read on each access, so it follows later changes to
            // PrinterAdminServer.
            get
            {
                return PrinterAdminServer == null ? null : PrinterAdminServer.Name;
            }
        }

        /// <summary>
        /// Gets or sets the role of the device user.
        /// </summary>
        public string DeviceUserRole { get; set; }

        /// <summary>
        /// Returns collection of device property values. Property values are always sorted when device is returned by any
        /// DevicePropertyProvider.Get[ById|ByServer|ByGroup|etc...]
        /// </summary>
        public DevicePropertyValueCollection PropertyValues { get; private set; }

        /// <summary>
        /// Device PAS
        /// </summary>
        public PrinterAdminServer PrinterAdminServer { get; set; }

        /// <summary>
        /// The client certificate's serial number. Populated only when the device property options include the client certificate.
        /// </summary>
        public string ClientAuthenticationCertificateSerialNumber { get; set; }

        /// <summary>
        /// The platform authentication certificate's serial number. Populated only when the device property options include the platform certificate.
        /// </summary>
        public string PlatformAuthenticationCertificateSerialNumber { get; set; }

        /// <summary>
        /// Android Unqiue Id
        /// </summary>
        public string AndroidId { get; set; }

        /// <summary>
        /// Integrated Applications.
        /// </summary>
        public IEnumerable<DeviceIntegratedApplication> IntegratedApplications { get; set; }

        /// <summary>
        /// Supports Afw device properties, Provision Stage property
        /// </summary>
        public AfwProvisionStage? AfwProvisionStage { get; set; }

        /// <summary>
        /// Supports Afw device properties, Profile Owner (Is device still belong to device owner when created an work profile)
        /// </summary>
        public bool? AfwProfileDisabled { get; set; }

        public IEnumerable<DeviceUserIdentity> UserIdentities { get; set; }

        public string RadioVersion { get; set; }

        public string BiosVersion { get; set; }

        public DeviceVppInformation VppInfo { get; set; }

        /// <summary>
        /// The bypass code as returned by Apple.
        /// </summary>
        /// <remarks>This value is only available on the server side and in internal calls.</remarks>
        public string ActivationLockBypassCode { get; set; }

        /// <summary>
        /// The activation lock bypass code retrieval status.
        /// </summary>
        /// <remarks>This value is only available on the server side and in internal calls.</remarks>
        public ActivationLockBypassStatus? ActivationLockBypassStatus { get; set; }

        /// <summary>
        /// Returns true if the device is compliant.
        /// </summary>
        public bool ComplianceStatus
        {
            // Recomputed on every read from the current Platform, SecurityStatus, Mode and
            // AfwProvisionStage; nothing is cached, so setting any of them changes the next
            // result.
            get
            {
                return CalculateComplianceStatus();
            }
        }

        /// <summary>
        /// Returns a list of compliance items for the device.
        /// </summary>
        public IEnumerable<ComplianceItem> ComplianceItems
        {
            // Builds a fresh list on every read, so callers get a new set of items each time
            // rather than a shared one.
            get
            {
                return GetComplianceItems();
            }
        }

        /// <summary>
        /// Returns the passcode status for the device.
        /// </summary>
        public DevicePasscodeStatus PasscodeStatus
        {
            // Depends on PasscodePresent, both passcode compliance flags and
            // HardwareEncryptionCaps, and is recomputed on each read.
            get
            {
                return CalculatePasscodeStatus();
            }
        }
        internal GetDeviceOptions LoadedOptions { get; set; }

        /// <summary>
        /// Decides by device family first. The WindowsPhone family has its own table and throws for
        /// any qualification it has no case for; every other family except AndroidPlus matches only
        /// Regular. For AndroidPlus, Knox needs KnoxCapability Supported, AndroidWork needs both
        /// IsAndroidWorkDevice() and a CompletedProvision stage, and Regular needs the device not
        /// to be an Android work device.
        /// </summary>
        public bool ConformsToQualification(DeviceFamilyQualification deviceFamilyQualification)
        {
            var deviceFamily = Platform.GetDeviceFamily();

            if (deviceFamily == DeviceFamily.WindowsPhone)
            {
                switch (deviceFamilyQualification)
                {
                    case DeviceFamilyQualification.Windows10Phone:
                        // Windows10Phone accepts three phone platforms, WindowsPhone81 and plain
                        // WindowsPhone as well as WindowsPhone10.
                        return Platform == DevicePlatform.WindowsPhone10 || Platform == DevicePlatform.WindowsPhone81 || Platform == DevicePlatform.WindowsPhone;

                    case DeviceFamilyQualification.Windows10Desktop:
                        return Platform == DevicePlatform.WindowsDesktop10;

                    case DeviceFamilyQualification.Regular:
                        return true;

                    case DeviceFamilyQualification.Knox:
                    case DeviceFamilyQualification.AndroidWork:
                        return false;

                    default:
                        // Adding a DeviceFamilyQualification member without a case here makes this
                        // method throw for every WindowsPhone-family device instead of returning
                        // false.
                        throw deviceFamilyQualification.CreateEnumValueNotImplementedException();
                }
            }

            // Covers every family other than WindowsPhone and AndroidPlus: for example an iOS
            // device matches Regular and nothing else.
            if (deviceFamily != DeviceFamily.AndroidPlus)
            {
                return deviceFamilyQualification == DeviceFamilyQualification.Regular;
            }

            var isknoxLicenseEnabled = KnoxCapability.HasValue && KnoxCapability.Value == DeviceKnoxCapability.Supported;
            var isAndroidWorkDevice = this.IsAndroidWorkDevice();

            // isAfwProvisioning is true only when the stage equals CompletedProvision; an unset
            // stage or any earlier stage gives false.
            var isAfwProvisioning = AfwProvisionStage.HasValue && AfwProvisionStage.Value == Entities.AfwProvisionStage.CompletedProvision;

            // A device can match more than one qualification: a Knox-supported device that is not
            // an Android work device returns true for both Knox and Regular.
            if ((isAndroidWorkDevice && isAfwProvisioning && deviceFamilyQualification == DeviceFamilyQualification.AndroidWork)
                || (isknoxLicenseEnabled && deviceFamilyQualification == DeviceFamilyQualification.Knox))
            {
                return true;
            }

            // An Android work device without Knox support whose provisioning has not completed
            // matches nothing: AndroidWork fails on the stage and Regular fails on being a work
            // device.
            return !isAndroidWorkDevice && deviceFamilyQualification == DeviceFamilyQualification.Regular;
        }

        #region IClonable implementation

        /// <summary>
        /// MemberwiseClone copies every field, so reference members such as ParentGroup, the
        /// IEnumerable sequences, PrinterAdminServer, DeviceUserInfo and LoadedOptions stay shared
        /// with the original, and value fields including Id are duplicated.
        /// </summary>
        public object Clone()
        {
            var result = (Device)MemberwiseClone();
            // Must run after MemberwiseClone, which copied the original's PropertyValues
            // reference; the private setter is reachable here because result is the same class.
            result.PropertyValues = PropertyValues.Clone();
            return result;
        }

        #endregion

        #region Compliance/Status

        /// <summary>
        /// Checks if the device is considered secure.
        /// </summary>
        /// <returns>True if the device is secure.</returns>
        public bool IsDeviceSecure()
        {
            // Each family accepts a different set of SecurityStatus values; Unknown passes in
            // every branch, while Administrator passes only for iOS and the two Android families.
            switch (Platform.GetDeviceFamily())
            {
                case DeviceFamily.iOS:
                    // iOS rejects only Unsecure, so UnsecureAdministrator counts as secure here,
                    // unlike in the Android branch.
                    return SecurityStatus != DeviceSecurityStatus.Unsecure;

                case DeviceFamily.WindowsPhone:// windows phone 8.1 will return DeviceSecurityStatus.Unknown as security is not supported in wp 8.1 due to bit locker issue
                    return SecurityStatus == DeviceSecurityStatus.Secure || SecurityStatus == DeviceSecurityStatus.Unknown;

                case DeviceFamily.AndroidPlus:
                case DeviceFamily.Android:
                    // Both Android families reject the two unsecure statuses, so Secure, Unknown
                    // and Administrator all pass.
                    return SecurityStatus != DeviceSecurityStatus.Unsecure &&
                           SecurityStatus != DeviceSecurityStatus.UnsecureAdministrator;
                default:
                    // Families without a case, such as WindowsCE, WindowsRuntime and
                    // WindowsDesktop, accept only Secure or Unknown.
                    return SecurityStatus == DeviceSecurityStatus.Secure || SecurityStatus == DeviceSecurityStatus.Unknown;
            }
        }

        /// <summary>
        /// Checks whether device administrator is enabled.
        /// </summary>
        /// <returns>True if device admin is enabled.</returns>
        public bool IsDeviceAdminEnabled()
        {
            // True for Administrator and UnsecureAdministrator alike, so it reports admin status
            // independently of whether the device counts as secure.
            return SecurityStatus == DeviceSecurityStatus.Administrator || SecurityStatus == DeviceSecurityStatus.UnsecureAdministrator;
        }

        /// <summary>
        /// Checks whether the device is compliant.
        /// </summary>
        /// <returns>True if the device is compliant.</returns>
        private bool CalculateComplianceStatus()
        {
            // Every branch requires Mode.IsDeviceModeCompliant(); the family only decides which
            // security checks are put in front of it.
            var deviceFamily = Platform.GetDeviceFamily();

            // Combined, the two checks pass on Android only for SecurityStatus Administrator:
            // Secure fails the admin check and UnsecureAdministrator fails the security check.
            if (deviceFamily == DeviceFamily.Android)
            {
                return IsDeviceSecure()
                       && IsDeviceAdminEnabled()
                       && Mode.IsDeviceModeCompliant();
            }

            if (deviceFamily == DeviceFamily.AndroidPlus) //Includes Android for Work
            {
                // A completed provision stage drops the admin requirement, so Secure can be
                // compliant as well as Administrator; the enum is written as
                // Entities.AfwProvisionStage because the bare name refers to this class's nullable
                // property.
                if (AfwProvisionStage.HasValue && AfwProvisionStage.Value == Entities.AfwProvisionStage.CompletedProvision)
                {
                    return IsDeviceSecure()
                    && Mode.IsDeviceModeCompliant();
                }

                return IsDeviceSecure()
                       && IsDeviceAdminEnabled()
                       && Mode.IsDeviceModeCompliant();
            }

            if (deviceFamily == DeviceFamily.iOS)
            {
                return IsDeviceSecure() && Mode.IsDeviceModeCompliant();
            }

            // WindowsPhone, the other Windows families and any remaining family are judged on mode
            // alone; SecurityStatus is not consulted.
            return Mode.IsDeviceModeCompliant();
        }

        /// <summary>
        /// Flattens the device state into discrete compliance items.
        /// </summary>
        private IEnumerable<ComplianceItem> GetComplianceItems()
        {
            // Built from Enum.GetValues, so a new ComplianceItemType member is picked up
            // automatically; if GetComplianceItemValue has no case for it, that item carries null.
            var items = new List<ComplianceItem>();

            foreach (var item in Enum.GetValues(typeof(ComplianceItemType)))
            {
                // Unknown is skipped, so it never appears among the returned items.
                if ((ComplianceItemType)item == ComplianceItemType.Unknown)
                {
                    continue;
                }

                var complianceItem = new ComplianceItem
                {
                    ComplianceType = (ComplianceItemType)item,
                    ComplianceValue = GetComplianceItemValue((ComplianceItemType)item),
                };

                items.Add(complianceItem);
            }

            return items;
        }

        /// <summary>
        /// Gets the value of the specified compliance item.
        /// </summary>
        private bool? GetComplianceItemValue(ComplianceItemType type)
        {
            // Returns null for item types with no case and for device combinations that are not
            // evaluated, rather than false; true and false come only from real checks.
            switch (type)
            {
                case ComplianceItemType.IsSecured:
                    var isDeviceSecure = false;

                    // These four Windows families get null before IsDeviceSecure runs, even though
                    // IsDeviceSecure would return a value for them.
                    if (Platform.GetDeviceFamily() == DeviceFamily.WindowsCE ||
                        Platform.GetDeviceFamily() == DeviceFamily.WindowsRuntime ||
                        Platform.GetDeviceFamily() == DeviceFamily.WindowsDesktop ||
                        Platform.GetDeviceFamily() == DeviceFamily.WindowsPhone)
                    {
                        return null;
                    }

                    isDeviceSecure = IsDeviceSecure();

                    return isDeviceSecure;
                case ComplianceItemType.IsDeviceAdmin:
                    // Tests Platform itself rather than its family, so only the Android and
                    // AndroidPlus platform values reach the admin check; every other platform gets
                    // null.
                    if (Platform == DevicePlatform.Android || Platform == DevicePlatform.AndroidPlus)
                    {
                        // Matches CalculateComplianceStatus: once provisioning has completed,
                        // admin status is not judged and the item is null.
                        if (!AfwProvisionStage.HasValue || AfwProvisionStage.Value != Entities.AfwProvisionStage.CompletedProvision)
                        {
                            return IsDeviceAdminEnabled();
                        }
                    }

                    return null;
                case ComplianceItemType.IsEnrolled:
                    // Delegates to the Mode extension, while NotWiped and IsEnabled below compare
                    // Mode directly against a single value.
                    return Mode.IsEnrolled();
                case ComplianceItemType.NotWiped:
                    return Mode != DeviceMode.Wiped;
                case ComplianceItemType.IsEnabled:
                    return Mode != DeviceMode.Disabled;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Checks the level of compliance for the device passcode.
        /// </summary>
        /// <returns>Level of passcode compliance.</returns>
        private DevicePasscodeStatus CalculatePasscodeStatus()
        {
            // An absent passcode maps to Unknown for every family; no branch reports a separate
            // absent state.
            switch (Platform.GetDeviceFamily())
            {
                case DeviceFamily.iOS:
                    // iOS walks three tiers. For example, with PasscodePresent and both compliance
                    // flags true, caps 3 gives DataProtectionEnabled and caps 2 gives
                    // CompliantWithProfiles; if either flag is false the result is Present.
                    if (PasscodePresent)
                    {
                        if (PasscodeIsCompliant && PasscodeIsCompliantWithProfiles)
                        {
                            if (HardwareEncryptionCaps != 3)
                            {
                                return DevicePasscodeStatus.CompliantWithProfiles;
                            }

                            return DevicePasscodeStatus.DataProtectionEnabled;
                        }

                        return DevicePasscodeStatus.Present;
                    }

                    return DevicePasscodeStatus.Unknown;
                // Android, AndroidPlus and WindowsPhone report only Present or Unknown; the
                // compliance flags and encryption caps are ignored for them.
                case DeviceFamily.Android:
                    if (!PasscodePresent)
                    {
                        return DevicePasscodeStatus.Unknown;
                    }

                    return DevicePasscodeStatus.Present;
                case DeviceFamily.AndroidPlus:
                    if (!PasscodePresent)
                    {
                        return DevicePasscodeStatus.Unknown;
                    }

                    return DevicePasscodeStatus.Present;
                // WindowsRuntime reads PasscodeIsCompliantWithProfiles but not
                // PasscodeIsCompliant, so it reaches CompliantWithProfiles with fewer conditions
                // than iOS and never returns DataProtectionEnabled.
                case DeviceFamily.WindowsRuntime:
                    if (!PasscodePresent)
                    {
                        return DevicePasscodeStatus.Unknown;
                    }

                    // On Windows Runtime a passcode that is not compliant with profiles reports
                    // Present.
                    if (!PasscodeIsCompliantWithProfiles)
                    {
                        return DevicePasscodeStatus.Present;
                    }

                    return DevicePasscodeStatus.CompliantWithProfiles;
                case DeviceFamily.WindowsPhone:
                    if (!PasscodePresent)
                    {
                        return DevicePasscodeStatus.Unknown;
                    }

                    return DevicePasscodeStatus.Present;

                // Every other family, such as WindowsCE or WindowsDesktop, gets Unknown even when
                // PasscodePresent is true.
                default:
                    return DevicePasscodeStatus.Unknown;
            }
        }
        #endregion Compliance/Status
    }
}
