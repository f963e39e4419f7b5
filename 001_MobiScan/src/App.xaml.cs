/*
 * Holds the application's process-wide state in static fields and turns the command line into a
 * startup sequence. Many fields hold setting names and the value lists behind option choices,
 * alongside the shared ConfigurationProfile and the flags and paths that OnStartup fills in.
 * OnStartup first confirms that two DLLs sit in the base directory, then parses switches, picks
 * APP_DISPLAY_MODE, and works through the -c, -l, -m, -g, -e and -i steps in that fixed order,
 * driving panels obtained from PanelFactory. The -e and -i steps build barcode data and serialize
 * ConfigurationProfile, and -i also writes a name-and-version file through SetDataToMobiControl
 * before requesting shutdown.
 */
using MobiScan.Properties;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;
using Dratavo.MobiControlStage.Contracts.Operations;
using Dratavo.MobiControlStage.Service;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;

namespace MobiScan
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// The one profile shared through App.ConfigurationProfile: the -l default branch writes
        /// its name and comment, the -i branch sets its Version to "1", and both the -e and -i
        /// branches serialize it to a file. It is created at type initialization, so anything
        /// reading the field gets this same instance unless the field is reassigned.
        /// </summary>
        internal static MobiScanConfigProfile ConfigurationProfile = new MobiScanConfigProfile();
        /// <summary>
        /// Read from the resources when the type is initialized. Like the other fields here, these
        /// are static but not readonly, so the value holds unless some code assigns the field.
        /// </summary>
        internal static string MOBIASSIST_WM_PATH = MobiScan.Properties.Resources.MobiAssist_WM_Path;
        internal static string MOBIASSIST_CE_PATH = MobiScan.Properties.Resources.MobiAssist_CE_Path;
        //
        // Mobicontrol settings
        internal static string MOBICONTROL_SETTINGS = MobiScan.Properties.Resources.SETTINGS_MOBICONTROL_SETTINGS;
        /// <summary>
        /// Like MOBICONTROL_SETTINGS above, this and each setting name down to DENSO_BHT_WLAN is
        /// copied from a resource string at type initialization, so the text is changed in the
        /// resources, not here.
        /// </summary>
        internal static string MS_ZEROCONFIG = MobiScan.Properties.Resources.SETTINGS_MS_ZEROCONFIG;  // Configuration Profile > Microsoft Zero Configuration
        internal static string SUMMIT_WIRELESS_RADIO = MobiScan.Properties.Resources.SETTINGS_SUMMIT_WIRELESS_RADIO;
        internal static string APN = MobiScan.Properties.Resources.SETTINGS_APN;             // Configuration Profile > Acess Point Name Configuration.
        internal static string REGISTRY = MobiScan.Properties.Resources.SETTINGS_REGISTRY;
        // Direct Connection
        internal static string ConfigXML = MobiScan.Properties.Resources.SETTINGS_ConfigXML;
        internal static string URL = MobiScan.Properties.Resources.SETTINGS_URL;
        // Applications
        internal static string MOBIASSIST = MobiScan.Properties.Resources.SETTINGS_MOBIASSIST;
        // Client Configuration
        internal static string CIPHERLAB = MobiScan.Properties.Resources.SETTINGS_CIPHERLAB;
        internal static string FUSION = MobiScan.Properties.Resources.SETTINGS_FUSION;
        internal static string WFC = MobiScan.Properties.Resources.SETTINGS_WFC;
        internal static string DEVICESCAPE = MobiScan.Properties.Resources.SETTINGS_DEVICESCAPE;
        internal static string STATIC_IP = MobiScan.Properties.Resources.SETTINGS_STATICIP;
        internal static string INTERMEC = MobiScan.Properties.Resources.SETTINGS_INTERMEC;
        internal static string FTPCLIENT = MobiScan.Properties.Resources.SETTINGS_FTPCLIENT;
        internal static string MCSCRIPT = MobiScan.Properties.Resources.SETTINGS_MCSCRIPT;    // Also needed for Android
        internal static string DENSO_BHT_WLAN = MobiScan.Properties.Resources.SETTINGS_DENSO_BHT_WLAN;

        // Android 12.7
        internal static string[] Anroid_CommandList = { MobiScan.Properties.Resources.SETTINGS_ANDROID_GENERIC, MobiScan.Properties.Resources.SETTINGS_ANDROID_MOBICONTROL,
                                                          MobiScan.Properties.Resources.SETTINGS_ANDROID_APN, MobiScan.Properties.Resources.SETTINGS_ANDROID_FTP,
                                                          MobiScan.Properties.Resources.SETTINGS_ANDROID_Wifi802D, MobiScan.Properties.Resources.SETTINGS_ANDROID_NTP,
                                                          MobiScan.Properties.Resources.SETTINGS_ANDROID_TIME_ZONE, MobiScan.Properties.Resources.SETTINGS_ANDROID_SET_FIXED_DATE };
        /// <summary>
        /// Each of these eight fields repeats one entry of Anroid_CommandList, in the same order
        /// from the generic entry to the fixed-date entry, reading the same resource property; a
        /// key swapped in one place must be swapped in the other so the list and the named fields
        /// keep agreeing.
        /// </summary>
        internal static string ANROID_WIFI = MobiScan.Properties.Resources.SETTINGS_ANDROID_GENERIC;
        internal static string ANROID_ENROLMENT = MobiScan.Properties.Resources.SETTINGS_ANDROID_MOBICONTROL;
        internal static string ANDROID_APN = MobiScan.Properties.Resources.SETTINGS_ANDROID_APN;
        internal static string ANDROID_FTP = MobiScan.Properties.Resources.SETTINGS_ANDROID_FTP;
        internal static string ANDROID_Wifi802D = MobiScan.Properties.Resources.SETTINGS_ANDROID_Wifi802D;
        internal static string ANDROID_NTP = MobiScan.Properties.Resources.SETTINGS_ANDROID_NTP;
        internal static string ANDROID_TIME_ZONE = MobiScan.Properties.Resources.SETTINGS_ANDROID_TIME_ZONE;
        internal static string ANDROID_SET_FIXED_DATE = MobiScan.Properties.Resources.SETTINGS_ANDROID_SET_FIXED_DATE;

        //
        // Application mode
        internal static MobiScanApp APP_DISPLAY_MODE = MobiScanApp.VIEW_MODE;
        /// <summary>
        /// Empty means no output file was chosen. OnStartup sets it from the -c path and, in
        /// MOBICONTROL_FILE_MODE, from the -g path when that file exists, which replaces the -c
        /// value; the -i step serializes only when it is non-empty.
        /// </summary>
        internal static string APP_SAVE_DESTINATION = "";
        //
        // Flag
        internal static bool bFlag_H = false;      // Hide Panel
        /// <summary>
        /// Set by -e. Besides triggering the serialize-and-shutdown step, it makes the -l step skip
        /// AssignVersion and ProfileNameCopy after loading the profile.
        /// </summary>
        internal static bool bFlag_E = false;      // Spec Barcode Save Path -- GenerateBarcode and quit
        /// <summary>
        /// Set by -i; the matching path is loaded, checked and serialized near the end of
        /// OnStartup, after which shutdown is requested.
        /// </summary>
        internal static bool bFlag_I = false;      // Automaticall Invoke GenerateBarcoe Button 
        /// <summary>
        /// Becomes true only when -l is given the literal word default instead of a file path.
        /// </summary>
        internal static bool bDeafult = false;     // Default Profile Name
        /// <summary>
        /// Set by OnStartup: first true, then cleared if either the barcode DLL or the PDF DLL is
        /// not found.
        /// </summary>
        internal static bool bDllExist = false;    // Dll Exist
        //
        // Version
        internal static string MOBICONTROL_VERSION = "";
        internal static string AGENT_NAME = "";
        //
        // List value from Setting 
        //
        internal static int[] aiTxPower = { 0, 50, 30, 20, 10, 5, 1 };
        /// <summary>
        /// Has 13 entries, the same count as astrBitRate, while aiTxPower above has 7 like
        /// astrTxPower and aiRadioMode has 10 like astrRadioMode, so an index valid in one list of
        /// these pairs is in range for its partner.
        /// </summary>
        internal static int[] aiBitRate = { 0, 2, 4, 11, 12, 18, 22, 24, 36, 48, 72, 96, 108 };
        internal static int[] aiRadioMode = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
        /// <summary>
        /// Holds the same 19 channel numbers in the same order as astrChannel below, once as
        /// integers and once as text. The values jump from 11 to 36 and from 48 to 149, so a
        /// channel cannot be computed from its index; for example index 11 gives 36 in both arrays.
        /// </summary>
        internal static int[] aiChannel = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 36, 40, 44, 48, 149, 153, 157, 161 };
        //
        // Combo box Value, that are not assigned -- Fusion
        internal static string[] astrCountryCode = { "AI", "AG", "AR", "AW", "AU", "AT", "BS", "BH", "BB", "BY", "BE", "BM", "BO", "BA", "BR", "BG", "CA", "KY", 
                                                       "CL", "CN", "CX", "CO", "CR", "HR", "CY", "CZ", "DK", "DO", "EC", "EG", "SV", "EE", "FK", "FI", "FR", "GF", "DE",
                                                       "GR", "GP", "GU", "GT", "GY", "HT", "HN", "HK", "HU", "IS", "IN", "ID", "IE", "IL", "IT", "JM", "JP", "JO", "KR",
                                                       "LV", "LB", "LI", "LT", "LU", "MK", "MY", "MT", "MQ", "MX", "ME", "MA", "NL", "AN", "NZ", "NI", "NU", "NF", "MP",
                                                       "NO", "OM", "PK", "PA", "PY", "PE", "PH", "PL", "PT", "PR", "QA", "RO", "RU", "SA", "RS", "SG", "SK", "SI", "ZA",
                                                       "ES", "LK", "SE", "CH", "TW", "TH", "TT", "TN", "TR", "UA", "AE", "GB", "US", "UY", "VE", "VG", "VI", "  " };
        //
        // Combo box Value, that are not assigned
        internal static string[] astrCountry = { MobiScan.Properties.Resources.FusionOpt_ANGUILLA, MobiScan.Properties.Resources.FusionOpt_ANTIGUA,
                                                     MobiScan.Properties.Resources.FusionOpt_ARGENTINA, MobiScan.Properties.Resources.FusionOpt_ARUBA,
                                                     MobiScan.Properties.Resources.FusionOpt_AUSTRALIA, MobiScan.Properties.Resources.FusionOpt_AUSTRIA,
                                                     MobiScan.Properties.Resources.FusionOpt_BAHAMAS, MobiScan.Properties.Resources.FusionOpt_BAHRAIN,
                                                     MobiScan.Properties.Resources.FusionOpt_BARBADOS, MobiScan.Properties.Resources.FusionOpt_BELARUS,
                                                     MobiScan.Properties.Resources.FusionOpt_BELGIUM, MobiScan.Properties.Resources.FusionOpt_BERMUDA,
                                                     MobiScan.Properties.Resources.FusionOpt_BOLIVIA, MobiScan.Properties.Resources.FusionOpt_BOSNIA,
                                                     MobiScan.Properties.Resources.FusionOpt_BRAZIL, MobiScan.Properties.Resources.FusionOpt_BULGARIA,
                                                     MobiScan.Properties.Resources.FusionOpt_CANADA, MobiScan.Properties.Resources.FusionOpt_CAYMAN,
                                                     MobiScan.Properties.Resources.FusionOpt_CHILE, MobiScan.Properties.Resources.FusionOpt_CHINA,
                                                     MobiScan.Properties.Resources.FusionOpt_CHRISTMAS_ISLAND, MobiScan.Properties.Resources.FusionOpt_COLOMBIA,
                                                     MobiScan.Properties.Resources.FusionOpt_COSTA, MobiScan.Properties.Resources.FusionOpt_CROATIA,
                                                     MobiScan.Properties.Resources.FusionOpt_CYPRUS, MobiScan.Properties.Resources.FusionOpt_CZECH,
                                                     MobiScan.Properties.Resources.FusionOpt_DENMARK, MobiScan.Properties.Resources.FusionOpt_DOMINICAN,
                                                     MobiScan.Properties.Resources.FusionOpt_ECUADOR, MobiScan.Properties.Resources.FusionOpt_EGYPT,
                                                     MobiScan.Properties.Resources.FusionOpt_EL, MobiScan.Properties.Resources.FusionOpt_ESTONIA,
                                                     MobiScan.Properties.Resources.FusionOpt_FALKLAND_ISLANDS, MobiScan.Properties.Resources.FusionOpt_FINLAND,
                                                     MobiScan.Properties.Resources.FusionOpt_FRANCE, MobiScan.Properties.Resources.FusionOpt_FRENCH_GUIANA,
                                                     MobiScan.Properties.Resources.FusionOpt_GERMANY, MobiScan.Properties.Resources.FusionOpt_GREECE,
                                                     MobiScan.Properties.Resources.FusionOpt_GUADELOUPE, MobiScan.Properties.Resources.FusionOpt_GUAM,
                                                     MobiScan.Properties.Resources.FusionOpt_GUATEMALA, MobiScan.Properties.Resources.FusionOpt_GUYANA,
                                                     MobiScan.Properties.Resources.FusionOpt_HAITI, MobiScan.Properties.Resources.FusionOpt_HONDURAS,
                                                     MobiScan.Properties.Resources.FusionOpt_HONGKONG, MobiScan.Properties.Resources.FusionOpt_HUNGARY,
                                                     MobiScan.Properties.Resources.FusionOpt_ICELAND, MobiScan.Properties.Resources.FusionOpt_INDIA,
                                                     MobiScan.Properties.Resources.FusionOpt_INDONESIA, MobiScan.Properties.Resources.FusionOpt_IRELAND,
                                                     MobiScan.Properties.Resources.FusionOpt_ISRAEL, MobiScan.Properties.Resources.FusionOpt_ITALY,
                                                     MobiScan.Properties.Resources.FusionOpt_JAMAICA, MobiScan.Properties.Resources.FusionOpt_JAPAN,
                                                     MobiScan.Properties.Resources.FusionOpt_JORDAN, MobiScan.Properties.Resources.FusionOpt_KOREA_REPUBLIC,
                                                     MobiScan.Properties.Resources.FusionOpt_LATVIA, MobiScan.Properties.Resources.FusionOpt_LEBANON,
                                                     MobiScan.Properties.Resources.FusionOpt_LIECHTENSTEIN, MobiScan.Properties.Resources.FusionOpt_LITHUANIA,
                                                     MobiScan.Properties.Resources.FusionOpt_LUXEMBOURG, MobiScan.Properties.Resources.FusionOpt_MACEDONIA,
                                                     MobiScan.Properties.Resources.FusionOpt_MALAYSIA, MobiScan.Properties.Resources.FusionOpt_MALTA,
                                                     MobiScan.Properties.Resources.FusionOpt_MARTINIQUE, MobiScan.Properties.Resources.FusionOpt_MEXICO,
                                                     MobiScan.Properties.Resources.FusionOpt_MONTENEGRO, MobiScan.Properties.Resources.FusionOpt_MOROCCO,
                                                     MobiScan.Properties.Resources.FusionOpt_NETHERLANDS, MobiScan.Properties.Resources.FusionOpt_NETHERANTILL,
                                                     MobiScan.Properties.Resources.FusionOpt_NEWZEALAND, MobiScan.Properties.Resources.FusionOpt_NICARAGUA,
                                                     MobiScan.Properties.Resources.FusionOpt_NIUE_ISLAND, MobiScan.Properties.Resources.FusionOpt_NORFOLK_ISLAND,
                                                     MobiScan.Properties.Resources.FusionOpt_NORTHERN_MARIANA_ISLANDS, MobiScan.Properties.Resources.FusionOpt_NORWAY,
                                                     MobiScan.Properties.Resources.FusionOpt_OMAN, MobiScan.Properties.Resources.FusionOpt_PAKISTAN,
                                                     MobiScan.Properties.Resources.FusionOpt_PANAMA, MobiScan.Properties.Resources.FusionOpt_PARAGUAY,
                                                     MobiScan.Properties.Resources.FusionOpt_PERU, MobiScan.Properties.Resources.FusionOpt_PHILIPPINES,
                                                     MobiScan.Properties.Resources.FusionOpt_POLAND, MobiScan.Properties.Resources.FusionOpt_PORTUGAL,
                                                     MobiScan.Properties.Resources.FusionOpt_PUERTO_RICO, MobiScan.Properties.Resources.FusionOpt_QATAR,
                                                     MobiScan.Properties.Resources.FusionOpt_ROMANIA, MobiScan.Properties.Resources.FusionOpt_RUSSIA,
                                                     MobiScan.Properties.Resources.FusionOpt_SAUDI, MobiScan.Properties.Resources.FusionOpt_SERBIA,
                                                     MobiScan.Properties.Resources.FusionOpt_SINGAPORE, MobiScan.Properties.Resources.FusionOpt_SLOVAK,
                                                     MobiScan.Properties.Resources.FusionOpt_SLOVENIA, MobiScan.Properties.Resources.FusionOpt_SOUTHAFRICA,
                                                     MobiScan.Properties.Resources.FusionOpt_SPAIN, MobiScan.Properties.Resources.FusionOpt_SRILANKA,
                                                     MobiScan.Properties.Resources.FusionOpt_SWEDEN, MobiScan.Properties.Resources.FusionOpt_SWITZERLAND,
                                                     MobiScan.Properties.Resources.FusionOpt_TAIWAN, MobiScan.Properties.Resources.FusionOpt_THAILAND,
                                                     MobiScan.Properties.Resources.FusionOpt_TRINIDAD_AND_TOBAGO, MobiScan.Properties.Resources.FusionOpt_TUNISIA,
                                                     MobiScan.Properties.Resources.FusionOpt_TURKEY, MobiScan.Properties.Resources.FusionOpt_UKRAINE,
                                                     MobiScan.Properties.Resources.FusionOpt_UAE,  MobiScan.Properties.Resources.FusionOpt_UK,
                                                     MobiScan.Properties.Resources.Fusion_USA, MobiScan.Properties.Resources.FusionOpt_URUGUAY,
                                                     MobiScan.Properties.Resources.FusionOpt_VENEZUELA, MobiScan.Properties.Resources.FusionOpt_VIRGIN_ISLANDS_BRITISH,
                                                     MobiScan.Properties.Resources.FusionOpt_VIRGIN_ISLANDS_US,
                                                     MobiScan.Properties.Resources.Fusion_AnyCountry };
        /// <summary>
        /// astrCountryCode and astrCountry above each hold 112 entries, the code list ending in a
        /// two-space code where the country list ends with the any-country text. This Fusion list
        /// has 7 entries and borrows three of its texts from the Summit transmit-power resources.
        /// </summary>
        internal static string[] astrFusionTxPower = { MobiScan.Properties.Resources.Fusion_TxPower_Automatic, MobiScan.Properties.Resources.Fusion_TxPower_PowerPlus,
                                                     MobiScan.Properties.Resources.Fusion_TxPower_Full, MobiScan.Properties.Resources.Summit_TxPower_30,
                                                     MobiScan.Properties.Resources.Fusion_TxPower_15MW, MobiScan.Properties.Resources.Summit_TxPower_5,
                                                     MobiScan.Properties.Resources.Summit_TxPower_1 };
        /// <summary>
        /// Three texts in the order CAM, maximum, fast. astrDensoBHTWlanPowerSave further down uses
        /// the same resources in another order with an empty slot, so an index from one list does
        /// not carry over to the other.
        /// </summary>
        internal static string[] astrPowerSave = { MobiScan.Properties.Resources.Summit_PowerSave_CAM, MobiScan.Properties.Resources.Summit_PowerSave_Maximum,
                                                     MobiScan.Properties.Resources.Summit_PowerSave_Fast };
        /// <summary>
        /// Seven texts, the same count as aiTxPower; at index 0 this list holds the maximum-power
        /// text and aiTxPower holds 0.
        /// </summary>
        internal static string[] astrTxPower = { MobiScan.Properties.Resources.Summit_TxPower_Maximum, MobiScan.Properties.Resources.Summit_TxPower_50,
                                                     MobiScan.Properties.Resources.Summit_TxPower_30, MobiScan.Properties.Resources.Summit_TxPower_20, 
                                                     MobiScan.Properties.Resources.Summit_TxPower_10, MobiScan.Properties.Resources.Summit_TxPower_5, 
                                                     MobiScan.Properties.Resources.Summit_TxPower_1 };
        /// <summary>
        /// Thirteen texts, the same length as aiBitRate; at index 0 this list holds the automatic
        /// text and aiBitRate holds 0.
        /// </summary>
        internal static string[] astrBitRate = { MobiScan.Properties.Resources.Summit_BitRate_Auto, MobiScan.Properties.Resources.Summit_BitRate_1,
                                                     MobiScan.Properties.Resources.Summit_BitRate_2, MobiScan.Properties.Resources.Summit_BitRate_5_5,
                                                     MobiScan.Properties.Resources.Summit_BitRate_6, MobiScan.Properties.Resources.Summit_BitRate_9,
                                                     MobiScan.Properties.Resources.Summit_BitRate_11, MobiScan.Properties.Resources.Summit_BitRate_12,
                                                     MobiScan.Properties.Resources.Summit_BitRate_18, MobiScan.Properties.Resources.Summit_BitRate_24,
                                                     MobiScan.Properties.Resources.Summit_BitRate_36, MobiScan.Properties.Resources.Summit_BitRate_48,
                                                     MobiScan.Properties.Resources.Summit_BitRate_54 };
        /// <summary>
        /// Ten radio-mode texts, one for each of the values 0 to 9 in aiRadioMode.
        /// </summary>
        internal static string[] astrRadioMode = { MobiScan.Properties.Resources.Summit_RadioMode_B, MobiScan.Properties.Resources.Summit_RadioMode_BG_Full,
                                                     MobiScan.Properties.Resources.Summit_RadioMode_G, MobiScan.Properties.Resources.Summit_RadioMode_BG_Subset,
                                                     MobiScan.Properties.Resources.Summit_RadioMode_A_ONLY, MobiScan.Properties.Resources.Summit_RadioMode_ABG,
                                                     MobiScan.Properties.Resources.Summit_RadioMode_BGA, MobiScan.Properties.Resources.Summit_RadioMode_AdHoc, MobiScan.Properties.Resources.Summit_RadioMode_N_GPREF, MobiScan.Properties.Resources.Summit_RadioMode_N_APREF};
        /// <summary>
        /// Three authentication texts: open, shared and LEAP, in that order.
        /// </summary>
        internal static string[] astrAuthType = { MobiScan.Properties.Resources.Summit_AuthType_Open, MobiScan.Properties.Resources.Summit_AuthType_Shared,
                                                     MobiScan.Properties.Resources.Summit_AuthType_LEAP};
        /// <summary>
        /// Kept as literals, unlike the resource-backed lists around it, and must stay in step with
        /// aiChannel entry for entry.
        /// </summary>
        internal static string[] astrChannel = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "36", "40", "44", "48", "149", "153", "157", "161" };
        //
        internal static bool bGenerateBarcodeSave = false;
        //
        internal static string[] astrDensoBHTWlanRadioMode = { MobiScan.Properties.Resources.Denso_BHT_RadioMode_B,
                                                                 MobiScan.Properties.Resources.Denso_BHT_RadioMode_BG,
                                                                 MobiScan.Properties.Resources.Denso_BHT_RadioMode_BGN,
                                                                 MobiScan.Properties.Resources.Denso_BHT_RadioMode_A,
                                                                 MobiScan.Properties.Resources.Denso_BHT_RadioMode_AN };
        /// <summary>
        /// Two preamble texts, long first.
        /// </summary>
        internal static string[] astrDensoBHTWlanPreamble = { MobiScan.Properties.Resources.Denso_BHT_Preamble_Long, MobiScan.Properties.Resources.Denso_BHT_Preamble_Short };
        /// <summary>
        /// Four slots where index 1 is an empty string and fast comes before maximum, the reverse
        /// of astrPowerSave; a lookup by index must use this list's own positions.
        /// </summary>
        internal static string[] astrDensoBHTWlanPowerSave = { MobiScan.Properties.Resources.Summit_PowerSave_CAM, "",
                                                               MobiScan.Properties.Resources.Summit_PowerSave_Fast, MobiScan.Properties.Resources.Summit_PowerSave_Maximum};
        //
        // Save data for MobiControl to apply later.
        internal static void SetDataToMobiControl(string sFileLocation)
        {
            // The writer is opened before the try, so a bad path throws to the caller. Passing
            // false overwrites an existing file, and with Encoding.UTF8 the StreamWriter writes a
            // byte-order mark before the text.
            System.IO.TextWriter tw = new System.IO.StreamWriter(sFileLocation, false, System.Text.Encoding.UTF8);
            // Any failure while reading the MainPage text boxes is swallowed, so the file may be
            // left with zero or one line, while the finally still closes it.
            try
            {
                // Reads straight from the MainPage text boxes, not from ConfigurationProfile, so
                // the file carries whatever the page shows when this runs, such as the version "1"
                // set just before in the -i step.
                MainPage mainFrame = PanelFactory.MainPage as MainPage;
                string productName = mainFrame.tbProjectName.Text;
                string productVersion = mainFrame.tbVersion.Text ;
                //
                tw.WriteLine(productName);
                tw.WriteLine(productVersion);
            }
            catch
            {
            }
            finally
            {
                // Close flushes the buffered text to the file and releases it, even after a
                // swallowed failure.
                tw.Close();
            }
        }

        //
        // OnStartup
        //
        protected override void OnStartup(StartupEventArgs e)
        {
            // The Fusion serializer asks this manager which feature toggles are on.
            FusionWiFiProfileSerializer.FeatureToggleManager = new SettingsFeatureToggleManager();
            // Check existence of Barcode dll
            string sDirPath;
            string sPath;
            // Both DLL checks look directly in the application's base directory, joining it to the
            // resource file name by plain string concatenation.
            sDirPath = AppDomain.CurrentDomain.BaseDirectory;
            sPath = sDirPath + MobiScan.Properties.Resources.File_Barcode_dll;
            // Set true first and cleared by either check, so both checks run and the user sees one
            // message per missing file before the single shutdown below.
            bDllExist = true;
            if (File.Exists(sPath) == false)
            {
                System.Windows.MessageBox.Show(Utility.ResourceToString(MobiScan.Properties.Resources.ErrorMessage_CannotFindFile_1) + sPath + Utility.ResourceToString(MobiScan.Properties.Resources.ErrorMessage_CannotFindFile_2), MobiScan.Properties.Resources.ErrorMessage_Error, MessageBoxButton.OK, MessageBoxImage.Error);
                bDllExist = false;
            }
            // Check existence of pdf dll
            sDirPath = AppDomain.CurrentDomain.BaseDirectory;
            // The PDF check reuses the same messages; a missing PDF DLL alone is enough to stop
            // startup.
            sPath = sDirPath + MobiScan.Properties.Resources.File_PDF_dll;
            if (File.Exists(sPath) == false)
            {
                System.Windows.MessageBox.Show(Utility.ResourceToString(MobiScan.Properties.Resources.ErrorMessage_CannotFindFile_1) + sPath + Utility.ResourceToString(MobiScan.Properties.Resources.ErrorMessage_CannotFindFile_2), MobiScan.Properties.Resources.ErrorMessage_Error, MessageBoxButton.OK, MessageBoxImage.Error);
                bDllExist = false;
            }
            // base.OnStartup still runs before Shutdown, and returning here skips argument parsing
            // entirely, so no switch is acted on when a DLL is missing.
            if(bDllExist == false)
            {
                base.OnStartup(e);
                Shutdown();
                return;
            }

            //
            // Processing arguments
            bool bErrFlag = false;                // Input error            
            // Each flag records that its switch appeared, even when no path followed it; the path
            // then stays empty and later checks on it fail.
            bool bSpecifiedI = false;             // flag for -c switch
            bool bSpecifiedM = false;             // flag for -m switch
            bool bSpecifiedL = false;             // flag for -l switch
            bool bSpecifiedA = false;             // flag for -g switch
            String Filename_I = "";              // Path for -c
            String Filename_M = "";              // Path for -m
            String Filename_L = "";              // Path for -l
            String Filename_A = "";              // Path for -g
            String Filename_W = "";              // Path for -i
            String Filename_E = "";              // Path for -e

            // Switches match case-insensitively. A switch that takes a path consumes the next
            // argument only when that argument does not start with '-'. Example: "-l p.xml -c -h"
            // sets Filename_L to p.xml, leaves Filename_I empty because "-h" follows, then handles
            // -h as its own switch.
            for (int i = 0; i < e.Args.Length; i++)
            {
                String str = e.Args[i];
                if (str.ToLower().Equals("-c"))       // Configuration Profile
                {
                    bSpecifiedI = true;
                    if (i + 1 < e.Args.Length)
                    {
                        if (e.Args[i + 1][0] != '-')  // The next one is input?
                        {
                            Filename_I = e.Args[i + 1];
                            i++;
                        }
                    }
                }
                else if (str.ToLower().Equals("-m"))  // Mobicontrol Settings
                {
                    bSpecifiedM = true;
                    if (i + 1 < e.Args.Length)
                    {
                        if (e.Args[i + 1][0] != '-')  // The next one is input?
                        {
                            Filename_M = e.Args[i + 1];
                            i++;
                        }
                    }
                }
                else if (str.ToLower().Equals("-l"))  // Load Setting Profile
                {
                    bSpecifiedL = true;
                    if (i + 1 < e.Args.Length)
                    {
                        if (e.Args[i + 1][0] != '-')  // The next one is input?
                        {
                            Filename_L = e.Args[i + 1];
                            i++;
                        }
                    }
                }
                else if (str.ToLower().Equals("-g"))  // Temporary file to apply
                {
                    bSpecifiedA = true;
                    if (i + 1 < e.Args.Length)
                    {
                        if (e.Args[i + 1][0] != '-')  // The next one is input?
                        {
                            Filename_A = e.Args[i + 1];
                            i++;
                        }
                    }
                }
                else if (str.ToLower().Equals("-h"))  // Hide Configuration Panel
                {
                    // -h takes no path. On its own it still moves startup out of VIEW_MODE: with
                    // no -g, the mode choice below lands on MENU_MODE.
                    bFlag_H = true;
                }
                else if (str.ToLower().Equals("-e"))
                {
                    // -e is kept in the static bFlag_E, which the -l step below also consults.
                    bFlag_E = true;
                    if (i + 1 < e.Args.Length)
                    {
                        if (e.Args[i + 1][0] != '-')  // The next one is input?
                        {
                            Filename_E = e.Args[i + 1];
                            i++;
                        }
                    }
                }
                else if (str.ToLower().Equals("-i"))
                { 
                    bFlag_I = true;
                    if (i + 1 < e.Args.Length)
                    {
                        if (e.Args[i + 1][0] != '-')  // The next one is input?
                        {
                            Filename_W = e.Args[i + 1];
                            i++;
                        }
                    }
                }
                else
                {
                    // The first unknown argument ends parsing; anything after it is never looked
                    // at, while flags set by earlier arguments remain in the static fields.
                    System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_Unrecognized_Parameter, MobiScan.Properties.Resources.ErrorMessage_Invalid_Input, MessageBoxButton.OK, MessageBoxImage.Error);
                    bErrFlag = true;
                    break;
                }
            }
            //
            if (bErrFlag == true)
            {
                // On a parse error the mode choice is skipped, so APP_DISPLAY_MODE is not assigned
                // here and keeps its initializer value, and the application starts without a
                // shutdown request.
                base.OnStartup(e);
                return;
            }
            //
            // Select Application mode 
            if (bSpecifiedI == false && bSpecifiedM == false && bSpecifiedL == false && bSpecifiedA == false && bFlag_H == false && bFlag_E == false && bFlag_I == false)
            {
                // No switches at all gives the plain interactive view.
                APP_DISPLAY_MODE = MobiScanApp.VIEW_MODE;
            }
            else if (bSpecifiedM == true && bSpecifiedL != false && bSpecifiedA != false)
            {
                // -m, -l and -g together select the combined file mode, in which the -m step
                // passes false to Import and the -g temporary file is applied.
                APP_DISPLAY_MODE = MobiScanApp.MOBICONTROL_FILE_MODE;
            }
            else if (bSpecifiedM == true && bSpecifiedA != false)
            {
                // -m with -g but no -l.
                APP_DISPLAY_MODE = MobiScanApp.MOBICONTROL_LIST_MODE;
            }
            else if (bSpecifiedA == false)
            {
                // Every remaining case without -g lands here, for example "-l p.xml -e out.xml",
                // "-i w.xml" or "-m mc.xml" alone.
                APP_DISPLAY_MODE = MobiScanApp.MENU_MODE;
            }
            else
            {
                // Only -g without -m reaches this branch, so such a command line falls back to the
                // view and every other switch given with it is ignored by the steps below.
                APP_DISPLAY_MODE = MobiScanApp.VIEW_MODE;
            }
            // View mode returns before any file is touched; the static flags parsed above stay
            // set.
            if (APP_DISPLAY_MODE == MobiScanApp.VIEW_MODE)
            {
                base.OnStartup(e);
                return;
            }
            //
            //
            // Check -c 
            if (bSpecifiedI == true)
            {
                try
                {
                    // A missing file is created and deleted again only to prove the location is
                    // writable; an existing file is deleted at once. Either way nothing is left at
                    // the path and it becomes the save destination. An empty path, as left by a
                    // bare -c, makes File.Create throw and leads to the write-protected message.
                    if (File.Exists(Filename_I) == false)
                    {
                        FileStream fs = File.Create(Filename_I);
                        fs.Close();
                        File.Delete(Filename_I);
                        APP_SAVE_DESTINATION = Filename_I;
                    }
                    else
                    {
                        File.Delete(Filename_I);
                        APP_SAVE_DESTINATION = Filename_I;
                    }

                }
                catch
                {
                    System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_Write_Protected +"\n" + Filename_I, MobiScan.Properties.Resources.ErrorMessage_Invalid_Input, MessageBoxButton.OK, MessageBoxImage.Error);
                    // Shutdown only asks the application to end, so the method returns here.
                    Shutdown();
                    base.OnStartup(e);
                    return;
                }
            }
            //
            // Check -l
            if (bSpecifiedL == true)
            {
                try
                {
                    // The comparison is exact and case-sensitive, so only the lowercase word
                    // default takes the built-in branch; Default is treated as a file name.
                    if (Filename_L != "default")
                    {
                        if (File.Exists(Filename_L) == true)
                        {
                            MainPage mainPage = PanelFactory.MainPage as MainPage;
                            try
                            {
                                // A profile that fails to load is reported and ends startup.
                                // AssignVersion and ProfileNameCopy run only when -e was not
                                // given.
                                mainPage.Load(Filename_L);
                                if (!bFlag_E)
                                {
                                    mainPage.AssignVersion();
                                    mainPage.ProfileNameCopy();
                                }
                            }
                            catch
                            {
                                System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_The_File_1 +" "+Filename_L+" "+ MobiScan.Properties.Resources.ErrorMessage_Invalid_CP_2, MobiScan.Properties.Resources.ErrorMessage_Invalid_Input, MessageBoxButton.OK, MessageBoxImage.Error);
                                Shutdown();
                                base.OnStartup(e);
                                return;
                            }

                        }
                        else
                        {
                            System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_NoFile_CP+"\n" + Filename_L, MobiScan.Properties.Resources.ErrorMessage_Invalid_Input, MessageBoxButton.OK, MessageBoxImage.Error);
                            Shutdown();
                            base.OnStartup(e);
                            return;
                        }
                    }
                    else
                    {
                        MainPage mainPage = PanelFactory.MainPage as MainPage;
                        // Wee need to distinguish ConfigName from BarcodeName . Originally, we had just one.
                        mainPage.tbProjectName.Text = MobiScan.Properties.Resources.Default_ProfileName;
                        // The default name and comment go both into the page text boxes and into
                        // the shared profile, so the two agree before any later step reads either
                        // one.
                        mainPage.tbComment.Text = MobiScan.Properties.Resources.Default_Comment;
                        ConfigurationProfile.ConfigName = MobiScan.Properties.Resources.Default_ProfileName;
                        ConfigurationProfile.Comments = MobiScan.Properties.Resources.Default_Comment;
                        bDeafult = true;

                    }
                }
                catch
                {
                    // This outer catch covers failures the inner one does not, including failures
                    // while filling the page in the default branch, and reports them as an invalid
                    // path.
                    System.Windows.MessageBox.Show(Utility.ResourceToString(MobiScan.Properties.Resources.ErrorMessage_Invalid_Path)+"\n" + Filename_L, MobiScan.Properties.Resources.ErrorMessage_Invalid_Input, MessageBoxButton.OK, MessageBoxImage.Error);
                    Shutdown();
                    base.OnStartup(e);
                    return;
                }
            }
            //
            //
            // Check -m 
            if (bSpecifiedM == true)
            {
                try
                {
                    // The -m file must exist; a missing one is reported and ends startup.
                    if (File.Exists(Filename_M) == true)
                    {
                        // A fresh panel instance receives the import; it is not taken from
                        // PanelFactory but is swapped into the setting list afterwards.
                        MobiControlConnectionPanel mcsPanel = new MobiControlConnectionPanel();
                        try
                        {
                            // In MOBICONTROL_FILE_MODE, which already requires -l, the second
                            // Import argument is false; every other mode passes true.
                            if ( APP_DISPLAY_MODE == MobiScanApp.MOBICONTROL_FILE_MODE && bSpecifiedL != false )  // Combined operation.
                            {
                                mcsPanel.Import(Filename_M, false);
                            }
                            else
                            {
                                mcsPanel.Import(Filename_M, true);
                            }
                            SettingListPanel myListPanel = PanelFactory.SettingListPanel as SettingListPanel;
                            // If the setting list is still empty after the first import, the file
                            // is imported again into the same panel with true, the form used
                            // outside the combined case, before the panel is swapped in.
                            if ( myListPanel.SettingsList.Count == 0 )
                                mcsPanel.Import(Filename_M, true);
                            // SwapMobiControlSetting receives this panel here, while the -i and
                            // menu steps below pass null to it.
                            myListPanel.SwapMobiControlSetting(mcsPanel);
                        }
                        catch
                        {
                            System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_The_File_1 +" "+Filename_M+" "+ MobiScan.Properties.Resources.ErrorMessage_Invalid_MC_2, MobiScan.Properties.Resources.ErrorMessage_Invalid_Input, MessageBoxButton.OK, MessageBoxImage.Error);
                            Shutdown();
                            base.OnStartup(e);
                            return;
                        }
                    }
                    else
                    {
                        System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_NoFile_MC+"\n" + Filename_M, MobiScan.Properties.Resources.ErrorMessage_Invalid_Input, MessageBoxButton.OK, MessageBoxImage.Error);
                        Shutdown();
                        base.OnStartup(e);
                        return;
                    }
                }
                catch
                {
                    System.Windows.MessageBox.Show(Utility.ResourceToString(MobiScan.Properties.Resources.ErrorMessage_Invalid_Path)+"\n"+Filename_M, MobiScan.Properties.Resources.ErrorMessage_Invalid_Input, MessageBoxButton.OK, MessageBoxImage.Error);
                    Shutdown();
                    base.OnStartup(e);
                    return;
                }
            }
            // Runs after -c, so a -g file that exists replaces the -c path as
            // APP_SAVE_DESTINATION; when the -g file is absent, only MOBICONTROL_VERSION is set
            // from the resources.
            if (APP_DISPLAY_MODE == MobiScanApp.MOBICONTROL_FILE_MODE)
            {
                if ( File.Exists(Filename_A) == true)
                {
                    APP_SAVE_DESTINATION = Filename_A;
                    MainPage mainPage = PanelFactory.MainPage as MainPage;
                    // ReadApplyTempFile is called after APP_SAVE_DESTINATION is set, so that field
                    // already holds the -g path when it runs.
                    mainPage.ReadApplyTempFile();
                }
                else
                {
                    MOBICONTROL_VERSION = MobiScan.Properties.Resources.Assembly_MOBICONTROL_VERSION;
                }
            }
            //
            // Flag for MobiScan operation
            if (bFlag_E == true) // -e option for Barcode file
            {
                SettingListPanel myListPanel = PanelFactory.SettingListPanel as SettingListPanel;
                // The MobiControl setting command is taken out of the list before
                // UpdateBarcodeInformation runs.
                myListPanel.RemoveMobiControlSetting();   // Remove MobiControl setting command
                GenerateBarcode mPanel = PanelFactory.GenerateBarcode as GenerateBarcode ;
                // A negative result from UpdateBarcodeInformation means nothing is serialized;
                // either way shutdown is requested.
                if ( mPanel.UpdateBarcodeInformation() >= 0)
                {
                    IMobiScanConfigProfilesSerializer configSerializer = new MobiScanConfigProfilesSerializer();
                    configSerializer.Serialize(App.ConfigurationProfile, Filename_E);
                }
                // Shutdown does not leave this method, so when -i is also given its step below
                // still runs, and base.OnStartup is still reached at the end.
                Shutdown();
            }
            if (bFlag_I == true)    // The configuration Panel and Another position should be ready.
            {
                MainPage mainPage = PanelFactory.MainPage as MainPage;
                //
                int ret = 0;
                try
                {
                    // A negative result from Load and an exception both set ret to -1; only the
                    // exception shows a message, and in both cases only the final Shutdown below
                    // runs.
                    int iRet = mainPage.Load(Filename_W);
                    if ( iRet < 0 )
                    { 
                        ret = -1;
                    }
                }
                catch
                {
                    System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_The_File_1 +" "+Filename_W+" "+ MobiScan.Properties.Resources.ErrorMessage_Invalid_CP_2, MobiScan.Properties.Resources.ErrorMessage_Invalid_File, MessageBoxButton.OK, MessageBoxImage.Error);
                    ret = -1;
                }
                if ( ret > -1 )
                {
                    SettingListPanel myListPanel = PanelFactory.SettingListPanel as SettingListPanel;
                    // Passes null, the same call the menu step below uses to take the MobiControl
                    // setting out of the list; MobiAssist is removed next, before the barcode data
                    // is built.
                    myListPanel.SwapMobiControlSetting(null);
                    myListPanel.RemoveMobiAssist();
                    GenerateBarcode mPanel = PanelFactory.GenerateBarcode as GenerateBarcode;
                    // The first UpdateBarcodeInformation call gates everything after it; a
                    // negative result requests shutdown and skips the version, name and write
                    // steps.
                    if (mPanel.UpdateBarcodeInformation() < 0)
                        Shutdown();
                    else
                    {
                        // The version is forced to "1" in both the text box and the shared
                        // profile, so the serialized profile and the .tmp file written below
                        // agree.
                        mainPage.tbVersion.Text = "1";
                        App.ConfigurationProfile.Version = "1";
                        bool bValid = false;
                        // Check same profile existence
                        if ( mainPage.ExistProfileName(mainPage.tbProjectName.Text) == false)
                        {
                            bValid = true;
                        }
                        else
                        {
                            SetProfileNameDialog profileNameDialog = new SetProfileNameDialog(); // Raised when -I exist with same profile name.
                            profileNameDialog.ShowDialog();
                            if (profileNameDialog.m_bCancel == true)
                            {
                                Shutdown();
                            }
                            else
                                bValid = true;
                        }
                        //
                        if (bValid == true)
                        {
                            // UpdateBarcodeInformation runs a second time, after the version
                            // change and any dialog, and a negative result again requests shutdown
                            // without writing.
                            if (mPanel.UpdateBarcodeInformation() < 0)
                                Shutdown();
                            else if (App.APP_SAVE_DESTINATION != "")
                            {
                                // Nothing is written unless a destination came from -c, or from -g
                                // in file mode.
                                IMobiScanConfigProfilesSerializer configSerializer = new MobiScanConfigProfilesSerializer();
                                configSerializer.Serialize(App.ConfigurationProfile, App.APP_SAVE_DESTINATION);
                                // Write profile name and version to a temporary file
                                sPath = App.APP_SAVE_DESTINATION.Substring(0, App.APP_SAVE_DESTINATION.LastIndexOf('.'));
                                sPath = sPath + ".tmp";
                                SetDataToMobiControl(sPath);

                            }
                        }
                    }
                }
                // Requested whatever the outcome above, so every -i run ends with a shutdown
                // request, even when an earlier branch already made one.
                Shutdown();
            }
            // Menu mode without a loaded profile adds an empty MobiControl setting; with -l, the
            // next block instead calls SwapMobiControlSetting with null.
            if (APP_DISPLAY_MODE == MobiScanApp.MENU_MODE && bSpecifiedL == false)
            {
                SettingListPanel myListPanel = PanelFactory.SettingListPanel as SettingListPanel;
                myListPanel.AddEmptyMCSetting();
            }
            if (APP_DISPLAY_MODE == MobiScanApp.MENU_MODE)
            {
                if (bSpecifiedL == true)
                {
                    // Remove MobiControl Setting From SettingList
                    SettingListPanel myListPanel = PanelFactory.SettingListPanel as SettingListPanel;
                    // Only in menu mode with -l; other modes keep the setting list as the earlier
                    // steps left it before base.OnStartup runs.
                    myListPanel.SwapMobiControlSetting(null);
                }
            }
            //
            base.OnStartup(e);
            //
        }

    }
}
