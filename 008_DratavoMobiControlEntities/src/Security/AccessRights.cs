namespace Dratavo.MobiControl.Entities.Security
{
    using System;

    /// <summary>
    /// The access rights.
    /// </summary>
    [Flags]
    [Serializable]
    public enum AccessRights : long
    {
        // General
        None = 0x00,

        /// <summary>
        /// The general
        /// </summary>
        General = 0x1,

        /// <summary>
        /// The configuration
        /// </summary>
        Configuration = 0x2,

        /// <summary>
        /// The device control
        /// </summary>
        DeviceControl = 0x4,

        /// <summary>
        /// The rule control
        /// </summary>
        RuleControl = 0x8,

        /// <summary>
        /// The package control
        /// </summary>
        PackageControl = 0x10,

        /// <summary>
        /// The server control
        /// </summary>
        ServerControl = 0x20,

        /// <summary>
        /// The change registration code
        /// </summary>
        ChangeRegistrationCode = 0x40,

        /// <summary>
        /// The alerts control
        /// </summary>
        AlertsControl = 0x80,

        /// <summary>
        /// The web console
        /// </summary>
        WebConsole = 0x100,

        /// <summary>
        /// The reports
        /// </summary>
        ImportReports = 0x200,

        /// <summary>
        /// The reports
        /// </summary>
        GenerateReports = 0x400,

        /// <summary>
        /// The dashboard.
        /// </summary>
        Dashboard = 0x800,

        /// <summary>
        /// The user security management
        /// </summary>
        ManageUserSecurity = 0x1000,

        // Manage Rule
        ManageAddDeviceRule = 0x2000,
        /// <summary>
        /// Each right below holds one distinct bit, so rights combine with bitwise OR and are
        /// tested with a mask. These values may be stored or exchanged as numbers, so keep them
        /// stable and never renumber them.
        /// </summary>
        ManageDeploymentRule = 0x4000,
        /// <summary>
        /// ManageFileSyncRule is bit 15 (0x8000). The rule rights run in order from bit 13 (0x2000)
        /// to bit 24 (0x1000000), with GlobalSetting and ManageFilter placed among them.
        /// </summary>
        ManageFileSyncRule = 0x8000,
        ManageDeviceRelocationRule = 0x10000,
        ManageDataCollectionRule = 0x20000,
        ManageAlertRule = 0x40000,
        ManageAppCatalogRule = 0x80000,
        /// <summary>
        /// GlobalSetting sits among the rule rights but is still its own bit (20). Checking a rule
        /// right never implies it.
        /// </summary>
        GlobalSetting = 0x100000,
        ManageFilter = 0x200000,
        ManageTermsAndConditionsRule = 0x400000,
        ManageTEMRule = 0x800000,
        /// <summary>
        /// Bit 31 (0x80000000) is written as its own term in All because 0x7fffffff only covers
        /// bits 0 to 30. The underlying type is long, so flags from bit 32 up need a (long) cast
        /// before shifting; without it the shift would run on an int. All ORs bits 0 to 31 with
        /// 0xfffff &lt;&lt; 32, which is bits 32 to 51 and ends exactly at ViewPackages (bit 51). A
        /// new flag at bit 52 would stay outside All until that mask is widened to 0x1fffff.
        /// </summary>
        ManageContentManagementRule = 0x1000000,

        /// <summary>
        /// The secure self service / self systems self service
        /// </summary>
        SSP = 0x2000000,
        /// <summary>
        /// Secure email access filter
        /// </summary>
        SecureEmailAccessFilter = 0x4000000,

        /// <summary>
        /// The manage apple notification service push certificate
        /// </summary>
        ManageApnsCertificates = 0x8000000,

        /// <summary>
        /// The configure device logging and remote alerts.
        /// </summary>
        ConfigLogsAndAlerts = 0x10000000,

        /// <summary>
        /// The upload and publish PDF files and web site urls to be opened by MobiLock
        /// </summary>
        ContentManagement = 0x20000000,

        /// <summary>
        /// The upload and publish files in the content library folder
        /// </summary>
        ContentManagementFoldersFiles = 0x40000000,

        /// <summary>
        /// The upload and publish files in the content library
        /// </summary>
        ContentManagementLibraryPath = 0x80000000,

        /// <summary>
        /// The Manage LDAP connection settings
        /// </summary>
        ManageLdapConnections = (long)0x1 << 32,

        /// <summary>
        /// The Manage Certificate Authority.
        /// </summary>
        ManageCertificateAuthorities = (long)0x1 << 33,

        /// <summary>
        /// Export corporate root group client certificate for end user VPN access
        /// </summary>
        ManageRootGroups = (long)0x1 << 34,

        /// <summary>
        /// View app in the app catalog
        /// </summary>
        ViewApp = (long)0x1 << 35,

        /// <summary>
        /// View Non Managed app in the app catalog
        /// </summary>
        ViewNonManagedApp = (long)0x1 << 36,

        /// <summary>
        /// The to Revoke Certificate.
        /// </summary>
        RevokeCertificates = (long)0x1 << 37,

        /// <summary>
        /// To export inventory report.
        /// </summary>
        GenerateSchedule = (long)0x1 << 38,

        /// <summary>
        /// To Manage Shared File
        /// </summary>
        ManageSharedFiles = (long)0x1 << 39,

        /// <summary>
        /// To Manage Cloud Links
        /// </summary>
        ManageCloudLinks = (long)0x1 << 40,

        /// <summary>
        /// To Manage Knox Licenses
        /// </summary>
        ManageKnoxLicenses = (long)0x1 << 41,

        /// <summary>
        /// To view profiles
        /// </summary>
        ViewProfiles = (long)0x1 << 42,

        /// <summary>
        /// To manage profiles, predefine value sets
        /// </summary>
        ManageProfiles = (long)0x1 << 43,

        /// <summary>
        /// To manage the windows LPR PrintAdmin servers
        /// </summary>
        ManagePrinterAdminServers = (long)0x1 << 44,

        /// <summary>
        /// View all the groups, such as device group, profile group.
        /// </summary>
        ViewAllGroups = (long)0x1 << 45,

        /// <summary>
        /// View Android Work Enterprises
        /// </summary>
        ViewAndroidWorkEnterprises = (long)0x1 << 46,

        /// <summary>
        /// Manage Android Work Enterprises
        /// </summary>
        ManageAndroidWorkEnterprises = (long)0x1 << 47,

        /// <summary>
        /// Manage Apple Device Enrollment Programs
        /// </summary>
        ManageDeviceEnrollmentProgramEnrollment = (long)0x1 << 48,

        /// <summary>
        /// Configure Apple Device Enrollment Program (Upload and Create)
        /// </summary>
        ConfigureDeviceEnrollmentProgram = (long)0x1 << 49,

        /// <summary>
        /// To view device activation lock bypass code
        /// </summary>
        ViewIosActivationLockBypassCode = (long)0x1 << 50,

        /// <summary>
        /// View Packages
        /// </summary>
        ViewPackages = (long)0x1 << 51,
        /// <summary>
        /// All rights.
        /// </summary>
        // DANGER: Update this if any new flag enum added.
        All = 0x7fffffff | 0x80000000 | ((long)0xfffff << 32),
    }
}
