/*
 * Lets the user edit MobiControl connection settings, either by loading them from a setting
 * object, by importing an INI file, or by copying them from another panel. LoadPanel, Import and
 * Copy all write into the same text boxes, check boxes and TextBlock resources looked up with
 * FindResource. LoadPanel and Copy fill in fixed defaults for some empty fields afterwards. Import
 * starts by calling ClearSettings, which is LoadPanel(null), so any field the file does not set
 * keeps those defaults. btnDone_Click then checks the edited values and reports every missing
 * field in one message box.
 */
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Win32;
using System.IO;

namespace MobiScan
{
    /// <summary>
    /// MobiControl setting UI
    /// </summary>
    public partial class MobiControlConnectionPanel : UserControl
    {
        #region Field Members

        /// <summary>
        /// Collects the two deploy server values while Import reads the file, so that they can be
        /// joined into one server address after the whole file has been read.
        /// </summary>
        private String mDeploySvr1 = "";
        private String mDeploySvr2 = "";

        #endregion

        #region Constructor

        /// <summary>
        /// initialize component
        /// </summary>
        internal MobiControlConnectionPanel()
        {
            // Builds the XAML-defined controls and resources, which every other method here reads
            // or writes.
            InitializeComponent();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// event handler for advanced button 
        /// </summary>
        private void btnAdvanced_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //Start AdvancedWindow
                MobiControlConnectionAdvanced Window = new MobiControlConnectionAdvanced(this);
                // Opens the window modally, so this handler waits until the user closes it; any
                // exception is swallowed.
                Window.ShowDialog();
            }
            catch { }
        }

        /// <summary>
        /// event handler for back button 
        /// </summary>
        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Puts the main page back into the main panel's content area; if the cast or
                // lookup fails, the exception is swallowed and the view stays as it is.
                MainPanel mainWindow = PanelFactory.MainPanel as MainPanel;
                mainWindow.MainContentControl1.Content = PanelFactory.MainPage;
            }
            catch { }
        }

        /// <summary>
        /// event handler for texts changed
        /// </summary>
        private void TextInput_Changed(object sender, RoutedEventArgs e)
        {
            // Marks a required input as empty: an empty box gets a MistyRose background and an
            // IndianRed border, and a non-empty one gets a transparent background and an AliceBlue
            // border.
            if (sender is PasswordBox)
            {
                if (((PasswordBox)sender).Password.Length > 0)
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
            else
            {
                // Any sender that is not a PasswordBox is cast directly to TextBox.
                if (((TextBox)sender).Text.Length > 0)
                {
                    ((TextBox)sender).Background = Brushes.Transparent;
                    ((TextBox)sender).BorderBrush = Brushes.AliceBlue;
                }
                else
                {
                    ((TextBox)sender).Background = Brushes.MistyRose;
                    ((TextBox)sender).BorderBrush = Brushes.IndianRed;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// return true if all values validated successfully
        /// </summary>
        /// <returns>true if all values validated successfully</returns>
        internal bool btnDone_Click()
        {
            // Called as a method that returns a result rather than as a click handler, so the
            // caller decides what to do when validation fails; any exception gives false.
            bool result = false;
            try
            {
                //verify values
                String missingRequirements = "";
                // A field is reported only when its text is empty and its user-define check box is
                // explicitly unchecked; because ! on a nullable bool keeps null, a box whose
                // IsChecked is null also skips the check.
                if (tbDeviceName.Text == "" && !chDeviceName.IsChecked == true)
                    missingRequirements += "\n" + MobiScan.Properties.Resources.MobiControl_DeviceName2;
                if (tbSiteName.Text == "" && !chSiteName.IsChecked == true)
                    missingRequirements += "\n" + MobiScan.Properties.Resources.MobiControl_SiteName2;
                // The server address is not required when the broadcast TextBlock holds "1", which
                // LoadPanel writes when Broadcast is true.
                if (tbServerAddress.Text == "" && !chServerAddress.IsChecked == true && "1" != (FindResource("tblockBroadcast") as System.Windows.Controls.TextBlock).Text)
                    missingRequirements += "\n" + MobiScan.Properties.Resources.MobiControl_ServerAddress2;
                if (tbStableStorage.Text == "" && !chStableStorage.IsChecked == true)
                    missingRequirements += "\n" + MobiScan.Properties.Resources.MobiControl_StableStorage2;
                // Device class, name type, method and agent ID have no user-define check box, so
                // an empty value is always reported.
                if (tbDeviceClass.Text == "")
                    missingRequirements += "\n" + MobiScan.Properties.Resources.MobiControl_DeviceClass2;
                if (tbNameType.Text == "")
                    missingRequirements += "\n" + MobiScan.Properties.Resources.MobiControl_NameType2;
                if (tbMethod.Text == "")
                    missingRequirements += "\n" + MobiScan.Properties.Resources.MobiControl_Method2;
                if (tbAgentID.Text == "")
                    missingRequirements += "\n" + MobiScan.Properties.Resources.MobiControl_AgentID2;
                // All missing fields are gathered first, so the user sees every one of them in a
                // single message, one per line.
                if (!missingRequirements.Equals(""))
                {
                    System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_FollowingNoEmpty + "\n"
                        + missingRequirements, MobiScan.Properties.Resources.ErrorMessage_InformationRequired, System.Windows.MessageBoxButton.OK,
                        System.Windows.MessageBoxImage.Hand);
                    return false;
                }

                result = true;
            }
            catch { result = false; }
            return result;
        }

        /// <summary>
        /// display configure values on screen
        /// </summary>
        /// <param name="mobiScanSetting">configure values</param>
        internal void LoadPanel(Dratavo.MobiControlStage.Contracts.Data.MobiScanSetting mobiScanSetting)
        {
            // The generic setting is cast to MobiControlSetting; null or any other type leaves
            // this null, and every field below is then set to "".
            MobiControlSetting mobiControlSetting = mobiScanSetting as MobiControlSetting;

            // The four check boxes are changed only when a setting with user defines is given, so
            // ClearSettings, which passes null, leaves them as they were.
            if (mobiScanSetting != null && mobiScanSetting.SettingUserDefines != null)
            {
                MobiControlSettingUserDefines UserDefines = mobiScanSetting.SettingUserDefines as MobiControlSettingUserDefines;
                // If the user defines are of another type, each check box is set to false.
                chDeviceName.IsChecked = UserDefines != null && UserDefines.DeviceNameUserDefine;
                chSiteName.IsChecked = UserDefines != null && UserDefines.SiteNameUserDefine;
                chServerAddress.IsChecked = UserDefines != null && UserDefines.ServerAddressUserDefine;
                chStableStorage.IsChecked = UserDefines != null && UserDefines.StableStorageUserDefine;
            }

            tbDeviceName.Text = mobiControlSetting == null ? "" : mobiControlSetting.DeviceName;
            tbSiteName.Text = mobiControlSetting == null ? "" : mobiControlSetting.SiteName;
            tbServerAddress.Text = mobiControlSetting == null ? "" : mobiControlSetting.ServerAddress;
            tbStableStorage.Text = mobiControlSetting == null ? "" : mobiControlSetting.StableStorage;
            tbDeviceClass.Text = mobiControlSetting == null ? "" : mobiControlSetting.DeviceClass;

            // Numeric values are formatted with the invariant culture, so the text does not depend
            // on the user's regional settings.
            tbNameType.Text = mobiControlSetting == null ? "" : mobiControlSetting.NameType.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tbMethod.Text = mobiControlSetting == null ? "" : mobiControlSetting.Method.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tbAgentID.Text = mobiControlSetting == null ? "" : mobiControlSetting.AgentId.ToString(System.Globalization.CultureInfo.InvariantCulture);

            (FindResource("tblockDeviceIDType") as System.Windows.Controls.TextBlock).Text = mobiControlSetting == null ? "" : mobiControlSetting.DeviceIdType.ToString(System.Globalization.CultureInfo.InvariantCulture);
            (FindResource("tblockAgentName") as System.Windows.Controls.TextBlock).Text = mobiControlSetting == null ? "" : mobiControlSetting.AgentName;
            (FindResource("tblockRetryDelay") as System.Windows.Controls.TextBlock).Text = mobiControlSetting == null ? "" : mobiControlSetting.RetryDelay.ToString(System.Globalization.CultureInfo.InvariantCulture);
            (FindResource("tblockBroadcast") as System.Windows.Controls.TextBlock).Text = mobiControlSetting == null ? "" : mobiControlSetting.Broadcast ? "1" : "0";
            (FindResource("tblockRebranding") as System.Windows.Controls.TextBlock).Text = mobiControlSetting == null ? "" : mobiControlSetting.Rebranding.ToString(System.Globalization.CultureInfo.InvariantCulture);



            // Fixed defaults are written into fields that are still empty, for example after
            // ClearSettings, so the panel never shows these three fields blank.
            if ((this.tbNameType).Text == String.Empty)
            {
                (this.tbNameType).Text = "2";
            }
            if ((this.tbMethod).Text == String.Empty)
            {
                (this.tbMethod).Text = "59";
            }
            if ((this.tbAgentID).Text == String.Empty)
            {
                (this.tbAgentID).Text = "-1";
            }

            // An empty rebranding value falls back to the text in the application resources.
            if ((FindResource("tblockRebranding") as System.Windows.Controls.TextBlock).Text == String.Empty)
            {
                (FindResource("tblockRebranding") as System.Windows.Controls.TextBlock).Text = MobiScan.Properties.Resources.MobiControl_Rebranding;
            }
        }

        /// <summary>
        /// Reads an INI file into the panel, replacing earlier values, and adds the panel to the
        /// setting list when bAddToSettingListPanel is true.
        /// </summary>
        internal void Import(String iniPath, Boolean bAddToSettingListPanel)
        {
            // The deploy server fields are reset first so that values from an earlier import
            // cannot leak into this one.
            mDeploySvr1 = "";
            mDeploySvr2 = "";
            // Clearing first means that any key the file leaves out keeps the LoadPanel(null)
            // value: empty text or one of the defaults.
            ClearSettings();
            System.IO.TextReader ini = null;
            try
            {
                if (File.Exists(iniPath))
                {
                    String line = null;
                    String currentRoot = null;
                    String key = null;
                    String value = null;
                    String[] keyValue = null;
                    ini = new System.IO.StreamReader(iniPath);
                    line = ini.ReadLine(); // Read the first line from the text file 
                    while (line != null)  // While we didn't reach the end-of-file 
                    {
                        line = line.Trim();
                        if (!line.Equals(""))
                        {
                            if (line.StartsWith("[") && line.EndsWith("]"))
                            {
                                // Section names are upper-cased, so "[Connection]" and
                                // "[CONNECTION]" both give "CONNECTION"; key names are still
                                // matched exactly.
                                currentRoot = line.Substring(1, line.Length - 2).ToUpper();
                            }
                            else
                            {
                                // The line is split only at its first '=', so "DeploySvr1 =
                                // host=a" gives key "DeploySvr1" and value "host=a".
                                keyValue = line.Split(new Char[] { '=' }, 2);
                                if (currentRoot == null)
                                {
                                    // Lines that come before any section header are filed under
                                    // "ROOT", which MatchNLoad does not handle, so they are
                                    // ignored.
                                    currentRoot = "ROOT";
                                }
                                key = keyValue[0].Trim();
                                if (keyValue.Length > 1)
                                {
                                    value = keyValue[1].Trim();
                                }
                                else
                                {
                                    // A line without '=' has no value and is skipped.
                                    value = null;
                                }
                                // Empty values are skipped, so "SiteName=" leaves the current site
                                // name unchanged.
                                if (currentRoot != null && key != null && value != null && value != "")
                                {
                                    MatchNLoad(currentRoot, key, value);
                                }
                            }
                        }
                        line = ini.ReadLine();
                    }
                    // Builds the server address from both deploy servers: "s1" and "s2" give
                    // "s1;s2", only DeploySvr2 gives "s2", and otherwise DeploySvr1 is used, which
                    // may be empty.
                    if (!string.IsNullOrEmpty(mDeploySvr2))
                    {
                        if (!string.IsNullOrEmpty(mDeploySvr1))
                        {
                            this.tbServerAddress.Text = mDeploySvr1 + ";" + mDeploySvr2;
                        }
                        else
                        {
                            this.tbServerAddress.Text = mDeploySvr2;
                        }
                    }
                    else
                    {
                        // This branch always overwrites the server address, so a file with no
                        // CONNECTION values leaves it empty.
                        this.tbServerAddress.Text = mDeploySvr1;
                    }

                    if (bAddToSettingListPanel)
                    {
                        SettingListPanel SettingListPanel = PanelFactory.SettingListPanel as SettingListPanel;
                        // Registers this panel with the setting list under the empty-setting name;
                        // the import button passes false and skips this step.
                        SettingListPanel.AddSettingPanel(MobiScan.Properties.Resources.MobiControl_EmptySetting_Name, App.MOBICONTROL_SETTINGS,
                                                            this);
                    }
                }
                else
                    throw new FileNotFoundException(MobiScan.Properties.Resources.ErrorMessage_UnableToLocate + " " + iniPath);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closes the reader on both success and failure, so the file is not left open.
                if (ini != null)
                    ini.Close();
            }
        }

        /// <summary>
        /// Copies one key's value into its field according to the upper-cased section name; key
        /// names are compared case-sensitively, and unknown sections or keys are ignored.
        /// </summary>
        private void MatchNLoad(String currentRoot, String key, String value)
        {
            switch (currentRoot)
            {
                case "LOCATIONS":
                    if (key.Equals("Install"))
                        this.tbStableStorage.Text = value;
                    break;
                case "INFO":
                    if (key.Equals("SiteName"))
                        this.tbSiteName.Text = value;
                    if (key.Equals("Method"))
                        this.tbMethod.Text = value;
                    if (key.Equals("AgentID"))
                        this.tbAgentID.Text = value;
                    if (key.Equals("AgentName"))
                        (FindResource("tblockAgentName") as System.Windows.Controls.TextBlock).Text = value;
                    break;
                case "DEVICE":
                    if (key.Equals("DeviceName"))
                        this.tbDeviceName.Text = value;
                    if (key.Equals("DeviceClass"))
                        this.tbDeviceClass.Text = value;
                    if (key.Equals("NameType"))
                        this.tbNameType.Text = value;
                    if (key.Equals("DeviceIDType"))
                        (FindResource("tblockDeviceIDType") as System.Windows.Controls.TextBlock).Text = value;
                    break;
                case "CONNECTION":
                    // The deploy servers are only stored here; Import joins them after the whole
                    // file has been read, since they can appear in any order.
                    if (key.Equals("DeploySvr1"))
                        mDeploySvr1 = value;
                    if (key.Equals("DeploySvr2"))
                        mDeploySvr2 = value;
                    break;
                case "COMM":
                    if (key.Equals("RetryDelay"))
                        (FindResource("tblockRetryDelay") as System.Windows.Controls.TextBlock).Text = value;
                    if (key.Equals("Broadcast"))
                        (FindResource("tblockBroadcast") as System.Windows.Controls.TextBlock).Text = value;
                    break;
            }
        }

        private void btnImport_Click(object sender, RoutedEventArgs e)
        {
            // Configure open file dialog box
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            // Only .ini files are offered in the dialog.
            dlg.DefaultExt = ".ini"; // Default file extension
            dlg.Filter = "INI (.ini)|*.ini"; // Filter files by extension

            // Show open file dialog box
            Nullable<bool> result = dlg.ShowDialog();

            // Process open file dialog box results 
            string iniPath;
            // ShowDialog returns a nullable bool; only an explicit true means that the user picked
            // a file.
            if (result == true)
            {
                // Open document 
                iniPath = dlg.FileName;
                try
                {
                    // Passing false keeps the import from adding another entry to the setting
                    // list; any failure, including a missing file, is shown as an invalid INI
                    // file.
                    Import(iniPath, false);
                }
                catch
                {
                    System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_The_File_1 + " " + iniPath
                        + " " + MobiScan.Properties.Resources.ErrorMessage_NotValidINI, MobiScan.Properties.Resources.ErrorMessage_Invalid_File, System.Windows.MessageBoxButton.OK,
                    System.Windows.MessageBoxImage.Hand);
                }
            }


        }

        private void btnClear_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Exceptions from clearing are swallowed, so the click never throws.
                ClearSettings();
            }
            catch { }
        }

        internal void ClearSettings()
        {
            // Resets the text fields to empty or to their defaults through LoadPanel's null path;
            // the user-define check boxes stay as they are.
            LoadPanel(null);
        }

        /// <summary>
        /// Copies every value from another panel, including the CheckBox and TextBlock resources,
        /// which each panel looks up in its own resources.
        /// </summary>
        internal void Copy(MobiControlConnectionPanel source)
        {
            this.chDeviceName.IsChecked = source.chDeviceName.IsChecked;
            this.chSiteName.IsChecked = source.chSiteName.IsChecked;
            this.chServerAddress.IsChecked = source.chServerAddress.IsChecked;
            this.chStableStorage.IsChecked = source.chStableStorage.IsChecked;
            (FindResource("chDeviceIDType") as System.Windows.Controls.CheckBox).IsChecked = (source.FindResource("chDeviceIDType") as System.Windows.Controls.CheckBox).IsChecked;
            (FindResource("chAgentName") as System.Windows.Controls.CheckBox).IsChecked = (source.FindResource("chAgentName") as System.Windows.Controls.CheckBox).IsChecked;
            (FindResource("chRetryDelay") as System.Windows.Controls.CheckBox).IsChecked = (source.FindResource("chRetryDelay") as System.Windows.Controls.CheckBox).IsChecked;
            (FindResource("chBroadcast") as System.Windows.Controls.CheckBox).IsChecked = (source.FindResource("chBroadcast") as System.Windows.Controls.CheckBox).IsChecked;

            this.tbDeviceName.Text = source.tbDeviceName.Text;
            this.tbSiteName.Text = source.tbSiteName.Text;
            this.tbServerAddress.Text = source.tbServerAddress.Text;
            this.tbStableStorage.Text = source.tbStableStorage.Text;
            this.tbDeviceClass.Text = source.tbDeviceClass.Text;

            this.tbNameType.Text = source.tbNameType.Text;
            this.tbMethod.Text = source.tbMethod.Text;
            this.tbAgentID.Text = source.tbAgentID.Text;

            (FindResource("tblockDeviceIDType") as System.Windows.Controls.TextBlock).Text = (source.FindResource("tblockDeviceIDType") as System.Windows.Controls.TextBlock).Text;
            (FindResource("tblockAgentName") as System.Windows.Controls.TextBlock).Text = (source.FindResource("tblockAgentName") as System.Windows.Controls.TextBlock).Text;
            (FindResource("tblockRetryDelay") as System.Windows.Controls.TextBlock).Text = (source.FindResource("tblockRetryDelay") as System.Windows.Controls.TextBlock).Text;
            (FindResource("tblockBroadcast") as System.Windows.Controls.TextBlock).Text = (source.FindResource("tblockBroadcast") as System.Windows.Controls.TextBlock).Text;
            (FindResource("tblockRebranding") as System.Windows.Controls.TextBlock).Text = (source.FindResource("tblockRebranding") as System.Windows.Controls.TextBlock).Text;

            // The same defaults as in LoadPanel are applied, so copying from a panel with blank
            // fields still leaves valid values in place.
            if ((this.tbNameType).Text == String.Empty)
            {
                (this.tbNameType).Text = "2";
            }
            if ((this.tbMethod).Text == String.Empty)
            {
                (this.tbMethod).Text = "59";
            }
            if ((this.tbAgentID).Text == String.Empty)
            {
                (this.tbAgentID).Text = "-1";
            }

            if ((FindResource("tblockRebranding") as System.Windows.Controls.TextBlock).Text == String.Empty)
            {
                (FindResource("tblockRebranding") as System.Windows.Controls.TextBlock).Text = MobiScan.Properties.Resources.MobiControl_Rebranding;
            }
        }
        #endregion
    }
}
