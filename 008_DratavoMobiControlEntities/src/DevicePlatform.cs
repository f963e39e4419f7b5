using System;
using System.Runtime.InteropServices;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// The platform of a device.
    /// 14/10/2015 - Make sure you have edited PlatformMapper.cs, when changing this enumeration
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript | ExportDestinations.CPlusPlus)]
    [Guid("4B833CB8-D3EF-405B-9AFB-CDA4E6DC4264")] //Please notice: only export two platforms to c++ client. 
    [ComVisible(true)]
    public enum DevicePlatform
    {
        /// <summary>
        /// The device is on an operation system are currently unknown
        /// </summary>
        [LocalizedDescription("s_lbl_Unknown")]
        Unknown = 1,

        /// <summary>
        /// The device is a ce emulator for testing
        /// </summary>
        [LocalizedDescription("s_lbl_CESimulator")]
        CESimulator = 2,

        /// <summary>
        /// A DOS platform device
        /// </summary>
        [LocalizedDescription("s_lbl_DOS")]
        DOS = 10,

        /// <summary>
        /// A windows ce device
        /// </summary>
        [LocalizedDescription("s_lbl_WindowsCE")]
        WindowsCE = 100,

        /// <summary>
        /// A handheld pc Pro device
        /// </summary>
        [LocalizedDescription("s_lbl_HPCPro")]
        HPCPro = 101,

        /// <summary>
        /// A handheld pc 2000 device
        /// </summary>
        [LocalizedDescription("s_lbl_HPC2000")]
        HPC2000 = 102,

        /// <summary>
        /// A pocket pc device
        /// </summary>
        [LocalizedDescription("s_lbl_PocketPC")]
        PocketPC = 103,

        /// <summary>
        /// A windows mobile device
        /// </summary>
        [LocalizedDescription("s_lbl_WindowsMobile")]
        WindowsMobile = 104,

        /// <summary>
        /// A smart phone device
        /// </summary>
        [LocalizedDescription("s_lbl_SmartPhone")]
        SmartPhone = 105,
        
        /// <summary>
        /// A windows ce .net platform device
        /// </summary>
        [LocalizedDescription("s_lbl_WindowsCEDotNet")]
        WindowsCEDotNet = 106,

        /// <summary>
        /// The windows desktop platform
        /// </summary>
        [LocalizedDescription("s_lbl_Windows")]
        Windows = 200,

        /// <summary>
        /// Windows 95
        /// </summary>
        [LocalizedDescription("s_lbl_Windows95")]
        Windows95 = 201,

        /// <summary>
        /// Windows 98
        /// </summary>
        [LocalizedDescription("s_lbl_Windows98")]
        Windows98 = 202,

        /// <summary>
        /// Windows Millenium Edition (aka Windows ME)
        /// </summary>
        [LocalizedDescription("s_lbl_WindowsME")]
        WindowsME = 203,

        /// <summary>
        /// Windows NT 3.51
        /// </summary>
        [LocalizedDescription("s_lbl_WindowsNT351")]
        WindowsNT351 = 300,

        /// <summary>
        /// Windows NT 4.0 Domain Controller
        /// </summary>
        [LocalizedDescription("s_lbl_WindowsNT40DomainController")]
        WindowsNT40DomainController =301,

        /// <summary>
        /// Windows NT 4.0 Server
        /// </summary>
        [LocalizedDescription("s_lbl_WindowsNT40Server")]
        WindowsNT40Server =302,

        /// <summary>
        /// Windows NT 4.0 Workstation
        /// </summary>
        [LocalizedDescription("s_lbl_WindowsNT40Workstation")]
        WindowsNT40Workstation =303,

        /// <summary>
        /// Windows 2000 Domain Controller
        /// </summary>
        [LocalizedDescription("s_lbl_Windows2000DomainController")]
        Windows2000DomainController =310,

        /// <summary>
        /// Windows 2000 Server
        /// </summary>
        [LocalizedDescription("s_lbl_Windows2000Server")]
        Windows2000Server =311,

        /// <summary>
        /// Windows 2000 Professional
        /// </summary>
        [LocalizedDescription("s_lbl_Windows2000Professional")]
        Windows2000Professional =312,

        /// <summary>
        /// Windows XP Professional
        /// </summary>
        [LocalizedDescription("s_lbl_WindowsXPProfessional")]
        WindowsXPProfessional =320,

        /// <summary>
        /// Windows XP Home
        /// </summary>
        [LocalizedDescription("s_lbl_WindowsXPHome")]
        WindowsXPHome =321,

        /// <summary>
        /// Windows 2003 Server
        /// </summary>
        [LocalizedDescription("s_lbl_Windows2003Server")]
        Windows2003Server =330,

        /// <summary>
        /// Windows Vista
        /// </summary>
        [LocalizedDescription("s_lbl_WindowsVista")]
        WindowsVista =340,

        /// <summary>
        /// Windows Vista x64 bit
        /// </summary>
        [LocalizedDescription("s_lbl_WindowsVista64")]
        WindowsVista64 =341,

        /// <summary>
        /// Windows 2008 Server
        /// </summary>
        [LocalizedDescription("s_lbl_Windows2008Server")]
        Windows2008Server =350,

        /// <summary>
        /// Windows 2008 Server X64 bit
        /// </summary>
        [LocalizedDescription("s_lbl_Windows2008Server64")]
        Windows2008Server64 =351,

        /// <summary>
        /// Windows 2003 Server R2
        /// </summary>
        [LocalizedDescription("s_lbl_Windows2003ServerR2")]
        Windows2003ServerR2 =352,

        /// <summary>
        /// Windows 2003 Server R2 X64 bit
        /// </summary>
        [LocalizedDescription("s_lbl_Windows2003ServerR264")]
        Windows2003ServerR264 =353,

        /// <summary>
        /// Windows 2003 Storage Server
        /// </summary>
        [LocalizedDescription("s_lbl_Windows2003StorageServer")]
        Windows2003StorageServer =354,
        
        /// <summary>
        /// Windows 2003 Storage Server X64 bit
        /// </summary>
        [LocalizedDescription("s_lbl_Windows2003StorageServer64")]
        Windows2003StorageServer64 =355,
        
        /// <summary>
        /// Windows 7
        /// </summary>
        [LocalizedDescription("s_lbl_WindowsSeven")]
        WindowsSeven =360,

        /// <summary>
        /// Windows 7 x64 bit
        /// </summary>
        [LocalizedDescription("s_lbl_WindowsSeven64")]
        WindowsSeven64 =361,

        /// <summary>
        /// Windows 2008 R2 Server
        /// </summary>
        [LocalizedDescription("s_lbl_Windows2008ServerR2")]
        Windows2008ServerR2 =362,

        /// <summary>
        /// Windows 2008 R2 Server x64 bit
        /// </summary>
        [LocalizedDescription("s_lbl_Windows2008ServerR264")]
        Windows2008ServerR264 =363,

        /// <summary>
        /// Windows 8
        /// </summary>
        [LocalizedDescription("s_lbl_WindowsEight")]
        WindowsEight =380,

        /// <summary>
        /// Windows 8 x64 bit
        /// </summary>
        [LocalizedDescription("s_lbl_WindowsEight64")]
        WindowsEight64 =381,

        /// <summary>
        /// Windows 2012 Server
        /// </summary>
        [LocalizedDescription("s_lbl_Windows2012Server")]
        Windows2012Server =382,

        /// <summary>
        /// Windows 2012 Server x64 bit
        /// </summary>
        [LocalizedDescription("s_lbl_Windows2012Server64")]
        Windows2012Server64 =383,

        /// <summary>
        /// Windows 8.1
        /// </summary>
        [LocalizedDescription("s_lbl_WindowsEightOne")]
        WindowsEightOne =384,

        /// <summary>
        /// Windows 8.1 x64 bit
        /// </summary>
        [LocalizedDescription("s_lbl_WindowsEightOne64")]
        WindowsEightOne64 =385,

        /// <summary>
        /// Windows 2012 Server R2
        /// </summary>
        [LocalizedDescription("s_lbl_Windows2012ServerR2")]
        Windows2012ServerR2 =386,

        /// <summary>
        /// Windows 2012 Server R2 x64 bit
        /// </summary>
        [LocalizedDescription("s_lbl_Windows2012ServerR264")]
        Windows2012ServerR264 =387,

        /// <summary>
        /// Windows 10
        /// </summary>
        [LocalizedDescription("s_lbl_WindowsTen")]
        WindowsTen =388,

        /// <summary>
        /// Windows 10 x64 bit
        /// </summary>
        [LocalizedDescription("s_lbl_WindowsTen64")]
        WindowsTen64 =389,

        /// <summary>
        /// Windows 2016 Server
        /// </summary>
        [LocalizedDescription("s_lbl_Windows2016Server")]
        Windows2016Server =390,

        /// <summary>
        /// Windows 2016 Server x64 bit
        /// </summary>
        [LocalizedDescription("s_lbl_Windows2016Server64")]
        Windows2016Server64 =391,
       
        /// <summary>
        /// HHP Imager device
        /// </summary>
        [LocalizedDescription("s_lbl_HHPImager")]
        HHPImager=500,

        /// <summary>
        /// Open source based platform.
        /// </summary>
        [LocalizedDescription("s_lbl_Android")]
        Android=600,

        /// <summary>
        /// Apple's operating platform for iPhone and iPad devices.
        /// </summary>
        [LocalizedDescription("s_lbl_iOS")]
        iOS=700,
        
        /// <summary>
        /// Apple's operating platform for iMac and iBook.
        /// </summary>
        [LocalizedDescription("s_lbl_iMac")]
        iMac = 710,

        /// <summary>
        /// Samsung extended Android platform.
        /// </summary>
        [LocalizedDescription("s_lbl_AndroidSamsung")]
        AndroidPlus=800,

        /// <summary>
        /// Any scanner running our device manager
        /// </summary>
        ScannerPlatformGeneral=900,

        /// <summary>
        /// Psion hand heald running 32 bit Windows 7
        /// </summary>
        WindowsSeven32BitDeviceManager = 901,

        /// <summary>
        /// Psion hand held running a 64 bit version of Windows 7
        /// </summary>
        WindowsSeven64BitDeviceManager = 902,

        /// <summary>
        /// Honeywell hand held running Windows XP
        /// </summary>
        WindowsXPDeviceManager = 903,

        /// <summary>
        /// Honeywell hand held running 32 bit Windows Embedded Standard 7 for POS
        /// </summary>
        WEPosDeviceManager = 904,

        /// <summary>
        /// Honeywell hand held running 32 bit Windows Embedded POSReady 7
        /// </summary>
        PosReadyDeviceManager = 905,
        
        /// <summary>
        /// RemHub (910) is above DevicePlatformBound.DeviceManagerUpperBound (909), so a range
        /// check from 901 to 909 excludes it. It stays below RemMaximal (999), inside the 900 to
        /// 999 block that begins with ScannerPlatformGeneral. The enum is COM visible and exported,
        /// so its integer values are shared with other clients and must not be renumbered.
        /// </summary>
        [LocalizedDescription("s_lbl_RemHub")]
        RemHub = 910,

        /// <summary>
        /// RemScanner (920) is in the same 910 to 999 span as RemHub. It also falls outside the
        /// device manager bounds of 901 to 909.
        /// </summary>
        [LocalizedDescription("s_lbl_RemScanner")]
        RemScanner = 920,

        /// <summary>
        /// RemBiopticScanner (930) must stay below RemMaximal (999). Any new platform in this
        /// family needs a value from 931 to 998 to remain inside that span.
        /// </summary>
        [LocalizedDescription("s_lbl_RemBiopticScanner")]
        RemBiopticScanner = 930,
        
        ///<summary>
        /// Any platform using the REM framework
        ///</summary>
        RemMaximal = 999,

        /// <summary>
        /// Windows mobile platform running Phone version of OS.
        /// </summary>
        [LocalizedDescription("s_lbl_WindowsPhone")]
        WindowsPhone = 1000,

        /// <summary>
        /// Windows mobile platform running RT version of OS.
        /// </summary>
        [LocalizedDescription("s_lbl_WindowsRT")]
        WindowsRT = 1001,

        /// <summary>
        /// WindowsPhone81 (1002) lies between WindowsPhone (1000) and WindowsPhoneMax (1200). A
        /// range check against those two members therefore includes it.
        /// </summary>
        WindowsPhone81 = 1002,

        /// <summary>
        /// WindowsPhone10 (1003) falls in the same 1000 to 1200 span as WindowsPhone81. Values up
        /// to 1199 are still free in that span without moving WindowsPhoneMax.
        /// </summary>
        WindowsPhone10 = 1003,

        /// <summary>
        /// WindowsDesktop10 (1004) also falls inside the 1000 to 1200 span. A check for that span
        /// counts it together with the phone and RT platforms.
        /// </summary>
        WindowsDesktop10 = 1004,

        /// <summary>
        /// Maximal Windows Mobile - used when initialising fields
        /// </summary>
        WindowsPhoneMax = 1200,
        
        /// <summary>
        /// Zebra printer device. 
        /// </summary>
        [LocalizedDescription("s_lbl_ZebraPrinter")]
        ZebraPrinter = 1300,
        
        /// <summary>
        /// WinRT/Universal platform. Use WindowsRT/WindowsPhone for display.
        /// </summary>
        [LocalizedDescription("s_lbl_WindowsRuntime")]
        WindowsRuntime = 1400,

        /// <summary>
        /// PLACEHOLDER DO NOT TOUCH, USED FOR INIT
        /// </summary>
        [LocalizedDescription("s_lbl_WindowsRuntime")]
        WindowsRuntimeMax = 1500,

        // New members the callers use, at the end.
        AndroidWorkProfile = 601,
        iPad = 701,
        AndroidWorkProfilePlus = 801,
        RemStaging = 906,
        RemCe = 907,
        RemDesktop = 908,
        SimpleScanner = 921,
        WindowsPlus = 392,
        WindowsPhonePlus = 1005,
        ZebraPrinterPlus = 1301,
        WindowsRuntimePlus = 1401,
    }
}
