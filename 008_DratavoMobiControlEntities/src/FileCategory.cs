using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Defines the categories that can be applied to a file
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum FileCategory
    {
        /// <summary>
        /// The file is considered to have no category
        /// </summary>
        None = 0,
        
        /// <summary>
        /// The file is an image to be sent to a device
        /// </summary>
        DeviceImage = 1,

        /// <summary>
        /// The file is a compiled device agent exe file
        /// </summary>
        DeviceAgent = 2,

        /// <summary>
        /// The file is a compiled device agent skin file
        /// </summary>
        Skin = 3,

        /// <summary>
        /// The file is a compiled MobiControl Device Package file
        /// </summary>
        Package = 4,

        /// <summary>
        /// The file is a MobiControl cloning package (*.mcc) file
        /// </summary>
        CloningPackage = 5,

        /// <summary>
        /// The file is a compiled MobiControl Report File
        /// </summary>
        Report = 6,

        /// <summary>
        /// The file is a MobiControl Lockdown Menu Template File
        /// </summary>
        LockdownMenuTemplate = 7,

        /// <summary>
        /// Not used any more.
        /// </summary>
        Files = 8,

        /// <summary>
        /// The file is a general purpose file
        /// </summary>
        GeneralFile = 9,
        
        /// <summary>
        /// The file is a script
        /// </summary>
        ScriptFile = 10,

        /// <summary>
        /// The file is an action script
        /// </summary>
        ActionScript = 11,

        /// <summary>
        /// The file is an application black list
        /// </summary>
        ApplicationBlackList = 12,

        /// <summary>
        /// The file is an application white list
        /// </summary>
        ApplicationWhiteList = 13,

        /// <summary>
        /// The file is an image to be used as part of a device lockdown template
        /// </summary>
        LockdownImage = 14,

        /// <summary>
        /// The file is a template used to create network access points
        /// </summary>
        AccessPointTemplate = 15,

        /// <summary>
        /// The file is a black list of phone numbers
        /// </summary>
        PhoneCallBlockList = 16,

        /// <summary>
        /// The file is a white list of phone numbers
        /// </summary>
        PhoneCallAllowList = 17,

        /// <summary>
        /// The file is used for a banner on the login application
        /// </summary>
        BannerImages = 18,

        /// <summary>
        /// The file is a configuration profile
        /// </summary>
        ConfigurationProfile = 19,

        /// <summary>
        /// The file is a barcode template
        /// </summary>
        MobiScan = 20,

        /// <summary>
        /// The file is an application or user license file
        /// </summary>
        License = 21,

        /// <summary>
        /// The file is an X509 certificate file conforming to RFC 5280 PKIX Certificate and CRL Profile. Contains X.509 certificates in PKCS#7 structures
        /// </summary>
        X509Certificate = 22,

        /// <summary>
        /// The file is an Android device agent
        /// </summary>
        AndroidDeviceAgent = 23,

        /// <summary>
        /// The file is a user application file. For iOS and Android.
        /// </summary>
        UserApplication = 24,

        /// <summary>
        /// The file is a general image file, which may be used for various customer uses on devices.
        /// </summary>
        GeneralImage = 25,

        /// <summary>
        /// The file is a provisioning profile, for iOS devices.
        /// </summary>
        ProvisioningProfile = 26,

        /// <summary>
        /// Please notice: CM 12 is using WindowsDesktopLockdownTemplate and the file category 5,6 , however this change is not suitable to CM8
        /// for easier maintaince purpose, just use a new category value here. 
        /// </summary>
        WindowsDesktopLockdownTemplate = 27,
        
        /// <summary>
        /// The lockdown image used for the windows desktop lockdown.
        /// </summary>
        WindowsDesktopLockdownImage = 28,

        /// <summary>
        /// The file is an Android application black list
        /// </summary>
        AndroidApplicationBlackList = 40,

        /// <summary>
        /// The file is an Android application white list
        /// </summary>
        AndroidApplicationWhiteList = 41,

        /// <summary>
        /// The file used for content locker when file category is file.
        /// </summary>
        ContentLockerFile = 42,

        /// <summary>
        /// The file used for content locker when file category is folder.
        /// </summary>
        ContentLockerFolder = 43,
        
        /// <summary>
        /// The file is an Android Systemapplication black list
        /// </summary>
        AndroidSystemApplicationBlackList = 44,

        /// <summary>
        /// The file that is the opt-in terms and conditions file
        /// </summary>
        TermsAndConditions = 45,

        /// <summary>
        /// The file used for public files
        /// </summary>
        PublicFiles = 46,

        /// <summary>
        /// The files used for font files
        /// </summary>
        FontFiles = 47,

        /// <summary>
        /// Azure AD Terms Of Use resources
        /// </summary>
        AzureTermsOfUseResources = 48,

        // Names the callers use for the members above; new members at the end.
        IpcResources = 49,
        APNSCertificate = 50,
        Generic = GeneralFile,
        File = ContentLockerFile,
        Folder = ContentLockerFolder,
        LicenseFile = License,
    }
}
