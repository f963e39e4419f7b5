/*
 * Edits a configuration profile's general fields (name, version, password mode and comment) and
 * loads saved profiles into the shared App.ConfigurationProfile and the panels obtained from
 * PanelFactory. In modes other than MobiScan, the constructor fixes the version at "1" and hides
 * the top and bottom borders. In the two Full modes it also reads a ".tmp" file beside
 * App.APP_SAVE_DESTINATION, which supplies a version string, an agent name, the stored profile
 * version and the existing profile names. Load(string) calls Clear first, then deserializes a
 * ".cp" file and builds one editing panel per setting in the settings list. btnNext_Click
 * validates the fields, checks the name against sProjectNames and then swaps the main content to
 * the settings list panel. AssignVersion, ProfileNameCopy and UnusedProfileName rely on the state
 * ReadApplyTempFile leaves in m_bEditMode, strVersion and sProjectNames, so they give meaningful
 * results only after that read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Controls;
using System.Windows;
using System.Reflection;
using Microsoft.Win32;
using System.Windows.Interop;
using System.Windows.Media;
using Dratavo.MobiControlStage.Service;
using System.Diagnostics;

using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Android;
using Dratavo.MobiControlStage.Contracts.Operations;
using RadioControl = Dratavo.MobiControlStage.Contracts.Data.RadioControl;
using MobiScanConfig = Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;


namespace MobiScan
{
    /// <summary>
    /// Interaction logic for MainPage.xaml
    /// </summary>
    public partial class MainPage : UserControl
    {
        /// <summary>
        /// Set only by ReadApplyTempFile, when the temp file's version is above 1 and App.bFlag_H
        /// is false; while true, btnNext_Click skips the duplicate-name check, AssignVersion
        /// restores strVersion and ProfileNameCopy does nothing.
        /// </summary>
        bool m_bEditMode = false;
        /// <summary>
        /// Built in code rather than in markup; the constructor styles it and places it inside
        /// gridVersion.
        /// </summary>
        internal NumberTextBox tbVersion;
        /// <summary>
        /// Names of existing profiles, one per remaining line of the temp file after its third
        /// line; ExistProfileName compares against them ignoring case and surrounding spaces.
        /// </summary>
        internal List<string> sProjectNames = new List<string>();
        /// <summary>
        /// Profile version taken from the temp file's third line, kept as text; it stays "" if that
        /// line was never read, and AssignVersion then writes "" back.
        /// </summary>
        private string strVersion = "";

        internal MainPage()
            : base()
        {
            tbVersion = new NumberTextBox();
            this.InitializeComponent();

            tbVersion.Style = (Style)FindResource("TextBoxStyle250");
            tbVersion.TabIndex = 2;
            // Inserting at index 1 makes the box the second child of gridVersion, so the child
            // already at index 0 keeps its position ahead of it.
            gridVersion.Children.Insert(1, tbVersion);

            // In every mode except MobiScan, the version is forced to "1" in both the box and the
            // profile and cannot be edited; the temp file read below may still replace the
            // profile's version.
            if (App.APP_DISPLAY_MODE != MobiScanConfig.MobiScanApp.MobiScan)
            {
                tbVersion.Text = "1";
                App.ConfigurationProfile.Version = "1";
                tbVersion.IsEnabled = false;
                if (App.APP_DISPLAY_MODE == MobiScanConfig.MobiScanApp.MobiScanFullWithMshort ||
                    App.APP_DISPLAY_MODE == MobiScanConfig.MobiScanApp.MobiScanFull)
                {
                    // bFlag_H locks the name box up front; ReadApplyTempFile can also lock it
                    // later when the stored version is above 1.
                    if (App.bFlag_H)
                        tbProjectName.IsEnabled = false;
                    // This runs after the version was set to "1", so a version line in the temp
                    // file overrides it in App.ConfigurationProfile, while the box keeps showing
                    // "1" until AssignVersion is called.
                    ReadApplyTempFile();
                }

                // Hide Top, Bottom Border, Next Button
                BorderTop.Height = 0;
                BorderTop.Margin = new System.Windows.Thickness(0, 0, 0, 0);
                BorderTop2.Height = 0;
                BorderTop2.Margin = new System.Windows.Thickness(0, 0, 0, 0);
                BorderBottom.Height = 0;
                BorderBottom.Margin = new System.Windows.Thickness(0, 0, 0, 0);

                // Setting the content to null leaves these buttons in the layout but blank.
                btnMyNext.Content = null;
                btnLoad.Content = null;
                btnClear.Content = null;
            }
            else
            {
                //--Set Version Information
                Version ver = Assembly.GetExecutingAssembly().GetName().Version;
                string MajorMinorBuild = "" + ver.Major + "." + ver.Minor + "." + ver.Build;
                string Revision = "" + ver.Revision;

                labelVersion.Text = Properties.Resources.Main_Version + " " + MajorMinorBuild + " " + Properties.Resources.Main_Build + " " + Revision;
            }

            // Set password SIMPLE as default
            cbPassword.SelectedIndex = 1;
            // Index 1 is the Android item, so new profiles default to Android. The barcode display
            // (-m -g) shows the imported MobiControl settings, a Windows command, so it takes index 0.
            cbPlatformType.SelectedIndex = (App.APP_DISPLAY_MODE == MobiScanConfig.MobiScanApp.MOBISCAN_READER_GENBARCODE) ? 0 : 1;

        }
        /// <summary>
        /// Starts the NavigateURL resource through the shell; any exception, for example when
        /// nothing can open it, is dropped so the click never ends the page.
        /// </summary>
        private void DRATAVO_image_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                Process.Start(Properties.Resources.NavigateURL);
            }
            catch { }
        }
        internal void ReadApplyTempFile()
        {
            try
            {
                // Replaces the text after the last '.' of the save destination, so
                // "C:\out\site.cp" becomes "C:\out\site.tmp"; with no '.', LastIndexOf gives -1,
                // Substring throws and the outer catch skips the whole read.
                string filePath = App.APP_SAVE_DESTINATION.Substring(0, App.APP_SAVE_DESTINATION.LastIndexOf('.'));
                filePath += ".tmp";
                StreamReader readerVersion = File.OpenText(filePath);
                string text = "";
                try
                {

                    if ((text = readerVersion.ReadLine()) != null)
                    {
                        App.MOBICONTROL_VERSION = text;
                    }

                    if ((text = readerVersion.ReadLine()) != null)
                    {
                        App.AGENT_NAME = text;
                        // With bDeafult, a sentence naming the agent is appended after the current
                        // comment. In the MobiScanFullWithMshortAzureKNOX mode, a different
                        // sentence and a CRLF are put in front of it instead. In every case the
                        // resulting text is copied into the profile.
                        if (App.bDeafult)
                        {
                            tbComment.Text = tbComment.Text + " " + Properties.Resources.Main_Comment_Default_1 +
                                                                   " '" + App.AGENT_NAME + "' " +
                                                                   Properties.Resources.Main_Comment_Default_2;
                        }
                        else if (App.APP_DISPLAY_MODE == MobiScanConfig.MobiScanApp.MobiScanFullWithMshortAzureKNOX)
                        {
                            string strTemp = tbComment.Text;
                            tbComment.Text = Properties.Resources.Main_Comment_Non_Default_1 +
                                             " '" + App.AGENT_NAME + "' " +
                                             Properties.Resources.Main_Comment_Default_2 + "\r\n" + strTemp;
                        }
                        App.ConfigurationProfile.Comments = tbComment.Text;
                    }

                    if ((text = readerVersion.ReadLine()) != null)
                    {
                        // A parsed value of 0 is treated as version 1. Anything above 1 marks an
                        // existing profile: the name box is locked, and edit mode is set unless
                        // bFlag_H is set. For example, "3" stores strVersion "3" and sets edit
                        // mode.
                        int iTempVersion = (int)Utility.StringAsInt(text);
                        if (iTempVersion == 0)
                            iTempVersion = 1;
                        if (iTempVersion > 1)
                        {
                            if (App.bFlag_H == false)
                                m_bEditMode = true;
                            tbProjectName.IsEnabled = false;
                        }
                        strVersion = "" + iTempVersion;
                        App.ConfigurationProfile.Version = strVersion;
                    }

                    // Every remaining line is added as it is, empty lines included.
                    while ((text = readerVersion.ReadLine()) != null)
                    {
                        sProjectNames.Add(text);
                    }
                }
                catch { }
                finally { readerVersion.Close(); }
            }
            catch { }
        }
        private void btnLoad_Click(object sender, RoutedEventArgs e)
        {
            // Any exception from loading is dropped here, so the button has no effect on an
            // unexpected failure.
            try
            {
                Load();
            }
            catch { }
        }
        /// <summary>
        /// Shows an open dialog limited to ".cp" files. Returns -1 if the user cancels or
        /// Load(string) throws, showing an error message in the latter case. Returns 1 once
        /// Load(string) finishes without throwing, whatever value it returned.
        /// </summary>
        internal int Load()
        {
            OpenFileDialog fileOpen = new OpenFileDialog();
            fileOpen.DefaultExt = ".cp";
            fileOpen.Filter = Properties.Resources.Main_Load_Extention + " (.cp)|*.cp";

            bool? fileFoundFlag = fileOpen.ShowDialog();
            if (fileFoundFlag == true && fileFoundFlag != null)
            {
                string fileSelected = fileOpen.FileName;
                try
                {
                    Load(fileSelected);
                    return 1;
                }
                catch
                {
                    MessageBox.Show(Properties.Resources.ErrorMessage_The_File_1 + " " + fileSelected + " " + Properties.Resources.ErrorMessage_Invalid_CP_2, Properties.Resources.ErrorMessage_Invalid_File, MessageBoxButton.OK, MessageBoxImage.Error);
                    return -1;
                }

            }
            else
            {
                return -1;
            }
        }
        /// <summary>
        /// Clear runs first so panels and escape characters from a previous profile don't remain.
        /// If deserialization yields null, the method returns -1 with the page cleared and
        /// App.ConfigurationProfile left null.
        /// </summary>
        internal int Load(string filename)
        {
            Clear();
            IMobiScanConfigProfilesSerializer mobiScanConfigSrlzRef = new MobiScanConfigProfilesSerializer();
            App.ConfigurationProfile = mobiScanConfigSrlzRef.Deserialize("", filename);

            if (App.ConfigurationProfile == null)
                return -1;

            // General Tab
            //--------------------------------------------------------------------------------------------
            tbProjectName.Text = App.ConfigurationProfile.ConfigName;
            tbVersion.Text = App.ConfigurationProfile.Version;
            // Platform and EncryptionType are used directly as combo box indexes, so the item
            // order in each combo box has to match those stored numbers.
            cbPlatformType.SelectedIndex = App.ConfigurationProfile.Platform;

            // Apply cold boot checkbox
            if (App.ConfigurationProfile.ApplyColdBoot == true)
            {
                ((SettingListPanel)PanelFactory.SettingListPanel).chApplyColdBoot.IsChecked = true;
            }
            else
            {
                ((SettingListPanel)PanelFactory.SettingListPanel).chApplyColdBoot.IsChecked = false;
            }
            // Password Tab
            //--------------------------------------------------------------------------------------------
            cbPassword.SelectedIndex = (int)App.ConfigurationProfile.EncryptionType;

            // Only an AES256 profile refills its password, and it puts the same text into both the
            // password box and the tbPassword resource box so chShowPassword can switch between
            // them without losing it.
            switch (App.ConfigurationProfile.EncryptionType)
            {
                case MobiScanConfig.ProfileEncryptType.ENCRYPT_AES256:
                    pbPassword.Password = App.ConfigurationProfile.UnencryptedPassword;
                    TextBox tbPassword = FindResource("tbPassword") as TextBox;
                    tbPassword.Text = App.ConfigurationProfile.UnencryptedPassword;
                    break;
            }
            //--------------------------------------------------------------------------------------------

            // Comment TAG
            tbComment.Text = App.ConfigurationProfile.Comments;

            // GenerateBarcode
            //--------------------------------------------------------------------------------------------
            GenerateBarcode GenerateBarcodeRef = PanelFactory.GenerateBarcode as GenerateBarcode;
            // Each character becomes one list entry, so "#~" adds "#" and "~"; a null or empty
            // value is stored as "" instead.
            string strEscapeCharacters = App.ConfigurationProfile.EscapeCharacter;
            if (strEscapeCharacters != null && strEscapeCharacters != "")
            {
                for (int i = 0; i < strEscapeCharacters.Length; i++)
                {
                    GenerateBarcodeRef.m_asEscapeCharacters.Add("" + strEscapeCharacters[i]);
                }
            }
            else
            {
                App.ConfigurationProfile.EscapeCharacter = "";
            }

            //--------------------------------------------------------------------------------------------
            // Settings lists
            SettingListPanel settinglist = PanelFactory.SettingListPanel as SettingListPanel;
            // Each setting is matched against the types below in order, and the first match wins.
            // That setting is loaded into a new panel of the matching kind and registered under
            // its SettingName with an App category constant. A setting of none of these types adds
            // nothing.
            foreach (MobiScanSetting setting in App.ConfigurationProfile.SettingList)
            {
                if (setting is FusionWiFiProfile)
                {
                    FusionWirelessPanel wireless = new FusionWirelessPanel();
                    wireless.LoadPanel(setting);
                    settinglist.AddSettingPanel(setting.SettingName, App.FUSION, wireless);
                }
                else if (setting is SummitWiFiProfile)
                {
                    SummitWirelessPanel wireless = new SummitWirelessPanel();
                    wireless.LoadPanel(setting);
                    settinglist.AddSettingPanel(setting.SettingName, App.SUMMIT_WIRELESS_RADIO, wireless);
                }
                else if (setting is ZeroConfigProfile)
                {
                    MSZeroConfigPanel mszcp = new MSZeroConfigPanel();
                    mszcp.LoadPanel(setting);
                    settinglist.AddSettingPanel(setting.SettingName, App.MS_ZEROCONFIG, mszcp);
                }
                else if (setting is EWirelessProfile)
                {
                    WFCSettingPanel secseetting = new WFCSettingPanel();
                    secseetting.LoadPanel(setting);
                    settinglist.AddSettingPanel(setting.SettingName, App.WFC, secseetting);
                }
                else if (setting is DsaWiFiProfile)
                {
                    DevicescapePanel devicescapeProfile = new DevicescapePanel();
                    devicescapeProfile.LoadPanel(setting);
                    settinglist.AddSettingPanel(setting.SettingName, App.DEVICESCAPE, devicescapeProfile);
                }
                else if (setting is IntermecFunkWiFiProfile)
                {
                    IntermecFunkSecurityPanel intmcProfile = new IntermecFunkSecurityPanel();
                    intmcProfile.LoadPanel(setting);
                    settinglist.AddSettingPanel(setting.SettingName, App.INTERMEC, intmcProfile);
                }
                else if (setting is FusionOptions)
                {
                    FusionOptionPanel fuslOption = new FusionOptionPanel();
                    fuslOption.LoadPanel(setting);
                    settinglist.AddSettingPanel(setting.SettingName, App.FUSION, fuslOption);
                }
                else if (setting is FusionPasswordConfig)
                {
                    FusionUnlockPanel fuslUnlock = new FusionUnlockPanel();
                    fuslUnlock.LoadPanel(setting);
                    settinglist.AddSettingPanel(setting.SettingName, App.FUSION, fuslUnlock);
                }
                else if (setting is IntermecFunkRadioSetting)
                {
                    IntermecOtherSettings intmcOtherSetting = new IntermecOtherSettings();
                    intmcOtherSetting.LoadPanel(setting);
                    settinglist.AddSettingPanel(setting.SettingName, App.INTERMEC, intmcOtherSetting);
                }
                else if (setting is StaticIpSetting)
                {
                    StaticIPPanel staticIpPanel = new StaticIPPanel();
                    staticIpPanel.LoadPanel(setting);
                    settinglist.AddSettingPanel(setting.SettingName, App.STATIC_IP, staticIpPanel);
                }
                else if (setting is MobiControlSetting)
                {
                    MobiControlConnectionPanel mcConnPanel = new MobiControlConnectionPanel();
                    mcConnPanel.LoadPanel(setting);
                    settinglist.AddSettingPanel(setting.SettingName, App.MOBICONTROL_SETTINGS, mcConnPanel);
                }
                else if (setting is ApnProfile)
                {
                    APNPanel apn = new APNPanel();
                    apn.LoadPanel(setting);
                    settinglist.AddSettingPanel(setting.SettingName, App.APN, apn);
                }
                else if (setting is RegistrySetting)
                {
                    RegistryPanel registryPanel = new RegistryPanel();
                    registryPanel.LoadPanel(setting);
                    settinglist.AddSettingPanel(setting.SettingName, App.REGISTRY, registryPanel);
                }
                else if (setting is MobiControlScriptSetting)
                {
                    McScriptPanel mcScriptPanel = new McScriptPanel();
                    mcScriptPanel.LoadPanel(setting);
                    settinglist.AddSettingPanel(setting.SettingName, App.MCSCRIPT, mcScriptPanel);
                }
                else if (setting is UrlSetting)
                {
                    URLPanel urlPanel = new URLPanel();
                    urlPanel.LoadPanel(setting);
                    settinglist.AddSettingPanel(setting.SettingName, App.URL, urlPanel);
                }
                else if (setting is XmlConfigSetting)
                {
                    ConfigXMLPanel configxmlPanel = new ConfigXMLPanel();
                    configxmlPanel.LoadPanel(setting);
                    settinglist.AddSettingPanel(setting.SettingName, App.ConfigXML, configxmlPanel);
                }
                else if (setting is FtpClientSetting)
                {
                    FTPClientPanel ftpClientPnl = new FTPClientPanel();
                    ftpClientPnl.LoadPanel(setting);
                    settinglist.AddSettingPanel(setting.SettingName, App.FTPCLIENT, ftpClientPnl);
                }
                else if (setting is DensoBhtWiFiProfile)
                {
                    DensoBHTWLanPanel densoBht = new DensoBHTWLanPanel();
                    densoBht.LoadPanel(setting);
                    settinglist.AddSettingPanel(setting.SettingName, App.DENSO_BHT_WLAN, densoBht);
                }
                else if (setting is AndroidWiFiProfile)
                {
                    Android.AndroidWirelessPanel wireless = new Android.AndroidWirelessPanel();
                    wireless.LoadPanel(setting);
                    settinglist.AddSettingPanel(setting.SettingName, App.ANROID_WIFI, wireless);
                }
                else if (setting is MobiControlSettingsAndroid)
                {
                    Android.AndroidEnrollmentPanel enrollment = new Android.AndroidEnrollmentPanel();
                    enrollment.LoadPanel(setting);
                    settinglist.AddSettingPanel(setting.SettingName, App.ANROID_ENROLMENT, enrollment);
                }
                else if (setting is ApnSettingsAndroid)
                {
                    Android.AndroidApnPanel apnAndroid = new Android.AndroidApnPanel();
                    apnAndroid.LoadPanel(setting);
                    settinglist.AddSettingPanel(setting.SettingName, App.ANDROID_APN, apnAndroid);
                }
                else if (setting is WiFi802DSettingsAndroid)
                {
                    Android.AndroidWifi802dPanel wifi802D = new Android.AndroidWifi802dPanel();
                    wifi802D.LoadPanel(setting);
                    settinglist.AddSettingPanel(setting.SettingName, App.ANDROID_Wifi802D, wifi802D);
                }
                else if (setting is TimeSyncSettingsAndroid)
                {
                    TimeSyncSettingsAndroid timesync = setting as TimeSyncSettingsAndroid;
                    // A time sync setting with a time zone display name opens the time zone panel;
                    // without one it is shown as an NTP setting.
                    if (timesync.TimeZoneDisplayName != null)
                    {
                        //--Time Zone Setting--
                        Android.AndroidTimeZonePanel panelTimeZone = new Android.AndroidTimeZonePanel();
                        panelTimeZone.LoadPanel(setting);
                        settinglist.AddSettingPanel(setting.SettingName, App.ANDROID_TIME_ZONE, panelTimeZone);
                    }
                    else
                    {
                        //--NTP Setting--
                        Android.AndroidNTPPanel ntp = new Android.AndroidNTPPanel();
                        ntp.LoadPanel(setting);
                        settinglist.AddSettingPanel(setting.SettingName, App.ANDROID_NTP, ntp);
                    }

                }
                else if (setting is FtpSettingsAndroid)
                {
                    Android.AndroidFtpPanel ftp = new Android.AndroidFtpPanel();
                    ftp.LoadPanel(setting);
                    settinglist.AddSettingPanel(setting.SettingName, App.ANDROID_FTP, ftp);
                }
                else if (setting is DateSettingAndroid)
                {
                    //--SET FIXED DATE--
                    Android.AndroidDatePanel setFixedDate = new Android.AndroidDatePanel();
                    setFixedDate.LoadPanel(setting);
                    settinglist.AddSettingPanel(setting.SettingName, App.ANDROID_SET_FIXED_DATE, setFixedDate);
                }
                else if (setting is RadioControlSetting)
                {
                    RadioControlSetting rcSetting = (setting as RadioControlSetting);
                    // These panels are created without LoadPanel, so each starts with its own
                    // defaults and only the setting's name is carried over; radio types not listed
                    // here add no panel.
                    switch (rcSetting.TypeRadio)
                    {
                        case RadioControl.RadioType.GPRS:
                            APNPanel panelGPRS = new APNPanel();
                            settinglist.AddSettingPanel(setting.SettingName, App.APN, panelGPRS);
                            break;
                        case RadioControl.RadioType.WLAN:
                            SummitWirelessPanel panelWLAN = new SummitWirelessPanel();
                            settinglist.AddSettingPanel(setting.SettingName, App.SUMMIT_WIRELESS_RADIO, panelWLAN);
                            break;
                        case RadioControl.RadioType.ZEROCONFIG_WLAN:
                            MSZeroConfigPanel panelZERO = new MSZeroConfigPanel();
                            settinglist.AddSettingPanel(setting.SettingName, App.MS_ZEROCONFIG, panelZERO);
                            break;
                        case RadioControl.RadioType.FUSION_WLAN:
                            FusionWirelessPanel panelFUSION = new FusionWirelessPanel();
                            settinglist.AddSettingPanel(setting.SettingName, App.FUSION, panelFUSION);
                            break;
                        case RadioControl.RadioType.FUNK:
                            IntermecFunkSecurityPanel panelFUNK = new IntermecFunkSecurityPanel();
                            settinglist.AddSettingPanel(setting.SettingName, App.INTERMEC, panelFUNK);
                            break;
                        case RadioControl.RadioType.EWIRELESS:
                            WFCSettingPanel panelEWIERELESS = new WFCSettingPanel();
                            settinglist.AddSettingPanel(setting.SettingName, App.WFC, panelEWIERELESS);
                            break;
                        case RadioControl.RadioType.DSA:
                            DevicescapePanel panelDSA = new DevicescapePanel();
                            settinglist.AddSettingPanel(setting.SettingName, App.DEVICESCAPE, panelDSA);
                            break;
                        case RadioControl.RadioType.DENSO_BHT_WLAN:
                            DensoBHTWLanPanel panelDensoBht = new DensoBHTWLanPanel();
                            settinglist.AddSettingPanel(setting.SettingName, App.DENSO_BHT_WLAN, panelDensoBht);
                            break;
                    }
                }
            }
            // 0 means the profile was read and every recognised setting was turned into a panel.
            return 0;
        }
        /// <summary>
        /// Returns the page to an empty profile. It resets the fields, empties the settings list
        /// panel and the escape characters, and replaces App.ConfigurationProfile with a new
        /// MobiScanConfigProfile. Setting cbPassword back to index 1 also clears both password
        /// boxes through cbPassword_SelectionChanged when the index changes.
        /// </summary>
        private void Clear()
        {
            tbProjectName.Text = "";
            tbVersion.Text = "";
            cbPassword.SelectedIndex = 1;
            pbPassword.Password = "";
            TextBox tbPassword = FindResource("tbPassword") as TextBox;
            tbPassword.Text = "";

            tbComment.Text = "";
            chShowPassword.IsChecked = false;

            ((SettingListPanel)PanelFactory.SettingListPanel).chApplyColdBoot.IsChecked = false;

            SettingListPanel settinglist = PanelFactory.SettingListPanel as SettingListPanel;
            settinglist.ClearSettingPanel();

            GenerateBarcode GenerateBarcodeRef = PanelFactory.GenerateBarcode as GenerateBarcode;
            GenerateBarcodeRef.m_asEscapeCharacters.Clear();

            App.ConfigurationProfile = new MobiScanConfigProfile();
        }
        /// <summary>
        /// True only for text that int.TryParse accepts as a value above 0: "3" passes, while "0",
        /// "-2", "abc", "" and numbers beyond the int range fail. TryParse also accepts surrounding
        /// spaces and a leading sign.
        /// </summary>
        private bool isValidNumber(string data)
        {
            bool bFlag = false;
            if (data != null && data.Trim() != null)
            {
                int iData = -1;
                if (int.TryParse(data, out iData))
                {
                    if (iData > 0)
                        bFlag = true;
                }
            }
            return bFlag;
        }

        /// <summary>
        /// False as soon as the text contains one of / \ : * ? &lt; &gt; |, the set listed in the
        /// error message of btnNext_Click; empty text returns true.
        /// </summary>
        private bool isValidString(string data)
        {
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] == '/' || data[i] == '\\' || data[i] == ':' ||
                    data[i] == '*' || data[i] == '?' || data[i] == '<' ||
                    data[i] == '>' || data[i] == '|')
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Runs the checks in order: syncing the visible password, required fields, invalid
        /// characters, a positive version outside MobiScan mode, then duplicate names in the Full
        /// modes. The first failure shows a message and returns without leaving the page, and any
        /// exception is dropped with the page unchanged.
        /// </summary>
        internal void btnNext_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                //--FIELD VALIDATION BEGIN--
                string profileName = tbProjectName.Text.Trim();
                string profileVersion = tbVersion.Text.Trim();

                // Password Tab
                if (chShowPassword.IsChecked == true)
                {
                    TextBox tbPassword = FindResource("tbPassword") as TextBox;
                    pbPassword.Password = tbPassword.Text;
                    App.ConfigurationProfile.UnencryptedPassword = tbPassword.Text;
                }
                string notEmpty = "";
                // The two Full modes require both name and version, MobiScan requires only the
                // name, and any other mode requires neither here.
                if (App.APP_DISPLAY_MODE == MobiScanConfig.MobiScanApp.MobiScanFull ||
                    App.APP_DISPLAY_MODE == MobiScanConfig.MobiScanApp.MobiScanFullWithMshort)
                {
                    if (profileName.Equals(""))
                        notEmpty = notEmpty + "\n" + Properties.Resources.Main_ProfileName2;

                    if (profileVersion.Equals(""))
                        notEmpty = notEmpty + "\n" + Properties.Resources.Main_Version2;
                }
                else if (App.APP_DISPLAY_MODE == MobiScanConfig.MobiScanApp.MobiScan)
                {
                    if (profileName.Equals(""))
                        notEmpty = notEmpty + "\n" + Properties.Resources.Main_ProfileName2;
                }

                // Index 4 is the only choice that enables password entry, so an empty password is
                // reported only for it. Missing items build up one per line, for example
                // "\nName\nVersion".
                if (pbPassword.Password == "" && cbPassword.SelectedIndex == 4)
                {
                    notEmpty = notEmpty + "\n" + Properties.Resources.Main_Password2;
                }

                if (!notEmpty.Equals(""))
                {
                    MessageBox.Show(Properties.Resources.ErrorMessage_FollowingNoEmpty + "\n" + notEmpty, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                if (!isValidString(profileName))
                {
                    MessageBox.Show(Properties.Resources.ErrorMessage_Invalid_Characters + "\n\\/:*?<>|\n", Properties.Resources.ErrorMessage_Invalid_Input, MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                // Outside MobiScan mode the version must be a whole number above 0, for example
                // "2", not "0" or "1.5".
                if (App.APP_DISPLAY_MODE != MobiScanConfig.MobiScanApp.MobiScan && !isValidNumber(profileVersion))
                {
                    MessageBox.Show(Properties.Resources.ErrorMessage_NumberOnly + "\n", Properties.Resources.ErrorMessage_Invalid_Input, MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                //--FIELD VALIDATION END--



                //--PROFILE NAME VALIDATION BEGIN--
                if (App.APP_DISPLAY_MODE == MobiScanConfig.MobiScanApp.MobiScanFullWithMshort ||
                   App.APP_DISPLAY_MODE == MobiScanConfig.MobiScanApp.MobiScanFull)
                {
                    // Name clashes are checked only for a new profile; in edit mode, or with
                    // bFlag_H, the locked name is expected to match an existing one.
                    if (m_bEditMode == false && App.bFlag_H == false)
                    {
                        if (ExistProfileName(profileName))
                        {
                            MessageBox.Show(Properties.Resources.ErrorMessage_ProjectNameExists + "\n", Properties.Resources.ErrorMessage_Already_Exists, MessageBoxButton.OK, MessageBoxImage.Error);
                            return;
                        }
                        else if (profileName.ToLower().Trim().Equals(Properties.Resources.CreateNewProfile))
                        {
                            MessageBox.Show(Properties.Resources.ErrorMessage_ProjectNameExists + "\n", Properties.Resources.ErrorMessage_Already_Exists, MessageBoxButton.OK, MessageBoxImage.Error);
                            return;
                        }
                    }

                }
                //--PROFILE NAME VALIDATION END--

                //--Open Settings List Panel--
                MainPanel mainpanel = PanelFactory.MainPanel as MainPanel;
                // The settings list replaces this page in the main content area and is then
                // refreshed through UpdateSettingsList.
                mainpanel.MainContentControl1.Content = PanelFactory.SettingListPanel;
                SettingListPanel panel = PanelFactory.SettingListPanel as SettingListPanel;
                panel.UpdateSettingsList();
            }
            catch { }

        }
        private void pbPassword_TextChanged(object sender, RoutedEventArgs e)
        {
            // An empty password box is shaded red and gets a red border; any text returns it to
            // the normal look.
            if (((PasswordBox)sender).Password.Length != 0)
            {
                ((PasswordBox)sender).Background = Brushes.Transparent;
                ((PasswordBox)sender).BorderBrush = Brushes.AliceBlue;
            }
            else
            {
                ((PasswordBox)sender).Background = Brushes.MistyRose;
                ((PasswordBox)sender).BorderBrush = Brushes.IndianRed;
            }
        }
        private void cbPassword_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Index 4 turns on password entry and marks the empty box red. Any other choice
                // disables both password grids and empties both boxes, so switching away discards
                // an entered password.
                if (cbPassword.SelectedIndex == 4)
                {
                    gridPassword.IsEnabled = true;
                    gridShowPassword.IsEnabled = true;
                    pbPassword.Background = Brushes.MistyRose;
                    pbPassword.BorderBrush = Brushes.IndianRed;
                }
                else
                {
                    gridPassword.IsEnabled = false;
                    gridShowPassword.IsEnabled = false;
                    pbPassword.Password = "";
                    pbPassword.Background = Brushes.WhiteSmoke;
                    pbPassword.BorderBrush = Brushes.LightGray;
                    TextBox tbPassword = FindResource("tbPassword") as TextBox;
                    tbPassword.Text = "";
                }
            }
            catch { }
        }
        /// <summary>
        /// Any exception from Clear is dropped, so a partial reset can remain.
        /// </summary>
        private void btnClear_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Clear();
            }
            catch { }
        }
        /// <summary>
        /// Reads IsChecked, so it handles both checking and unchecking by swapping the box at
        /// gridPassword child index 1. Text is copied into the box being shown first, so edits
        /// carry over in both directions. This relies on the box currently shown being child 1.
        /// </summary>
        private void chShowPassword_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                TextBox tbPassword = FindResource("tbPassword") as TextBox;
                if ((bool)((CheckBox)sender).IsChecked)
                {
                    tbPassword.Text = pbPassword.Password;
                    gridPassword.Children.RemoveAt(1);
                    gridPassword.Children.Add(tbPassword);
                }
                else
                {
                    pbPassword.Password = tbPassword.Text;
                    gridPassword.Children.RemoveAt(1);
                    gridPassword.Children.Add(pbPassword);
                }  
            }
            catch { }
        }
        /// <summary>
        /// Writes strVersion back to the box and the profile in edit mode, or in
        /// MobiScanFullWithMshort mode without bFlag_H. This undoes the fixed "1" the constructor
        /// showed in the box.
        /// </summary>
        internal void AssignVersion()
        {
            if (m_bEditMode ||
                (App.APP_DISPLAY_MODE == MobiScanConfig.MobiScanApp.MobiScanFullWithMshort && App.bFlag_H == false))
            {
                tbVersion.Text = strVersion;
                App.ConfigurationProfile.Version = strVersion;
            }
        }
       
        internal void ProfileNameCopy()
        {
            // In MobiScanFullWithMshort mode, for a new profile and without bFlag_H, the current
            // name is replaced in both the box and the profile by an unused copy name.
            if (m_bEditMode == false && App.APP_DISPLAY_MODE == MobiScanConfig.MobiScanApp.MobiScanFullWithMshort && App.bFlag_H == false)
            {
                tbProjectName.Text = UnusedProfileName();
                App.ConfigurationProfile.ConfigName = tbProjectName.Text;
            }
        }
        /// <summary>
        /// Appends " - Copy" and then counts up from 2 until the name is unused. For "Site" with
        /// "Site - Copy" and "Site - Copy (2)" already present, it tries "Site - Copy", then "Site
        /// - Copy (2)", then returns "Site - Copy (3)".
        /// </summary>
        internal string UnusedProfileName()
        {
            string sNewProfileName = tbProjectName.Text;
            sNewProfileName = sNewProfileName + " - Copy";
            int iCopyNumber = 2;
            string sTempProfileName = sNewProfileName;
            while (ExistProfileName(sTempProfileName))
            {
                sTempProfileName = sNewProfileName + " (" + iCopyNumber + ")";
                ++iCopyNumber;
            }
            return sTempProfileName;
        }
        /// <summary>
        /// Linear scan that lowercases and trims both sides, so " site " matches "Site"; an empty
        /// list always gives false.
        /// </summary>
        internal bool ExistProfileName(string sProfileName)
        {
            for (int i = 0; i < sProjectNames.Count; i++)
            {
                if (sProjectNames[i].ToLower().Trim().Equals(sProfileName.ToLower().Trim()))
                {
                    return true;
                }
            }
            return false;
        }
        private void tbProjectName_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Only MobiScan mode reacts: it shades an empty name red and mirrors the name into
                // the window title.
                if (App.APP_DISPLAY_MODE != MobiScanConfig.MobiScanApp.MobiScanFull)
                {
                    if (App.APP_DISPLAY_MODE == MobiScanConfig.MobiScanApp.MobiScan)
                    {
                        if (((TextBox)sender).Text.Length != 0)
                        {
                            ((TextBox)sender).Background = Brushes.Transparent;
                            ((TextBox)sender).BorderBrush = Brushes.AliceBlue;
                        }
                        else
                        {
                            ((TextBox)sender).Background = Brushes.MistyRose;
                            ((TextBox)sender).BorderBrush = Brushes.IndianRed;
                        }
                        // show title with profile name
                        HwndSource source = (HwndSource)PresentationSource.FromVisual(sender as TextBox);
                        // Before the box is shown in a window, FromVisual returns null, so this
                        // step throws and the catch below skips the title update.
                        Window window = (Window)source.RootVisual;
                        // If profile name entered, show profile name in title
                        if (tbProjectName.Text != "")
                            window.Title = Properties.Resources.MobiScan + " - " + tbProjectName.Text;
                        else
                            window.Title = Properties.Resources.MobiScan;
                    }
                }
            }
            catch { }
        }
    }
}
