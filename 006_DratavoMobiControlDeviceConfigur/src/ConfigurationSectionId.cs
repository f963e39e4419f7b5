/*
 * Gives every configuration section a fixed integer identifier, grouped by platform into numeric
 * blocks as the inline comments mark. Every member has an explicit value, so moving a member
 * changes nothing, while editing a number changes which section that integer identifies. Blocks
 * have unused numbers, such as 3, 9 and 11 to 14 in the first one. Casting such a number to this
 * enum yields a value with no named member.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// WebJavaScriptLookup is used here, where the other exported enums in this namespace use
    /// WebJavaScriptEnumeration.
    /// </summary>
    [Export(ExportDestinations.WebJavaScriptLookup)]
    public enum ConfigurationSectionId
    {
        // Windows CE and Windows Mobile [1-99] 
        WinCEAuthentication = 1,
        /// <summary>
        /// DeploymentServerPriority, RemoteControl and CustomData have no platform prefix but sit
        /// in the 1 to 99 block. Other blocks hold prefixed counterparts, such as iOSRemoteControl
        /// at 112.
        /// </summary>
        DeploymentServerPriority = 2,
        RemoteControl = 4,
        WinCEUpdateSchedule = 5,
        WinCETimeSync = 6,
        CustomData = 7,
        WinCEAdvanced = 8,
        WinCEExchangeActiveSync = 10,
        WinCELockdown = 15,
        WinCEApplicationRunControl = 16,
        WinCEOutOfContact = 17,
        WinCEFileEncryption = 18,
        WinCEFeatureControl = 19,
        WinCEPhoneCallPolicy = 20,
        /// <summary>
        /// ConnectionSecurity at 21 is the unprefixed form. WindowsDesktopConnectionSecurity takes
        /// 304 and DeviceManagerConnectionSecurity takes 501.
        /// </summary>
        ConnectionSecurity = 21,
        WinCECertificate = 22,
        WinCEWireless = 23,
        SupportContacts = 24,
        
        // Apple [100 - 199] 
        iOSAuthentication = 100,
        iOSExchangeActiveSync = 101,
        iOSLDAP = 102,
        iOSAccessPointName = 103,
        iOSAppRunControl = 104,
        iOSFeatureControl = 105,
        iOSWireless = 106,
        iOSVPN = 107,
        iOSCertificate = 108,
        iOSUpdateSchedule = 109,
        iOSWebClip = 110,
        iOSEmail = 111,
        iOSRemoteControl = 112,
        iOSDeploymentServerPriority = 113,
        iOSCalendars = 114,
        iOSSubscribedCalendars = 115,
        iOSContacts = 116,
        iOSSCEP = 117,
        iOSCustomProfile = 118,
        iOSAppLock = 119,
        iOSGlobalHttpProxy = 120,
        iOSAirPrint = 121,
        /// <summary>
        /// The prefix casing varies in this block (iOS, Ios, iOSs), and names are used exactly as
        /// written. Enum.Parse with default options is case-sensitive, so a name-based lookup must
        /// match each spelling.
        /// </summary>
        IosWebContentFilter = 122,
        IosFont = 123,
        IosVPNPerApp = 124,
        iOSsSo = 125,
        iOSAirPlay = 126,
        iOSAgentSettings = 127,
        iOSRoamingRestrictions = 128,
        iOSActivationLockSettings = 129,
        IosDomains = 130,
        /// <summary>
        /// NetworkUsageRules has no platform prefix but lies in the 100 to 199 block.
        /// </summary>
        NetworkUsageRules = 131,
        iOSApplicationSettings = 132,
        iOSSecureBrowserAppSettings = 133,

        // Regular Android [200 - 299]
        AndroidAuthentication = 200,
        AndroidWireless = 201,
        AndroidUpdateSchedule = 202,
        AndroidAdvanced = 203,
        AndroidExchangeActiveSync = 204,
        AndroidRemoteControl = 205,
        AndroidCertificate = 206,
        AndroidLockdown = 207,
        AndroidPhoneCallPolicy = 208,
        AndroidOutOfContactPolicy = 209,
        AndroidDeploymentServerPriority = 210,
        /// <summary>
        /// AndroidAppRunControl (213) is declared before 211 and 212. Enum.GetValues returns
        /// members sorted by value, not in declaration order, so any listing built from it places
        /// this member after AndroidWebFilter.
        /// </summary>
        AndroidAppRunControl = 213,
        AndroidAntivirus = 211,
        AndroidWebFilter = 212,
        AndroidWebClip = 214,
        /// <summary>
        /// No member takes 215, so the block goes from 214 to 216.
        /// </summary>
        AndroidCustomData = 216,
        AndroidAgentSettings = 217,
        AndroidApplicationSettings = 218,
        AndroidHubSettingManager = 219,
        AndroidSecureBrowserAppSettings = 220,

        //Windows Desktop [300 - 399]
        WindowsDesktopLockdown = 300,
        WindowsDesktopTimeSync = 301,
        WindowsDesktopCustomData = 302,
        WindowsDesktopGeneral = 303,
        WindowsDesktopConnectionSecurity = 304,
        WindowsDesktopOutOfContact = 305,
        WindowsDesktopUpdateSchedule = 306,
        WindowsDesktopRemoteControl = 307,
        WindowsDesktopDeploymentServerPriority = 308,

        //Samsung Android  [400 - 499]
        AndroidSamsungRemoteControl = 401,
        /// <summary>
        /// No member takes 400; the block begins with AndroidSamsungRemoteControl at 401.
        /// </summary>
        AndroidSamsungAuthentication = 402,
        AndroidSamsungFeatureControl = 403,
        AndroidSamsungAppRunControl = 404,
        AndroidSamsungFileEncryption = 405,
        AndroidSamsungLockdown = 406,
        AndroidSamsungCertificate = 407,
        AndroidSamsungExchangeActiveSync = 408,
        AndroidSamsungAccessPointName = 409,
        /// <summary>
        /// Its value 820 lies outside the 400 to 499 span in the block comment, so a check on that
        /// numeric range would not include this member.
        /// </summary>
        AndroidSamsungSplitBilling = 820,
        AndroidSamsungUpdateSchedule = 410,
        AndroidSamsungVPN = 411,
        AndroidSamsungDeploymentServerPriority = 412,
        AndroidSamsungPhoneCallPolicy = 413,
        AndroidSamsungOutOfContactPolicy = 414,
        AndroidSamsungCustomData = 415,
        AndroidSamsungWireless = 416,
        AndroidSamsungTimeSync = 417,
        AndroidSamsungAntivirus = 418,
        AndroidSamsungWebFilter = 419,
        AndroidSamsungAdvanced = 420,
        AndroidSamsungWebClip = 421,
        AndroidSamsungHotspot = 422,
        AndroidSamsungContainer = 423,
        AndroidSamsungContainerPasscode = 424,
        AndroidSamsungContainerBrowser = 425,
        AndroidSamsungContainerVPN = 426,
        /// <summary>
        /// No member takes 427 or 431 in this block.
        /// </summary>
        AndroidSamsungAuditLog = 428,
        AndroidSamsungContainerFeatureControl = 429,
        AndroidSamsungContainerSingleSignOn = 430,
        AndroidSamsungFirewall = 432,

        //Android Work  [440 - 446]
        AndroidWorkFeatureControl = 440,
        /// <summary>
        /// The 440 to 446 block has no unused numbers.
        /// </summary>
        AndroidWorkBrowser = 441,
        AndroidWorkGlobalHttpProxy = 442,
        AndroidWorkChromeWebFilterPolicy = 443,
        AndroidWorkChromeWebProxy = 444,
        AndroidWorkVPN = 445,
        AndroidWorkLockdown = 446,

        //Android Plus [450 - 452]
        AndroidPlusAgentSettings = 450,
        AndroidPlusApplicationSettings = 451,
        AndroidPlusHubSettingManager = 452,

        //Android Samsung [453]
        AndroidSamsungSecureBrowserAppSettings = 453,

        //Device Manager [500-599]
        DeviceManagerGeneral = 500,
        /// <summary>
        /// The 500 block runs 500 to 505 without gaps.
        /// </summary>
        DeviceManagerConnectionSecurity = 501,
        DeviceManagerUpdateSchedule = 502,
        DeviceManagerRemoteControl = 503,
        DeviceManagerRpaConfiguration = 504,
        DeviceManagerTimeSync = 505,

        // Windows Phone [600 -900]
        WindowsPhoneRemoteControl = 601,
        /// <summary>
        /// The comment gives 600 to 900, a span that also covers the Printer block and the values
        /// 811 and 820. The members listed under it run only from 601 to 625.
        /// </summary>
        WindowsPhoneAuthentication = 602,
        WindowsPhoneFeatureControl = 603,
        WindowsPhoneAppRunControl = 604,
        WindowsPhoneCertificate = 607,
        WindowsPhoneExchangeActiveSync = 608,
        WindowsPhoneUpdateSchedule = 610,
        WindowsPhoneVPN = 611,
        WindowsPhoneDeploymentServerPriority = 612,
        WindowsPhoneOutOfContactPolicy = 614,
        WindowsPhoneWireless = 616,
        WindowsPhoneSCEP = 617,
        WindowsPhoneLockdown = 618,
        WindowsPhoneAdvanced = 620,
        /// <summary>
        /// These four members take 622 to 625 inside the 600 block although their prefixes are
        /// WindowsDesktop or Windows rather than WindowsPhone.
        /// </summary>
        WindowsDesktopFeatureControl = 622,
        WindowsVPN2 = 623,
        WindowsDesktopAuthentication = 624,
        WindowsApplicationLaunchRestrictions = 625,

        // Printer [700-799]
        PrinterPowerManagement = 700,
        /// <summary>
        /// The Printer block runs 700 to 707 with no gaps, inside the span named by the Windows
        /// Phone comment.
        /// </summary>
        PrinterRunControl = 701,
        PrinterAdministrationServer = 702,
        PrinterWiFiConfiguration = 703,
        PrinterLabel = 704,
        PrinterUpdateSchedule = 705,
        PrinterProfile = 706,
        PrinterCustomConfigurations = 707,

        // Windows Runtime [811]
        WindowsRuntimeVPN = 811,
    }
}
