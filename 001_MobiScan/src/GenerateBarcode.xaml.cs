/*
 * Builds the barcode-generation page. The constructor loads saved preferences from the current
 * user's registry, rewrites missing or out-of-range entries with defaults, and copies each value
 * into a TextBlock resource of this control. It also adjusts the button row to the application
 * display mode. CreateNewPrintStackPanel starts each fixed-size print page and keeps the page
 * count, running height and navigation buttons in step. ApplyMobiControlSettings and
 * ApplyZeroConfig look up one entry of the shared settings list by index, build a settings object
 * from that entry's panel, append label/value rows to the supplied StackPanel and hand the object
 * back through the ref mobiScanSetting argument.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Dratavo.MobiControlStage.Service;
using System.Windows.Input;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Contracts.Data.ZeroConfig;
using MobiScan.Properties;
using System.Globalization;

namespace MobiScan
{
    /// <summary>
    /// Interaction logic for GenerateBarcode.xaml
    /// </summary>
    public partial class GenerateBarcode : UserControl
    {
        #region constructor
        /// <summary>
        /// Runs once per instance. The registry handling below must finish before the display-mode
        /// block, and the symbology TextBlock must be set before the length step reads it back.
        /// </summary>
        internal GenerateBarcode()
        {
            InitializeComponent();

            // The main page is read only for its platform combo box, which decides both the
            // symbology shown and whether the saved barcode length is overwritten.
            MainPage mainPage = PanelFactory.MainPage as MainPage;
            // This registers a class handler, so Window_KeyDown receives KeyDown raised on any
            // UserControl, not just on this instance.
            EventManager.RegisterClassHandler(typeof(UserControl), KeyDownEvent, new KeyEventHandler(Window_KeyDown));
            // OpenSubKey without a writable flag returns a read-only handle. Each reset branch
            // below therefore closes it and reopens the key through CreateSubKey, which returns a
            // writable handle, before calling SetValue.
            RegistryKey regKey = Registry.CurrentUser.OpenSubKey("Software\\DRATAVO\\MobiScan");
            // On first run the key is created and seeded, and the TextBlock resources keep their
            // XAML values. BarcodeSymbology and BarcodeLength are not seeded here; the null checks
            // in the else branch write them on the next construction.
            if (null == regKey)
            {
                regKey = Registry.CurrentUser.CreateSubKey("Software\\DRATAVO\\MobiScan");
                regKey.SetValue("Background", "1");
                regKey.SetValue("ProjectInfo", "1");
                regKey.SetValue("MobiControlSetting", "");
                regKey.SetValue("AdditionalSettings", "");
                regKey.SetValue("BarcodeSpacing", "40");
            }
            else
            {
                string strValue;

                //Project Info
                strValue = (string)regKey.GetValue("ProjectInfo");
                // ProjectInfo accepts only "" or "1". A missing value or any other string, such as
                // "yes", is rewritten as "1".
                if (null == strValue || ("" != strValue && "1" != strValue))
                {
                    //reset to default
                    regKey.Close();
                    // The old handle is closed first, so regKey always refers to exactly one open
                    // key. The later reads then use this writable handle.
                    regKey = Registry.CurrentUser.CreateSubKey("Software\\DRATAVO\\MobiScan");
                    regKey.SetValue("ProjectInfo", "1");
                    strValue = "1";
                }
                (this.FindResource("tblockProjectInfo") as TextBlock).Text = strValue;

                //Mobicontrol setting
                strValue = (string)regKey.GetValue("MobiControlSetting");
                // MobiControlSetting follows the same "" or "1" rule, but its default is the empty
                // string rather than "1".
                if (null == strValue || ("" != strValue && "1" != strValue))
                {
                    //reset to default
                    regKey.Close();
                    regKey = Registry.CurrentUser.CreateSubKey("Software\\DRATAVO\\MobiScan");
                    regKey.SetValue("MobiControlSetting", "");
                    strValue = "";
                }
                (this.FindResource("tblockMobiControlSetting") as TextBlock).Text = strValue;

                //Additional Settings
                strValue = (string)regKey.GetValue("AdditionalSettings");
                // AdditionalSettings follows the same rule as MobiControlSetting, also defaulting
                // to "".
                if (null == strValue || ("" != strValue && "1" != strValue))
                {
                    //reset to default
                    regKey.Close();
                    regKey = Registry.CurrentUser.CreateSubKey("Software\\DRATAVO\\MobiScan");
                    regKey.SetValue("AdditionalSettings", "");
                    strValue = "";
                }
                (this.FindResource("tblockAdditionalSettings") as TextBlock).Text = strValue;

                //Barcode
                strValue = "1";
                (this.FindResource("tblockBarcode") as TextBlock).Text = strValue;

                //Barcode Symbology
                strValue = (string)regKey.GetValue("BarcodeSymbology");
                // The symbology value is checked only for presence. Any stored string is accepted
                // as-is, and "0" is written only when the value is missing.
                if (null == strValue)
                {
                    //reset to default
                    regKey.Close();
                    regKey = Registry.CurrentUser.CreateSubKey("Software\\DRATAVO\\MobiScan");
                    regKey.SetValue("BarcodeSymbology", "0");
                    strValue = "0";
                }
                // The combo box index is compared with the Android member of AIR_PLATFORM_TYPE. On
                // Android the displayed symbology is forced, but the saved registry value is left
                // unchanged.
                if(mainPage.cbPlatformType.SelectedIndex != (int)AIR_PLATFORM_TYPE.ANDROID)
                {
                    (this.FindResource("tblockBarcodeSymbology") as TextBlock).Text = strValue;
                }
                else
                {
                    //QR Code only
                    (this.FindResource("tblockBarcodeSymbology") as TextBlock).Text = "2";
                }

                //Barcode Spacing
                strValue = (string)regKey.GetValue("BarcodeSpacing");
                // A missing spacing is stored as "40". A present value is parsed and range-checked
                // in the else branch.
                if (null == strValue)
                {
                    //reset to default
                    regKey.Close();
                    regKey = Registry.CurrentUser.CreateSubKey("Software\\DRATAVO\\MobiScan");
                    regKey.SetValue("BarcodeSpacing", "40");
                    strValue = "40";
                }
                else
                {
                    // The saved spacing is converted to an int so it can be compared with the
                    // allowed range.
                    int SpacingValue = Utility.StringAsInt(strValue);
                    // The allowed range is 40 to 100 inclusive. For example, "30" or "120" is
                    // reset to "40", while "100" is kept.
                    if(SpacingValue < 40 ||SpacingValue >100)
                    {
                        //reset to default
                        regKey.Close();
                        regKey = Registry.CurrentUser.CreateSubKey("Software\\DRATAVO\\MobiScan");
                        regKey.SetValue("BarcodeSpacing", "40");
                        strValue = "40";
                    }

                }
                (this.FindResource("tblockBarcodeSpacing") as TextBlock).Text = strValue;

                //Barcode Length
                strValue = (string)regKey.GetValue("BarcodeLength");
                // The length is reset when it is missing, and also on every construction while
                // Android is selected. Because the symbology shown on Android is always "2",
                // Android always ends up storing and showing 300.
                if ((null == strValue) || ((int)AIR_PLATFORM_TYPE.ANDROID == mainPage.cbPlatformType.SelectedIndex))
                {
                    //reset to default
                    regKey.Close();
                    // The default length depends on the symbology text set just above: "1" gives
                    // 120, "2" gives 300, and any other value gives 30. For example, a saved
                    // symbology of "0" with no stored length yields 30.
                    regKey = Registry.CurrentUser.CreateSubKey("Software\\DRATAVO\\MobiScan");
                    //if barcode symbology is 1D barcode
                    if ("1" == (this.FindResource("tblockBarcodeSymbology") as TextBlock).Text)
                    {
                        regKey.SetValue("BarcodeLength", "" + 120);
                        strValue = "" + 120;
                    }
                    //if barcode symbology is QRCode
                    else if ("2" == (this.FindResource("tblockBarcodeSymbology") as TextBlock).Text)
                    {
                        regKey.SetValue("BarcodeLength", "" + 300);
                        strValue = "" + 300;
                    }
                    //if barcode symbology is 2D barcode
                    else
                    {
                        regKey.SetValue("BarcodeLength", "" + 30);
                        strValue = "" + 30;
                        regKey.Close();
                    }
                }
                (this.FindResource("tblockBarcodeLength") as TextBlock).Text = strValue;                              
            }

            // Closes whichever handle is current: the key created on first run, or the last one
            // reopened by a reset branch.
            if (null != regKey)
            {
                regKey.Close();
            }

            // A non-zero display mode collapses the top and bottom borders, clears the back
            // button's content and removes Save. Mode 0 removes Export instead, so exactly one of
            // the two buttons stays in the stack panel.
            if(App.APP_DISPLAY_MODE != 0)
            {
                TopBorder.Height = 0;
                TopBorder.Margin = new System.Windows.Thickness(0, 0, 0, 0);
                BorderBottom.Height = 0;
                BorderBottom.Margin = new System.Windows.Thickness(0, 0, 0, 0);
                btnMyBack.Content = null;
                //replace save button to "Open Folder"
                buttonStackPanel.Children.Remove(btnSave);
            }
            else
            {
                buttonStackPanel.Children.Remove(btnExport);
            }

            // A panel's Background is transparent when unset, so white is set explicitly for the
            // print layout area.
            PrintLayoutTransformStackPanel.Background = Brushes.White;


        }
        #endregion
        #region private funcs

        /// <summary>
        /// Starts a new print page of 760 by 1020 device-independent units and appends it to
        /// m_PrintStackPanels. The total-pages text is refreshed from the list count, so it always
        /// matches the list. The running height is reset because height accounting starts over on
        /// each page. The navigation buttons are refreshed only after the page is added, so they
        /// see the new count.
        /// </summary>
        private StackPanel CreateNewPrintStackPanel()
        {
            StackPanel backingStore = new StackPanel();

            backingStore.Width = 760;
            backingStore.Height = 1020;
             backingStore.VerticalAlignment = VerticalAlignment.Bottom;

            m_PrintStackPanels.Add(backingStore);

            tBlockTotalPages.Text = m_PrintStackPanels.Count.ToString();

            m_iTotalHeight = 0;

            UpdatePreviousNextButtons();

            return backingStore;
        }
        #endregion

        private TotalPage m_TotalPages = new TotalPage();
        private string m_strBarcodeText = "";
        internal string dataToSave;
        internal System.Collections.Generic.List<string> m_asEscapeCharacters = new System.Collections.Generic.List<string>();
        private string m_rawDataHeader = "";
        internal string m_sData = "";
        /// <summary>
        /// Holds the print pages in creation order. Its Count is the total shown in
        /// tBlockTotalPages, and CreateNewPrintStackPanel is what grows it.
        /// </summary>
        internal List<System.Windows.Controls.StackPanel> m_PrintStackPanels = new List<System.Windows.Controls.StackPanel>();

        int ACTION_RADIO_ON = 1;
        int ACTION_RADIO_OFF = 2;
        int ACTION_OPTION = 3;
        int ACTION_LOCK = 4;

        private int MSVERSION = 0;
        /// <summary>
        /// Running height of the content on the current print page. It returns to 0 whenever
        /// CreateNewPrintStackPanel starts a page.
        /// </summary>
        private int m_iTotalHeight = 0;
        private int m_nLanuageCode = 0;
        private int iCommandNum;
        
        private bool ExistMobiAssist()
        {
            return false;
        }

        /// <summary>
        /// Reads the settings-list entry at index. A connection panel produces a header plus one
        /// row per field in doc; any other entry produces defaults only, with no rows. The result
        /// and its user-define flags are returned through mobiScanSetting.
        /// </summary>
        internal void ApplyMobiControlSettings(
            int index, ref StackPanel doc, ref string strMobiControlBarcode, ref MobiScanSetting mobiScanSetting)
        {
            SettingListPanel listPanel = PanelFactory.SettingListPanel as SettingListPanel;
            SettingsList settings = listPanel.SettingsList;

            // An empty slot leaves both doc and mobiScanSetting exactly as the caller passed them.
            if (null == settings[index])
            {
                return;
            }
            //##############################################################################
            //this is a template setting, no StackPanel
            //##############################################################################
            MobiControlConnectionPanel panel =
             settings[index].Panel as MobiControlConnectionPanel;
            // The entry has no connection panel, so every field takes a fixed value rather than
            // control input. Only the names come from the entry itself, and nothing is added to
            // doc.
            if (null == panel)
            {
                MobiControlSetting mobiControlsetting = new MobiControlSetting();
                mobiControlsetting.SettingName = settings[index].Name;
                mobiControlsetting.OtherSettingName = settings[index].Name;

                mobiControlsetting.Rebranding = Utility.StringAsInt(MobiScan.Properties.Resources.MobiControl_Rebranding);
                mobiControlsetting.DeviceName = "";
                mobiControlsetting.SiteName = "";
                mobiControlsetting.ServerAddress = "";
                mobiControlsetting.StableStorage = "";
                mobiControlsetting.DeviceClass = "";
                mobiControlsetting.NameType = 2;
                mobiControlsetting.Method = 59;
                mobiControlsetting.AgentId = -1;

                mobiControlsetting.DeviceIdType = 8;
                mobiControlsetting.AgentName = "";
                mobiControlsetting.RetryDelay = 0;
                mobiControlsetting.Broadcast = false;

                MobiControlSetting mobiSetting = mobiControlsetting;
                MobiControlSettingUserDefines settingUserDefines 
                    = new MobiControlSettingUserDefines();

                // The MobiControlSetting is handed back through the MobiScanSetting ref, with an
                // empty user-defines object attached.
                mobiScanSetting = mobiSetting;
                mobiScanSetting.SettingUserDefines = settingUserDefines;
                return;
            }

            // Text boxes supply the basic fields. The advanced fields come from TextBlock
            // resources on the panel: when the text is empty they fall back to the resource
            // Rebranding value, DeviceIdType 8, empty AgentName and RetryDelay 0. Broadcast is
            // true only when its text is exactly "1".
            MobiControlSetting retValue = new MobiControlSetting
                                            {
                                                SettingName = settings[index].Name,
                                                OtherSettingName = settings[index].Name,

                //Rebranding
                                                Rebranding = (null == panel.FindResource("tblockRebranding") as TextBlock)
                              ? Utility.StringAsInt(MobiScan.Properties.Resources.MobiControl_Rebranding)
                              : string.IsNullOrEmpty((panel.FindResource("tblockRebranding") as TextBlock).Text)
                                ? Utility.StringAsInt(MobiScan.Properties.Resources.MobiControl_Rebranding) 
                                : Utility.StringAsInt((panel.FindResource("tblockRebranding") as TextBlock).Text),

                                                DeviceName = panel.tbDeviceName.Text,
                                                SiteName = panel.tbSiteName.Text,
                                                ServerAddress = panel.tbServerAddress.Text,
                                                StableStorage = panel.tbStableStorage.Text,
                                                DeviceClass = panel.tbDeviceClass.Text,

                                                NameType = Utility.StringAsInt(panel.tbNameType.Text),

                                                Method = Utility.StringAsInt(panel.tbMethod.Text),

                                                AgentId = Utility.StringAsInt(panel.tbAgentID.Text),

                //DeviceIDType
                                                DeviceIdType = (null == panel.FindResource("tblockDeviceIDType") as TextBlock)  
                                                ? 8
                                                : string.IsNullOrEmpty((panel.FindResource("tblockDeviceIDType") as TextBlock).Text)
                                                     ? 8
                                                     : Utility.StringAsInt((panel.FindResource("tblockDeviceIDType") as TextBlock).Text),

                //AgentName
                                                AgentName = (null == panel.FindResource("tblockAgentName") as TextBlock) ? ""
                                                : string.IsNullOrEmpty((panel.FindResource("tblockAgentName") as TextBlock).Text) ? ""
                                                : (panel.FindResource("tblockAgentName") as TextBlock).Text,

                //RetryDelay
                                                RetryDelay = (null == panel.FindResource("tblockRetryDelay") as TextBlock)  
                                                ? 0
                                                : string.IsNullOrEmpty((panel.FindResource("tblockRetryDelay") as TextBlock).Text) 
                                                     ? 0
                                                     : Utility.StringAsInt((panel.FindResource("tblockRetryDelay") as TextBlock).Text),

                //Broadcast 
                                                Broadcast = (null != panel.FindResource("tblockBroadcast") as TextBlock)
                                                && (!string.IsNullOrEmpty((panel.FindResource("tblockBroadcast") as TextBlock).Text))
                                                && ("1" == (panel.FindResource("tblockBroadcast") as TextBlock).Text) 
                                            };

            // DeviceNameUserDefine is true when its box is checked, or when the device name is
            // empty and the name-type text is not "1". For example, an empty name with name type
            // "2" counts as user-defined even when the box is unchecked.
            MobiControlSettingUserDefines mobiControlUserDefines
                = new MobiControlSettingUserDefines
                                                {
                                                    DeviceNameUserDefine = (string.IsNullOrEmpty(panel.tbDeviceName.Text) && ("1" != panel.tbNameType.Text))
                                                                           || panel.chDeviceName.IsChecked.Value,
                                                    SiteNameUserDefine = panel.chSiteName.IsChecked.Value,
                                                    ServerAddressUserDefine = panel.chServerAddress.IsChecked.Value,
                                                    StableStorageUserDefine = panel.chStableStorage.IsChecked.Value
                                                };

            // Writes the section header first, so the rows below appear under it in doc.
            AddMobiTextBlock(MobiScan.Properties.Resources.SETTINGS_MOBICONTROL_SETTINGS, ref doc);

            string strText = retValue.DeviceName;
            // The user-defined suffix takes precedence. The device-ID suffix can only appear when
            // the name is empty, NameType is 1 and the box is unchecked, because in that case the
            // flag's first clause is false.
            if (mobiControlUserDefines.DeviceNameUserDefine)
            {
                strText = strText + " ("
                    + MobiScan.Properties.Resources.UserDefined + ")";
            }
            else if(String.IsNullOrEmpty(retValue.DeviceName) && (1 == retValue.NameType))
            {
                strText = strText + " (" + MobiScan.Properties.Resources.UseDevID + ")";
            }
            AddMobiFullPrintOutTextBlock(MobiScan.Properties.Resources.MobiControl_DeviceName2, strText, ref doc);

            strText = retValue.SiteName;
            if (mobiControlUserDefines.SiteNameUserDefine)
            {
                strText = strText + " ("
                    + MobiScan.Properties.Resources.UserDefined + ")";
            }
            AddMobiFullPrintOutTextBlock(MobiScan.Properties.Resources.MobiControl_SiteName2, strText, ref doc);

            strText = retValue.ServerAddress;
            if (mobiControlUserDefines.ServerAddressUserDefine)
            {
                strText = strText + " ("
                    + MobiScan.Properties.Resources.UserDefined + ")";
            }
            AddMobiFullPrintOutTextBlock(MobiScan.Properties.Resources.MobiControl_ServerAddress2, strText, ref doc);

            strText = retValue.StableStorage;
            if (mobiControlUserDefines.StableStorageUserDefine)
            {
                strText = strText + " ("
                    + MobiScan.Properties.Resources.UserDefined + ")";
            }
            AddMobiFullPrintOutTextBlock(MobiScan.Properties.Resources.MobiControl_StableStorage2, strText, ref doc);

            strText = retValue.DeviceClass;
            AddMobiFullPrintOutTextBlock(MobiScan.Properties.Resources.MobiControl_DeviceClass2, strText, ref doc);

            // Numbers are formatted with the invariant culture, so the printed digits do not
            // depend on the user's regional settings.
            strText = retValue.NameType.ToString(CultureInfo.InvariantCulture);
            AddMobiFullPrintOutTextBlock(MobiScan.Properties.Resources.MobiControl_NameType2, strText, ref doc);

            strText = retValue.Method.ToString(CultureInfo.InvariantCulture);
            AddMobiFullPrintOutTextBlock(MobiScan.Properties.Resources.MobiControl_Method2, strText, ref doc);

            strText = retValue.AgentId.ToString(CultureInfo.InvariantCulture);
            AddMobiFullPrintOutTextBlock(MobiScan.Properties.Resources.MobiControl_AgentID2, strText, ref doc);

            //Advanced
            strText = retValue.DeviceIdType.ToString(CultureInfo.InvariantCulture);
            AddMobiFullPrintOutTextBlock(MobiScan.Properties.Resources.MobiControl_Advanced_DeviceID2, strText, ref doc);

            // The agent name row is printed only when a name is present. Every other row in this
            // method is always printed.
            if (!string.IsNullOrEmpty(retValue.AgentName))
            {
                strText = retValue.AgentName;
                AddMobiFullPrintOutTextBlock(MobiScan.Properties.Resources.MobiControl_Advanced_AgentName2, strText, ref doc);
            }

            strText = retValue.RetryDelay.ToString(CultureInfo.InvariantCulture);
            AddMobiFullPrintOutTextBlock(MobiScan.Properties.Resources.MobiControl_Advanced_RetryDelay2, strText, ref doc);

            strText = retValue.Broadcast
                ? MobiScan.Properties.Resources.Yes
                : MobiScan.Properties.Resources.No;
            AddMobiFullPrintOutTextBlock(MobiScan.Properties.Resources.MobiControl_Advanced_Broadcast, strText, ref doc);

            // The filled setting replaces the caller's object, and the user-define flags computed
            // above are attached to it.
            mobiScanSetting = retValue;
            mobiScanSetting.SettingUserDefines = mobiControlUserDefines;
        }

        /// <summary>
        /// Appends the entry's type line to doc first. If ApplyRadioControl returns true, the
        /// method ends there; otherwise it builds a wireless profile from the entry's panel, prints
        /// its fields and returns the profile through mobiScanSetting.
        /// </summary>
        internal void ApplyZeroConfig(int i, ref StackPanel doc, ref string strMobiControlBarcode, ref MobiScanSetting mobiScanSetting)
        {
            string strText = "";

            //type
            SettingListPanel listPanel = PanelFactory.SettingListPanel as SettingListPanel;
            SettingsList settings = listPanel.SettingsList;
            string strType = settings[i].Type;
            AddTextBlock(strType, ref doc);
            if (ApplyRadioControl(settings[i].Name, "ZERO_CONFIG", WIRELESS_RADIO_TYPE.WZC, ref doc, ref strMobiControlBarcode, ref mobiScanSetting))
            {
                return;
            }

            // The four dictionaries below map combo box items to enum values and enum values back
            // to the items' display text. A selected item that is not one of the mapped items
            // makes the dictionary indexer throw KeyNotFoundException.
            MSZeroConfigPanel panel = settings[i].Panel as MSZeroConfigPanel;
            //Authentication
            IDictionary<ComboBoxItem, WzcAuth> authenticationDictionary = new Dictionary<ComboBoxItem, WzcAuth>
                                                                              {
                                                                                  { panel.CBI_AUTHENTICATION_OPEN, WzcAuth.Open },
                                                                                  { panel.CBI_AUTHENTICATION_SHARED, WzcAuth.Shared },
                                                                                  { panel.CBI_AUTHENTICATION_WPA, WzcAuth.WPA },
                                                                                  { panel.CBI_AUTHENTICATION_WPA2, WzcAuth.WPA2 },
                                                                                  { panel.CBI_AUTHENTICATION_WPA_PSK, WzcAuth.WPA_PSK },
                                                                                  { panel.CBI_AUTHENTICATION_WPA2_PSK, WzcAuth.WPA2_PSK },
                                                                                  { panel.CBI_AUTHENTICATION_WPA_NONE, WzcAuth.WPA_NONE }
                                                                              };

            //Encryption
            IDictionary<ComboBoxItem, WzcEncrypt> encryptionDictionary = new Dictionary<ComboBoxItem, WzcEncrypt>
                                                                             {
                                                                                 { panel.CBI_ENCRYPTION_DISABLED, WzcEncrypt.DISABLED },
                                                                                 { panel.CBI_ENCRYPTION_WEP,WzcEncrypt.WEP  },
                                                                                 { panel.CBI_ENCRYPTION_TKIP, WzcEncrypt.TKIP },
                                                                                 { panel.CBI_ENCRYPTION_AES, WzcEncrypt.AES }
                                                                             };

            IDictionary<WzcAuth, string> authenticationName = new Dictionary<WzcAuth, string>
                                                                              {
                                                                                { WzcAuth.Open, panel.CBI_AUTHENTICATION_OPEN.Content.ToString() },
                                                                                { WzcAuth.Shared, panel.CBI_AUTHENTICATION_SHARED.Content.ToString() },
                                                                                { WzcAuth.WPA, panel.CBI_AUTHENTICATION_WPA.Content.ToString() },
                                                                                { WzcAuth.WPA2, panel.CBI_AUTHENTICATION_WPA2.Content.ToString() },
                                                                                { WzcAuth.WPA_PSK, panel.CBI_AUTHENTICATION_WPA_PSK.Content.ToString() },
                                                                                { WzcAuth.WPA2_PSK, panel.CBI_AUTHENTICATION_WPA2_PSK.Content.ToString() },
                                                                                { WzcAuth.WPA_NONE, panel.CBI_AUTHENTICATION_WPA_NONE.Content.ToString() }
                                                                              };

            IDictionary<WzcEncrypt, string> encryptionName = new Dictionary<WzcEncrypt, string>
                                                                 {
                                                                     {WzcEncrypt.DISABLED, panel.CBI_ENCRYPTION_DISABLED.Content.ToString()},
                                                                     {WzcEncrypt.WEP, panel.CBI_ENCRYPTION_WEP.Content.ToString()},
                                                                     {WzcEncrypt.TKIP, panel.CBI_ENCRYPTION_TKIP.Content.ToString()},
                                                                     {WzcEncrypt.AES, panel.CBI_ENCRYPTION_AES.Content.ToString()}
                                                                 };

            // Check boxes are stored as 1 or 0. KeyIndex is the zero-based combo box index.
            // EapType takes the combo box index only while that box is enabled, and otherwise is
            // cast from 0.
            ZeroConfigProfile retValue = new ZeroConfigProfile
                                             {
                                                SettingName = settings[i].Name,
                                                WiFiProfileName = settings[i].Name,
                                                NetworkName = panel.tbNetworkName.Text,
                                                AdHoc = panel.cbAdHoc.IsChecked.Value ? 1 : 0,
                                                Ieee8021X = panel.cbIEEE802_1x.IsChecked.Value ? 1 : 0,
                                                Authentication = authenticationDictionary[(ComboBoxItem)panel.cbEncryption.SelectedItem],
                                                AutoKey = (panel.cbAutoKey.IsChecked.Value ? 1 : 0),
                                                Encryption = encryptionDictionary[(ComboBoxItem)panel.cbAuthentication.SelectedItem],
                                                KeyIndex = panel.cbKeyIndex.SelectedIndex,
                                                NetworkKey = panel.pbNetworkKey.Password,
                                                EapType = (WzcEap)(panel.cbEAPTYPE.IsEnabled ? panel.cbEAPTYPE.SelectedIndex : 0),
                                                WaitForConnection = panel.chWait.IsChecked.Value ? 1 : 0,
                                                EnableRadio = panel.chEnableRadio.IsChecked.Value ? 1 : 0
                                            };

            // Only the network name and network key can be marked user-defined for this profile.
            ZeroConfigUserDefines zeroConfigUserDefines = new ZeroConfigUserDefines
                                                              {
                                                                    NetworkNameUserDefine = panel.chNetworkName.IsChecked.Value,
                                                                    NetworkKeyUserDefine = panel.chNetworkKey.IsChecked.Value
                                                              };

            strText = retValue.NetworkName;
            if (zeroConfigUserDefines.NetworkNameUserDefine)
            {
                strText = strText + " ("
                    + MobiScan.Properties.Resources.UserDefined + ")";
            }
            AddFullPrintOutTextBlock(MobiScan.Properties.Resources.ZeroConfig_NetworkName2, strText, ref doc);

            strText = (1 == retValue.AdHoc) ? MobiScan.Properties.Resources.Yes : MobiScan.Properties.Resources.No;
            AddFullPrintOutTextBlock(MobiScan.Properties.Resources.ZeroConfig_AdHoc, strText, ref doc);

            strText = (1 == retValue.Ieee8021X) ? MobiScan.Properties.Resources.Yes : MobiScan.Properties.Resources.No;
            AddFullPrintOutTextBlock(MobiScan.Properties.Resources.ZeroConfig_IEEE802_1x2, strText, ref doc);

            // The printed names come from the panel's own item content, so the printout uses the
            // same wording the user saw in the combo boxes.
            strText = encryptionName[retValue.Encryption];
            AddFullPrintOutTextBlock(MobiScan.Properties.Resources.ZeroConfig_Encryption, strText, ref doc);

            strText = authenticationName[retValue.Authentication];
            AddFullPrintOutTextBlock(MobiScan.Properties.Resources.ZeroConfig_Authentication2, strText, ref doc);

            // SetDisplayPassword fills strText from the key. The user-defined suffix is appended
            // next, but when AutoKey is 1 the auto-key text replaces the whole string. For
            // example, an auto key marked user-defined prints only the auto-key text.
            SetDisplayPassword(retValue.NetworkKey, ref strText);
            if (zeroConfigUserDefines.NetworkKeyUserDefine)
            {
                strText = strText + " ("
                    + MobiScan.Properties.Resources.UserDefined + ")";
            }
            if (1 == retValue.AutoKey)
            {
                strText = MobiScan.Properties.Resources.GenerateBarcode_AutoKey;
            }
            AddFullPrintOutTextBlock(MobiScan.Properties.Resources.ZeroConfig_NetworkKey2, strText, ref doc);

            // The key index row is printed only for Shared authentication with a manually entered
            // key.
            if (WzcAuth.Shared == retValue.Authentication && 0 == retValue.AutoKey)
            {
                strText = retValue.KeyIndex.ToString(CultureInfo.InvariantCulture);
                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.ZeroConfig_KeyIndex2, strText, ref doc);
            }

            // Enum ToString gives the member name, or the number when the value matches no defined
            // member.
            strText = retValue.EapType.ToString();
            AddFullPrintOutTextBlock(MobiScan.Properties.Resources.ZeroConfig_EAP2, strText, ref doc);

            strText = (1 == retValue.EnableRadio) ? MobiScan.Properties.Resources.Yes : MobiScan.Properties.Resources.No;
            AddFullPrintOutTextBlock(MobiScan.Properties.Resources.EnableRadioAfterConfig, strText, ref doc);

            // The profile replaces the caller's setting, and its user-define flags are attached to
            // it.
            mobiScanSetting = retValue;
            mobiScanSetting.SettingUserDefines = zeroConfigUserDefines;
        }
    }
}
