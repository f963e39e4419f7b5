/*
 * A WPF panel for editing one Android access point (APN) setting: LoadPanel copies an
 * ApnSettingsAndroid into the controls, Copy clones another panel's controls, and btnDone_Click
 * checks the entries before they are accepted. The mobile network code list depends on the country
 * code: picking a country runs findMncCodeAndAddToList, which refills the network list from the
 * table held in mnc. The String2MCCItem and String2MNCItem helpers select items from stored
 * strings, and both fall back to the first item. Validation gathers every problem into message
 * text so that one dialog can report them all.
 */
namespace MobiScan.Android
{
    using System;
    using System.Windows;
    using System.Windows.Controls;

    using System.Text.RegularExpressions;
    using Dratavo.MobiControlStage.Contracts.Data;
    using Dratavo.MobiControlStage.Contracts.Data.Android;

    /// <summary>
    /// Interaction logic for AndroidApnPanel.xaml
    /// </summary>
    public partial class AndroidApnPanel : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Two-column table loaded once per panel: column 0 holds underscore-separated codes whose
        /// first part is matched against the chosen country, and column 1 holds the text shown in
        /// the network code list.
        /// </summary>
        private string[,] mnc;
        private Button m_btnDone;

        internal AndroidApnPanel()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, because it sets the selection of combo boxes that
            // the XAML creates.
            this.InitializeMoreComponent();
        }

        private void InitializeMoreComponent()
        {
            this.cbApnSecurityAuthenticationType.SelectedIndex = 0;
            this.cbAccessPointType.SelectedIndex = 0;
            this.mnc = MobileCountryCodeListHelper.getMncList();
        }

        internal AndroidApnPanel(System.Windows.Controls.Button btnDone)
            : this()
        {
            this.m_btnDone = btnDone;
        }

        #region APN Lists

        /// <summary>
        /// Returns the text before the first underscore, or the whole string if there is none; for
        /// example "310_260" gives "310".
        /// </summary>
        private string extractMobileNetworkCode(string codes)
        {
            string[] codeSplit;
            codeSplit = codes.Split(new char[] { '_' });
            //Since it is a list of network code the function will only return the first one.
            return codeSplit[0];
        }

        //This function will be called when APN Mobile Country Code changed.
        void OnApnGeneralMobileCountryCodeChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBoxItem item = cbApnGeneralMobileCountryCode.SelectedItem as ComboBoxItem;
            // Country items are named "C" followed by the code, because a XAML name cannot start
            // with a digit; String2MCCItem adds the same prefix when searching.
            String name = item.Name;

            // delete the first character;
            String modifiedStr = name.Substring(1);
            findMncCodeAndAddToList(modifiedStr);
        }

        /// <summary>
        /// Rebuilds the network code list from scratch by scanning every row of mnc and keeping the
        /// rows whose first code equals inputString. If no row matches, the list is left empty.
        /// </summary>
        private void findMncCodeAndAddToList(string inputString)
        {
            this.cbApnGeneralMobileNetworkCode.Items.Clear();

            for (int i = 0; i <= mnc.GetUpperBound(0); ++i)
            {
                string MccCode =extractMobileNetworkCode( mnc[i, 0]);

                if (MccCode.Equals(inputString))
                {
                    cbApnGeneralMobileNetworkCode.Items.Add(mnc[i, 1]);
                }
            }
        }

        /// <summary>
        /// Selects the network item whose text after the first comma equals mncName. An empty name,
        /// no match, or an item without a comma (whose index error is caught) all end in selecting
        /// index 0.
        /// </summary>
        internal void String2MNCItem(string mncName)
        {
            string[] arrayStr = null;
            if (!(mncName == string.Empty))
            {
                try
                {
                    foreach (string value in cbApnGeneralMobileNetworkCode.Items)
                    {
                        // For an item such as "Carrier,260", arrayStr[1] is "260".
                        arrayStr = value.Split(new char[] { ',' });
                        if (arrayStr[1] == mncName)
                        {
                            cbApnGeneralMobileNetworkCode.SelectedItem = value;
                            return;
                        }
                    }
                }
                catch
                {
                }
            }
            cbApnGeneralMobileNetworkCode.SelectedIndex = 0;
        }

        /// <summary>
        /// Accepts a code with or without the "C" prefix. For example " 310 " becomes "C310"; the
        /// value is trimmed only when the prefix is added. A null name throws at StartsWith, which
        /// is caught, so it also ends at index 0, the same as an empty name or no match.
        /// </summary>
        internal void String2MCCItem(string mccName)
        {
            if (mccName != string.Empty)
            {
                try
                {
                    if (!mccName.StartsWith("C"))
                    {
                        mccName = "C" + mccName.Trim();
                    }

                    foreach (ComboBoxItem item in cbApnGeneralMobileCountryCode.Items)
                    {
                        if (item.Name == mccName)
                        {
                            cbApnGeneralMobileCountryCode.SelectedItem = item;
                            return;
                        }
                    }
                }
                catch
                {
                }
            }
            cbApnGeneralMobileCountryCode.SelectedIndex = 0;
        }

        #endregion


        /// <summary>
        /// Returns true only when every mandatory field is filled and every format check passes.
        /// Otherwise it shows one error dialog and returns false. Any exception also returns false,
        /// but without a dialog.
        /// </summary>
        internal bool btnDone_Click()
        {
            //Check whether the mandatory data is filled

            //Check the following format
            //ApnServerServerAddress,  ApnServerPort  APN Proxy Server Address, Port, APN Proxy MMS Proxy Server Address, APN Proxy MMS Server Address, APN Proxy MMS Server Address 

            try
            {

                #region if any mandatory data is not filled or if the format is incorrect
                String strNoneField = "";
                String strFormatIncorrect = "";

                // The display name and the access point name are the two mandatory text fields,
                // and Mandatory_TextInput highlights the same two fields.
                if (tbApnDisplayNameOfApn.Text == "")
                {
                    strNoneField = strNoneField + "\n" + MobiScan.Properties.Resources.Apn_General_Display_Name_Of_APN;
                }

                if (tbApnGeneralAccessPointName.Text == "")
                {
                    strNoneField = strNoneField + "\n" + MobiScan.Properties.Resources.Apn_General_Access_Point_Name;
                }
                else
                {
                    // The APN format is checked only when the field is not empty, so an empty
                    // field is reported once, as missing.
                    if (!isValidApn(tbApnGeneralAccessPointName.Text))
                    {
                        strFormatIncorrect += this.invalidFormatMessage(MobiScan.Properties.Resources.Apn_General_Access_Point_Name);
                    }
                }

                ComboBoxItem oMCC = cbApnGeneralMobileCountryCode.SelectedItem as ComboBoxItem;
                if (null == oMCC)
                {
                    strNoneField = strNoneField + "\n" + MobiScan.Properties.Resources.Apn_General_Mobile_Country_Code;
                }

                int oMNC = cbApnGeneralMobileNetworkCode.SelectedIndex;
                if (oMNC == -1)
                {
                    strNoneField = strNoneField + "\n" + MobiScan.Properties.Resources.Apn_General_Mobile_Network_Code;
                }


                strFormatIncorrect += isServerAndPortFormatCorrect(tbApnServerServerAddress.Text, MobiScan.Properties.Resources.Apn_Server_Server_Address, tbApnServerPort.Text, MobiScan.Properties.Resources.Apn_Server_port, false);
                strFormatIncorrect += isServerAndPortFormatCorrect(tbApnProxyServerAddress.Text, MobiScan.Properties.Resources.Apn_Proxy_Proxy_Server_Address, tbApnProxyPort.Text, MobiScan.Properties.Resources.Apn_Proxy_Port, false);
                // The MMS proxy has no port field, so an empty port is passed and
                // validatePortFormatCorrect adds nothing for it.
                strFormatIncorrect += isServerAndPortFormatCorrect(tbApnProxyMmsProxyServerAddress.Text, MobiScan.Properties.Resources.Apn_Proxy_MMS_Proxy_Server_Address, "", "", false);
                strFormatIncorrect += isServerAndPortFormatCorrect(tbApnProxyMmsServerAddress.Text, MobiScan.Properties.Resources.Apn_Proxy_MMS_Server_Address, tbApnProxyMmsServerAddressPort.Text, MobiScan.Properties.Resources.Apn_Proxy_Port, false);

                #endregion

                if (!strNoneField.Equals(""))
                {
                    // Missing-field errors take priority, but any format errors found are added to
                    // the same dialog, so the user sees everything at once.
                    MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_FollowingNoEmpty + "\n" + strNoneField + "\n" + strFormatIncorrect, MobiScan.Properties.Resources.ErrorMessage_InformationRequired, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                    return false;
                }
                else
                {
                    if (!strFormatIncorrect.Equals(""))
                    {
                        MessageBox.Show(strFormatIncorrect, MobiScan.Properties.Resources.ErrorMessage_InformationRequired, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        return false;
                    }

                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Every validation line follows the pattern title, tab, message, newline, so several
        /// results can be joined directly.
        /// </summary>
        private String invalidFormatMessage(String data)
        {
            return data + "\t" + MobiScan.Properties.Resources.ErrorMessage_IncorrectFormat + "\n";
        }

        /// <summary>
        /// True when Uri.CheckHostName recognises the text as a DNS name or as an IPv4 or IPv6
        /// address.
        /// </summary>
        private bool validateDNS(string dns)
        {
            // check whether the given name is a valid host name or address
            return !Uri.CheckHostName(dns).Equals(UriHostNameType.Unknown);
        }

        internal String isServerAndPortFormatCorrect(String serverName, String serverTitleInResources, String portString, String portTitleInResources, Boolean isMandatory)
        {
            String bRetVal = "";

            Regex reg = new Regex(@"^(http|https|ftp|gopher)://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?$", RegexOptions.IgnoreCase);

            if (!serverName.Equals(""))
            {
                //validate the form of domain name
                Match mResult = reg.Match(serverName);


                if (((!validateDNS(serverName)) && (!mResult.Success)))
                {
                    bRetVal += this.invalidFormatMessage(serverTitleInResources);
                }

                // validate the port = must be an integer between 1 and 65535
                bRetVal += this.validatePortFormatCorrect(portString, isMandatory, serverTitleInResources, portTitleInResources);

            }

            return bRetVal;
        }

        /// <summary>
        /// Accepts dot-separated labels made of letters, digits and hyphens, each ending in a
        /// letter or digit. For example "internet.carrier" passes, while "web." and "a_b" fail.
        /// </summary>
        private Boolean isValidApn(string rowData)
        {
            var x = new Regex(@"^(([a-zA-Z0-9\-]*[a-zA-Z0-9])\.)*([A-Za-z0-9\-]*[A-Za-z0-9])$", RegexOptions.IgnoreCase);
            Match m = x.Match(rowData);

            Boolean bRetVal = false;

            if (m.Success)
            {
                bRetVal = true;
            }

            return bRetVal;
        }


        /// <summary>
        /// Checks the port only when it has text or is mandatory. An empty mandatory port reaches
        /// Convert.ToInt32, which throws, so it is reported as not an integer, and so is an
        /// overflowing value such as "99999999999". A value such as "0" parses but is reported as
        /// out of the range 1 to 65535.
        /// </summary>
        internal string validatePortFormatCorrect(string portString, Boolean isMandatory, string serverTitle, string portTitle)
        {
            string sRetVal = "";

            // validate the port = must not be empty when mandatory, must be an integer between 1 and 65535
            if (!portString.Equals("") || isMandatory)
            {
                try
                {
                    int nPortNumber = Convert.ToInt32(portString);

                    if (nPortNumber < 1 || nPortNumber > 65535)
                    {
                        sRetVal = sRetVal + serverTitle + " " + portTitle + "\t" + MobiScan.Properties.Resources.ErrorMessage_IntegerShouldBeInRange + "\n";
                    }
                }
                catch
                {
                    sRetVal = sRetVal + serverTitle + " " + portTitle + "\t" + MobiScan.Properties.Resources.ErrorMessage_ShouldBeInteger + "\n";
                }
            }

            return sRetVal;
        }

        /// <summary>
        /// The country index is copied before the network index. When the country change refills
        /// the network list, the copied network index then applies to the new list. The access
        /// point type is copied by its text, not by its index.
        /// </summary>
        internal void Copy(AndroidApnPanel source)
        {
            this.tbApnGeneralAccessPointName.Text = source.tbApnGeneralAccessPointName.Text;
            this.tbApnDisplayNameOfApn.Text = source.tbApnDisplayNameOfApn.Text;
            this.cbApnGeneralMobileCountryCode.SelectedIndex = source.cbApnGeneralMobileCountryCode.SelectedIndex;
            this.chApnGeneralDefaultConnection.IsChecked = source.chApnGeneralDefaultConnection.IsChecked;
            this.cbApnGeneralMobileNetworkCode.SelectedIndex = source.cbApnGeneralMobileNetworkCode.SelectedIndex;
            this.cbAccessPointType.Text = source.cbAccessPointType.Text;
            this.tbApnServerAccessPointConnectionUsername.Text = source.tbApnServerAccessPointConnectionUsername.Text;
            this.tbApnServerAccessPointConnectionPassword.Password = source.tbApnServerAccessPointConnectionPassword.Password;
            this.tbApnServerServerAddress.Text = source.tbApnServerServerAddress.Text;
            this.tbApnServerPort.Text = source.tbApnServerPort.Text;
            this.tbApnProxyServerAddress.Text = source.tbApnProxyServerAddress.Text;
            this.tbApnProxyPort.Text = source.tbApnProxyPort.Text;
            this.tbApnProxyMmsProxyServerAddress.Text = source.tbApnProxyMmsProxyServerAddress.Text;
            this.tbApnProxyMmsServerAddress.Text = source.tbApnProxyMmsServerAddress.Text;
            this.tbApnProxyMmsServerAddressPort.Text = source.tbApnProxyMmsServerAddressPort.Text;
            this.cbApnSecurityAuthenticationType.SelectedIndex = source.cbApnSecurityAuthenticationType.SelectedIndex;
        }

        /// <summary>
        /// Android Apn settings load data.
        /// </summary>
        /// <param name="mobiScanSetting">Apn Settings</param>
        internal void LoadPanel(MobiScanSetting mobiScanSetting)
        {
            // The setting is expected to be an ApnSettingsAndroid; any other type leaves settings
            // null and the first field access throws.
            ApnSettingsAndroid settings = mobiScanSetting as ApnSettingsAndroid;
            Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.UserDefines userDefines = mobiScanSetting.SettingUserDefines;
            this.tbApnGeneralAccessPointName.Text = settings.ApnGeneralAccessPointName;
            this.tbApnDisplayNameOfApn.Text = settings.ApnDisplayNameOfApn;

            
            // The country is selected before the network code, because String2MNCItem searches
            // only the items already in the network list, and that list is built from the selected
            // country.
            String2MCCItem(settings.ApnGeneralMobileCountryCode);
            String2MNCItem(settings.ApnGeneralMobileNetworkCode);

            // A value made only of digits is matched against the items' values; any other value is
            // shown as the combo box text.
            if (Regex.IsMatch(settings.AccessPointType, "^\\d+$"))
            {
                this.cbAccessPointType.SelectedValue = settings.AccessPointType;
            }
            else
            {
                this.cbAccessPointType.Text = settings.AccessPointType;
            }
            this.tbApnServerAccessPointConnectionUsername.Text = settings.ApnServerAccessPointConnectionUserName;
            this.tbApnServerAccessPointConnectionPassword.Password = settings.ApnServerAccessPointConnectionPassword;
            this.tbApnServerServerAddress.Text = settings.ApnServerServerAddress;
            // Only the value 1 ticks the box; every other value leaves it unticked.
            this.chApnGeneralDefaultConnection.IsChecked = settings.DefaultConnection == 1;
            this.tbApnServerPort.Text = settings.ApnServerPort;
            this.tbApnProxyServerAddress.Text = settings.ApnProxyServerAddress;
            this.tbApnProxyPort.Text = settings.ApnProxyPort;
            this.tbApnProxyMmsProxyServerAddress.Text = settings.ApnProxyMmsProxyServerAddress;
            this.tbApnProxyMmsServerAddress.Text = settings.ApnProxyMmsServerAddress;
            this.tbApnProxyMmsServerAddressPort.Text = settings.ApnProxyMmsServerAddressPort;
            // The enum's integer value is used directly as the list position, so the
            // authentication items must appear in the same order as the enum values.
            this.cbApnSecurityAuthenticationType.SelectedIndex = ((int)settings.ApnAuthenticationType);
        }

        /// <summary>
        /// Marks each empty mandatory field with a MistyRose background and an IndianRed border,
        /// and restores a transparent background and an AliceBlue border once text is present. Both
        /// fields are rechecked on every call, whichever control raised the event.
        /// </summary>
        private void Mandatory_TextInput(object sender, RoutedEventArgs e)
        {
            if (this.tbApnDisplayNameOfApn.Text.Length == 0)
            {
                tbApnDisplayNameOfApn.Background = System.Windows.Media.Brushes.MistyRose;
                tbApnDisplayNameOfApn.BorderBrush = System.Windows.Media.Brushes.IndianRed;
            }
            else
            {
                tbApnDisplayNameOfApn.Background = System.Windows.Media.Brushes.Transparent;
                tbApnDisplayNameOfApn.BorderBrush = System.Windows.Media.Brushes.AliceBlue;
            }

            if (this.tbApnGeneralAccessPointName.Text.Length == 0)
            {
                tbApnGeneralAccessPointName.Background = System.Windows.Media.Brushes.MistyRose;
                tbApnGeneralAccessPointName.BorderBrush = System.Windows.Media.Brushes.IndianRed;
            }
            else
            {
                tbApnGeneralAccessPointName.Background = System.Windows.Media.Brushes.Transparent;
                tbApnGeneralAccessPointName.BorderBrush = System.Windows.Media.Brushes.AliceBlue;
            }
        }
    }
}
