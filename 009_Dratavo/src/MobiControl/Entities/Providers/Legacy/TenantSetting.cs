/*
 * Identifies tenant-scoped settings for ISettingProvider. The aliases at the end reuse existing
 * values rather than adding new keys.
 */
namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public enum TenantSetting
    {
        /// <summary>
        /// Values run from 0 to 35 without gaps.
        /// </summary>
        AccessControlPolicy = 0,
        APNSTopicString = 1,
        DeviceLocateTimeout = 2,
        GlobalRemoteControlSettings = 3,
        GracePeriodExpiryDate = 4,
        InstallationId = 5,
        LocationServicesUsage = 6,
        RegistrationCode = 7,
        SecurityState = 8,
        SiteName = 9,
        ActivationServiceUrl = 10,
        ActivationServicePage = 11,
        ActivationManualActivationPage = 12,
        ActivationId = 13,
        ActivationDate = 14,
        NonLicensePlatforms = 15,
        DisableWelcomeScreen = 16,
        FileSyncFolderByMAC = 17,
        FileRepositoryRootFolder = 18,
        FileRepositoryName = 19,
        UpdateCheck = 20,
        LicenseUpdateCheck = 21,
        Pfn = 22,
        DefaultAddDevicesRules = 23,
        LaunchPointUrlPath = 24,
        ProfileUrlPath = 25,
        BrandingIcon = 26,
        AppleDeviceEnrollmentProgramCertificateId = 27,
        AppleDeviceEnrollmentProgramConfiguration = 28,
        AppleDeviceEnrollmentProgramCursor = 29,
        MaxDeviceStatusReportRequestThroughput = 30,
        AppleDeviceValidateApplicationsPeriodInHours = 31,
        SurfTargetTestEnv = 32,
        AgentMaxConcurrentCommandThroughput = 33,
        LastProductEnvironmentTime = 34,
        StatisticSendingDateTimeSetting = 35,
        // Names that callers in 005 use for the keys above.
        APNSCertTopic = APNSTopicString,
        InstallationID = InstallationId,
        InstallationIdSetting = InstallationId,
        LicenseActivationId = ActivationId,
        ActivationStatusChangeDateTime = ActivationDate,
        LicenseExpiryDateTime = GracePeriodExpiryDate,
        ManualActivationLink = ActivationManualActivationPage,
        LastTimeCheck4UpdateSucceeded = LicenseUpdateCheck,
        SendUpdateCheckWhenGreaterResult = LicenseUpdateCheck
    }
}
