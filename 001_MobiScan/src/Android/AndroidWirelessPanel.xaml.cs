/*
 * Edits an Android Wi-Fi profile in a WPF panel: SSID, security mode, a pre-shared or WEP key,
 * 802.1x enterprise fields and an optional proxy. The XAML resources hold the input controls,
 * which are grouped into row grids once at construction; the selection and checkbox handlers then
 * move whole grids in and out of stackSecurity, stackAuthentication and ProxySetting. The key is
 * kept in both a PasswordBox and a plain TextBox, and one of them sits at child index 1 of
 * gridCertPSK at a time, so their values are copied across on each toggle and before validation.
 * LoadPanel fills the controls from a profile, Copy clones another panel's values, and
 * btnDone_Click validates the input and returns whether it can be accepted.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using Microsoft.Win32;

using Dratavo.MobiControlStage.Service;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Android;
using AndroidAuth = Dratavo.MobiControlStage.Contracts.Data.Android.AndroidWireless.AndroidAuth;

namespace MobiScan.Android
{
    /// <summary>
    /// Interaction logic for AndroidWirelessPanel.xaml
    /// </summary>
    public partial class AndroidWirelessPanel : System.Windows.Controls.UserControl
    {
        // Local variables
        private System.Windows.Controls.Button m_btnDone = null;
        private bool bLoadError;
        private string STR_ENCRYPTION_WEB_KEY_DESCRIPTION = MobiScan.Properties.Resources.Summit_WEP_Description;
        /// <summary>
        /// Text shown above the key field in the WPA and WPA2 PSK modes; it reuses the
        /// password-length error resource, so the hint states the same rule that btnDone_Click
        /// enforces.
        /// </summary>
        private string STR_ENCRYPTION_PSK_DESCRIPTION = MobiScan.Properties.Resources.ErrorMessage_Password_Length;

        /// <summary>
        /// InitializeComponent must run first, because InitializeMoreComponent uses cbSecurity,
        /// AuthenticationGroup and the resources that the XAML creates.
        /// </summary>
        internal AndroidWirelessPanel()
        {
            InitializeComponent();
            InitializeMoreComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the rows are built before the button
        /// reference is stored.
        /// </summary>
        internal AndroidWirelessPanel(System.Windows.Controls.Button btnDone): this()
        {
             m_btnDone = btnDone;
        }

        internal bool Error
        {
            // Exposes the bLoadError flag; nothing in this class assigns it, so it keeps the value
            // false.
            get { return bLoadError; }
        }

        /// <summary>
        /// Builds the reusable row grids by parenting each resource control into its grid once; a
        /// WPF element can have only one parent, so later code moves whole grids and never these
        /// single controls.
        /// </summary>
        void InitializeMoreComponent()
        {
            // First time, show the default for the combo boxes
            cbSecurity.SelectedIndex = 0;
            
            // Controls initialize
            // 802.X Connector
            TextBlock tblockPSK = this.FindResource("tblockPSK") as TextBlock;
            // tbPSK and chPSK are fetched but not placed; tbPSK only enters gridCertPSK when
            // chPSKShowPassword_Checked swaps it in for the password box.
            TextBox tbPSK = this.FindResource("tbPSK") as TextBox;
            PasswordBox pbPSK = this.FindResource("pbPSK") as PasswordBox;
            CheckBox chPSK = this.FindResource("chPSK") as CheckBox;
            Label tblockAuthType = this.FindResource("tblockAuthenticationType") as Label;
            ComboBox cbAuthType = this.FindResource("cbAuthenticationType") as ComboBox;
            Label tblockPhase2AuthType = this.FindResource("tblockPhase2AuthenticationType") as Label;
            ComboBox cbPhase2AuthType = this.FindResource("cbPhase2AuthenticationType") as ComboBox;
            Label labelCertImportData = this.FindResource("labelCertImportData") as Label;
            TextBox tbCertImportData = this.FindResource("tbCertImportData") as TextBox;
            Button btnCertImportData = this.FindResource("btnCertImportData") as Button;
            Label labelAnnonymousID = this.FindResource("labelAnnonymousID") as Label;
            TextBox tbAnnonymousID = this.FindResource("tbAnnonymousID") as TextBox;
            Label labelUserName = this.FindResource("labelUserName") as Label;
            TextBox tbUserName = this.FindResource("tbUserName") as TextBox;
            Label labelPassword = this.FindResource("labelPassword") as Label;
            TextBox tbPassword = this.FindResource("tbPassword") as TextBox;
            CheckBox chShowUserCredentials = this.FindResource("chShowUserCredentials") as CheckBox;
            Grid gridCertPSK = this.FindResource("gridCertPSK") as Grid;
            // Order matters: tblockPSK is child 0 and pbPSK child 1, and chPSKShowPassword_Checked
            // swaps the key control by index 1.
            gridCertPSK.Children.Add(tblockPSK);
            gridCertPSK.Children.Add(pbPSK);
            Grid gridCertPSKShowPassword = this.FindResource("gridCertPSKShowPassword") as Grid;
            gridCertPSKShowPassword.Children.Add(this.FindResource("chPSKShowPassword") as CheckBox);
            Grid gridProxy_Show = this.FindResource("gridProxy_Show") as Grid;
            gridProxy_Show.Children.Add(this.FindResource("chShowProxy") as CheckBox);
            Grid gridProxy_HostName = this.FindResource("gridProxy_HostName") as Grid;
            gridProxy_HostName.Children.Add(this.FindResource("labelProxy_HostName") as Label);
            gridProxy_HostName.Children.Add(this.FindResource("tbProxy_HostName") as TextBox);
            Grid gridProxy_PortID = this.FindResource("gridProxy_PortID") as Grid;
            gridProxy_PortID.Children.Add(this.FindResource("labelProxy_PortID") as Label);
            gridProxy_PortID.Children.Add(this.FindResource("tbProxy_PortID") as TextBox);
            Grid gridAuthentication = this.FindResource("gridAuthentication") as Grid;
            gridAuthentication.Children.Add(tblockAuthType);
            gridAuthentication.Children.Add(cbAuthType);
            Grid gridPhase2Authentication = this.FindResource("gridPhase2Authentication") as Grid;
            gridPhase2Authentication.Children.Add(tblockPhase2AuthType);
            gridPhase2Authentication.Children.Add(cbPhase2AuthType);
            Grid gridCertImport = this.FindResource("gridCertificateImport") as Grid;
            gridCertImport.Children.Add(labelCertImportData);
            gridCertImport.Children.Add(tbCertImportData);
            gridCertImport.Children.Add(btnCertImportData);
            Grid gridAnnonymonyID = this.FindResource("gridAnnonymousID") as Grid;
            gridAnnonymonyID.Children.Add(labelAnnonymousID);
            gridAnnonymonyID.Children.Add(tbAnnonymousID);
            Grid gridUsername = this.FindResource("gridUsername") as Grid;
            gridUsername.Children.Add(labelUserName);
            gridUsername.Children.Add(tbUserName);
            Grid gridPassword = this.FindResource("gridPassword") as Grid;
            gridPassword.Children.Add(labelPassword);
            gridPassword.Children.Add(tbPassword);
            Grid gridShowUserCredentials = this.FindResource("gridShowUserCredentials") as Grid;
            gridShowUserCredentials.Children.Add(chShowUserCredentials);

            // Height 0 collapses the authentication group until the 802.1x mode sets it to NaN,
            // which is auto size.
            AuthenticationGroup.Height = 0;
        }

        // Hide the credential rows when credentials are prompted for, show them otherwise
        private void chShowUserCredentials_Checked(object sender, RoutedEventArgs e)
        {
            // When credentials are prompted for, the username and password text is wiped and the
            // username, key and show-password rows are taken out of stackAuthentication;
            // unchecking puts them back at the end of the stack.
            TextBox txtPsk = this.FindResource("tbPassword") as TextBox;
            TextBox txtUser = this.FindResource("tbUserName") as TextBox;
            Grid gridUsername = this.FindResource("gridUsername") as Grid;
            Grid gridCertPSK = this.FindResource("gridCertPSK") as Grid;
            Grid gridCertPSKShowPassword = this.FindResource("gridCertPSKShowPassword") as Grid;
                
            // IsChecked.Value throws if the checkbox is in the indeterminate (null) state.
            if ((sender as CheckBox).IsChecked.Value)
            {
                txtPsk.Text = "";
                txtUser.Text = "";
                // The Contains checks make each remove and add idempotent, because adding an
                // element that already has a parent would fail.
                if (this.stackAuthentication.Children.Contains(gridUsername))
                    this.stackAuthentication.Children.Remove(gridUsername);

                if (this.stackAuthentication.Children.Contains(gridCertPSK))
                    this.stackAuthentication.Children.Remove(gridCertPSK);

                if (this.stackAuthentication.Children.Contains(gridCertPSKShowPassword))
                    this.stackAuthentication.Children.Remove(gridCertPSKShowPassword);
            }
            else
            {
                if (!this.stackAuthentication.Children.Contains(gridUsername))
                    this.stackAuthentication.Children.Add(gridUsername);
                if (!this.stackAuthentication.Children.Contains(gridCertPSK))
                    this.stackAuthentication.Children.Add(gridCertPSK);
                if (!this.stackAuthentication.Children.Contains(gridCertPSKShowPassword))
                    this.stackAuthentication.Children.Add(gridCertPSKShowPassword);
            }
        }

        // Show Grids of proxy
        private void cbShowProxy_Checked(object sender, RoutedEventArgs e)
        {
            // Adds the host-name and port rows to ProxySetting when the proxy checkbox is ticked
            // and removes them when it is cleared; the checkbox row itself is placed by
            // OnSecuritySelectionChanged.
            CheckBox chShowProxy = this.FindResource("chShowProxy") as CheckBox;
            Grid gridProxy_Show = this.FindResource("gridProxy_Show") as Grid;
            Grid gridProxy_HostName = this.FindResource("gridProxy_HostName") as Grid;
            Grid gridProxy_PortID = this.FindResource("gridProxy_PortID") as Grid;

            if (chShowProxy.IsChecked.Value)
            {
                if (!ProxySetting.Children.Contains(gridProxy_HostName))
                    ProxySetting.Children.Add(gridProxy_HostName);
                if (!ProxySetting.Children.Contains(gridProxy_PortID))
                    ProxySetting.Children.Add(gridProxy_PortID);

            }
            else
            {
                if (ProxySetting.Children.Contains(gridProxy_HostName))
                    ProxySetting.Children.Remove(gridProxy_HostName);
                if (ProxySetting.Children.Contains(gridProxy_PortID))
                    ProxySetting.Children.Remove(gridProxy_PortID);
            }
        }

        private void cbAuthentication_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                Grid gridAuthentication = (Grid)this.FindResource("gridAuthentication");
            }
            catch { }
        }
        
        /// <summary>
        /// Rebuilds the security and authentication rows for the selected mode: it empties both
        /// stacks, adds the rows that mode needs, and then restores the proxy rows.
        /// </summary>
        private void OnSecuritySelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBoxItem currentSelection = cbSecurity.SelectedItem as ComboBoxItem;
            TextBox tbPSK = this.FindResource("tbPSK") as TextBox;
            PasswordBox pbPSK = this.FindResource("pbPSK") as PasswordBox;
            Grid gridCertPSK = this.FindResource("gridCertPSK") as Grid;
            Grid gridCertPSKShowPassword = this.FindResource("gridCertPSKShowPassword") as Grid;
            Grid gridCertWepKeyShowPassword = this.FindResource("gridCertWepKeyShowPassword") as Grid;
            CheckBox chPSK = this.FindResource("chPSK") as CheckBox;
            CheckBox chWepKey = this.FindResource("chWepKey") as CheckBox;
            ComboBoxItem item = cbSecurity.SelectedItem as ComboBoxItem;
            TextBlock tblockPassPhraseDescription = this.FindResource("tblockPassPhraseDescription") as TextBlock;
            TextBlock tblockPSK = this.FindResource("tblockPSK") as TextBlock;
            Grid gridProxy_Show = this.FindResource("gridProxy_Show") as Grid;
            CheckBox chShowProxy = this.FindResource("chShowProxy") as CheckBox;
            Grid gridProxy_HostName = this.FindResource("gridProxy_HostName") as Grid;
            Grid gridProxy_PortID = this.FindResource("gridProxy_PortID") as Grid;
            ComboBox cbAuthType = this.FindResource("cbAuthenticationType") as ComboBox;
            Grid gridAuthentication = this.FindResource("gridAuthentication") as Grid;
            ComboBox cbPhase2AuthType = this.FindResource("cbPhase2AuthenticationType") as ComboBox;
            Grid gridPhase2Authentication = this.FindResource("gridPhase2Authentication") as Grid;
            Grid gridCertImport = this.FindResource("gridCertificateImport") as Grid;
            Grid gridAnnon = this.FindResource("gridAnnonymousID") as Grid;
            Grid gridUsername = this.FindResource("gridUsername") as Grid;
            Grid gridPassword = this.FindResource("gridPassword") as Grid;
            Grid gridShowUserCredentials = this.FindResource("gridShowUserCredentials") as Grid;
            CheckBox chShowUserCredentials = this.FindResource("chShowUserCredentials") as CheckBox;
           
            // Counting down keeps the indices valid while removing, and i > 0 keeps child 0. With
            // 4 children it removes 3, 2 and 1, so the first row of stackSecurity stays.
            for (int i = this.stackSecurity.Children.Count - 1; i > 0; i--)
            {
                this.stackSecurity.Children.RemoveAt(i);
            }
            // Unlike the loop above, i > -1 also removes child 0, so stackAuthentication is
            // emptied completely.
            for (int i = this.stackAuthentication.Children.Count - 1; i > -1; i--)
            {
                this.stackAuthentication.Children.RemoveAt(i);
            }
            AuthenticationGroup.Height = 0;

         // With no selection both stacks stay empty and the proxy rows are not restored.
         if (currentSelection != null)
        {
                // Add UIElement back into the grid
                // Switch to the row
                switch (currentSelection.Name)
                {
                    // The stacks were already emptied above, so these removes find nothing and the
                    // NONE mode shows no key rows.
                    case "CBI_AUTHMODE_NONE":
                        if (this.stackSecurity.Children.Contains(gridCertPSK))
                            this.stackSecurity.Children.Remove(gridCertPSK);
                        if (this.stackSecurity.Children.Contains(gridCertPSKShowPassword))
                            this.stackSecurity.Children.Remove(gridCertPSKShowPassword);
                        break;

                    // WEP shows the key rows without the passphrase description text.
                    case "CBI_AUTHMODE_WEP":
                        if (!this.stackSecurity.Children.Contains(gridCertPSK))
                            this.stackSecurity.Children.Add(gridCertPSK);
                        if (!this.stackSecurity.Children.Contains(gridCertPSKShowPassword))
                            this.stackSecurity.Children.Add(gridCertPSKShowPassword);
                        break;

                    // Both WPA variants share one layout: the length hint first, then the key row
                    // and its show-password toggle.
                    case "CBI_AUTHMODE_WPA_PSK":
                    case "CBI_AUTHMODE_WPA2_PSK":
                        // 1st - the PSK
                        tblockPassPhraseDescription.Text = STR_ENCRYPTION_PSK_DESCRIPTION;
                        if (!this.stackSecurity.Children.Contains(tblockPassPhraseDescription))
                            this.stackSecurity.Children.Add(tblockPassPhraseDescription );
                        if (!this.stackSecurity.Children.Contains(gridCertPSK))
                            this.stackSecurity.Children.Add(gridCertPSK);
                        if (!this.stackSecurity.Children.Contains(gridCertPSKShowPassword))
                            this.stackSecurity.Children.Add(gridCertPSKShowPassword);
                        break;

                    // NaN lets the authentication group size to its content, and the credentials
                    // checkbox starts ticked.
                    case "CBI_AUTHMODE_802_1x_ENTERPRISE":
                        AuthenticationGroup.Height = Double.NaN;
                        chShowUserCredentials.IsChecked = true;
                        // Add the rows
                        this.stackSecurity.Children.Add(gridAuthentication);
                        this.stackSecurity.Children.Add(gridPhase2Authentication);
                        this.stackAuthentication.Children.Add(gridCertImport);
                        this.stackAuthentication.Children.Add(gridAnnon);
                        this.stackAuthentication.Children.Add(gridShowUserCredentials); 
                                               
            
                        // Each switch into this mode resets both authentication combos to their
                        // first item, so callers that load saved values must set them after the
                        // security index.
                        cbAuthType.SelectedIndex = 0;
                        cbPhase2AuthType.SelectedIndex = 0;
                        break;
                }
                // Every non-null mode gets the proxy checkbox row, and if it is still ticked the
                // host and port rows come back too, so proxy input survives a change of mode.
                if (!ProxySetting.Children.Contains(gridProxy_Show))
                    ProxySetting.Children.Add(gridProxy_Show);
                
                if (chShowProxy.IsChecked.Value)//add host name and port to the window after clicking the check box
                {
                    if (!ProxySetting.Children.Contains(gridProxy_HostName))
                        ProxySetting.Children.Add(gridProxy_HostName);
                    if (!ProxySetting.Children.Contains(gridProxy_PortID))
                        ProxySetting.Children.Add(gridProxy_PortID);
                }
            }
        }

        // Import a certificate from the selected file
        private void btnImportCert_Click(object sender, RoutedEventArgs e)
        {
            // Lets the user pick a .cer, .pfx or .crt file and stores what Utility.Import returns
            // in the hidden text block tblockUserCertImportData.
            OpenFileDialog ofd = new OpenFileDialog();
            TextBox tbCertImportData = this.FindResource("tbCertImportData") as TextBox;

            ofd.Filter = "Certificates (.cer;.pfx;.crt)|*.cer;*.pfx;*.crt";
            if (ofd.ShowDialog() == true)
            {
                // Clears the empty-field marking that SSID_TextInput may have applied to this box.
                tbCertImportData.Background = Brushes.Transparent;
                tbCertImportData.BorderBrush = Brushes.AliceBlue;
                var filename = ofd.FileName;
                try
                {
                    (this.FindResource("tblockUserCertImportData") as TextBlock).Text = Utility.Import(filename);
                    tbCertImportData.Text = filename.Substring(filename.LastIndexOf('\\') + 1);
                }
                catch
                {
                    // Import failures of any kind end here and name the full path in an error
                    // dialog.
                    MessageBox.Show(Properties.Resources.ErrorMessage_The_File_1 + " " +
                    filename + " " + Properties.Resources.ErrorMessage_NotValidCert, Properties.Resources.ErrorMessage_Invalid_File, MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }

        // Switch the PSK between the password box and the plain text box
        private void chPSKShowPassword_Checked(object sender, RoutedEventArgs e)
        {

            // Swaps child 1 of gridCertPSK between pbPSK and tbPSK, first copying the key into the
            // control being shown so no typed text is lost; any exception, such as a null
            // IsChecked, is ignored.
            try
            {
                TextBox txtPsk = this.FindResource("tbPSK") as TextBox;
                PasswordBox pbPsk = this.FindResource("pbPSK") as PasswordBox;
                Grid gridCertPSK = this.FindResource("gridCertPSK") as Grid;

                if ((sender as CheckBox).IsChecked.Value)
                {
                    //We need to display the password text between the PasswordBox and the TextBox
                    //If we get a value in the passwordbox, we want to put this text in the text box
                    //When the show password is cleared, the psk in the passwordbox was changed and put it back in the PasswordBox

                    //Turn on the show password
                    txtPsk.Text = pbPsk.Password;
                    gridCertPSK.Children.RemoveAt(1);
                    gridCertPSK.Children.Insert(1, txtPsk);
                }
                else
                {
                    pbPsk.Password = txtPsk.Text;
                    gridCertPSK.Children.RemoveAt(1);
                    gridCertPSK.Children.Insert(1, pbPsk);
                }

            }
            catch
            {
                //ignore!
            }
        }

        private void ValidCombinationCheck()
        {
        }

        /// <summary>
        /// Returns true when the input can be accepted. Missing fields (SSID, key) are collected in
        /// sErrorString and reported together at the end, while proxy and key-length errors show
        /// their own dialog and return false at once. Any unexpected exception returns false with
        /// no message.
        /// </summary>
        internal bool btnDone_Click()
        {
           try
            {
                // Each missing item is appended on its own new line and listed after the shared
                // heading text.
                string sErrorString = "";
                // Check the SSID is not blank
                if (tbSSID.Text == "")
                {
                    sErrorString = sErrorString + "\n" + Properties.Resources.Summit_SSID2;
                }

                //We need to update the text in the textboxes to also go into the password boxes
                TextBox txtPsk = this.FindResource("tbPSK") as TextBox;
                PasswordBox pbPsk = this.FindResource("pbPSK") as PasswordBox;
                CheckBox chPSKShowPassword = this.FindResource("chPSKShowPassword") as CheckBox;
                // The key checks below read only pbPSK, so text typed while the key was shown in
                // plain text is copied back first.
                if (chPSKShowPassword.IsChecked == true) //We have the plain text mode on
                    pbPsk.Password = txtPsk.Text;

                //Check Proxy host name here: 
                if ((this.FindResource("chShowProxy") as CheckBox).IsChecked.Value)
                {
                    // Proxy host and port are checked only when the proxy checkbox is ticked. The
                    // host must be non-empty and pass validateDNS before the port is checked.
                    string strHost = (this.FindResource("tbProxy_HostName") as TextBox).Text;
                    string strPort = (this.FindResource("tbProxy_PortID") as TextBox).Text;

                    //1- port & host cannot be null:
                    if (strHost == null || strHost.Length == 0)
                    {
                        MessageBox.Show(Properties.Resources.ProxyPortNameCannotBeEmpty + "\n", Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Error);
                        return false;
                    }

                    //2- make sure the name is a valid host name
                    if(!validateDNS(strHost))
                    {
                        // Reached for text that Uri.CheckHostName cannot classify, for example "my
                        // proxy" with a space.
                        MessageBox.Show(Properties.Resources.ProxyPortNameHasWrongFormat + "\n", Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Error);
                        return false;
                    }
                    //3- make sure the port number is not blank & an number between 1-65535
                    if (strPort != null)
                    {
                        // An empty port gets its own message before any number parsing is tried.
                        if (strPort.Length == 0)
                        {
                            MessageBox.Show(Properties.Resources.ProxyPortNumberCannotBeEmpty + "\n", Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Error);
                            return false;
                        }

                        //4- make sure the port number is an integer and in range 1-65535
                        try
                        {
                            // Convert.ToInt32 allows a sign and whitespace around the digits.
                            // "8080" passes; "0", "-5" or "70000" fail the range check;
                            // "99999999999" raises OverflowException; "80a" raises
                            // FormatException. Each case shows a dialog and returns false.
                            int portInt = Convert.ToInt32(strPort);
                            if (portInt < 1 || portInt > 65535)
                            {
                                MessageBox.Show(Properties.Resources.ProxyPortNumberIsNotValid + "\n", Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Error);
                                return false;
                            }
                        }
                        catch (System.OverflowException)
                        {
                            MessageBox.Show(Properties.Resources.ProxyPortNumberIsOutsideTheRangeOfTheInt32Type + " \n", Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Error);
                            return false;
                        }
                        catch (System.FormatException)
                        {
                            MessageBox.Show(Properties.Resources.ProxyPortNumberCannotBeNonInteger + "\n", Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Error);
                            return false;
                        }
                    }
                 }

                // Only the key modes have extra checks here; the 802.1x enterprise item has no
                // case, so for it only the SSID and proxy are validated.
                ComboBoxItem currentSelection = cbSecurity.SelectedItem as ComboBoxItem;

                if (currentSelection != null)
                {
                    // Switch to the selected security item
                    switch (currentSelection.Name)
                    {
                        case "CBI_AUTHMODE_NONE":
                            break;

                        // WEP only needs a non-empty key; its length is not checked.
                        case "CBI_AUTHMODE_WEP":
                            // Check the PSK is not blank
                            if ((this.FindResource("pbPSK") as PasswordBox).Password == "")
                                sErrorString = sErrorString + "\n" + Properties.Resources.Main_Password2;
                            
                            break;

                        // A WPA or WPA2 passphrase must be 8 to 63 characters. With 7 or 64
                        // characters the length dialog is shown and the method returns false at
                        // once, even if an empty SSID was already recorded, so that SSID message
                        // is never shown.
                        case "CBI_AUTHMODE_WPA_PSK":
                        case "CBI_AUTHMODE_WPA2_PSK":
                            // Check the PSK is not blank and has a valid length
                            if ((this.FindResource("pbPSK") as PasswordBox).Password == "")
                                sErrorString = sErrorString + "\n" + Properties.Resources.Main_Password2;
                            else if ((this.FindResource("pbPSK") as PasswordBox).Password.Length < 8 || (this.FindResource("pbPSK") as PasswordBox).Password.Length > 63)
                            {
                                MessageBox.Show(Properties.Resources.ErrorMessage_Password_Length, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Error);
                                return false;
                            }
                            break;
                    }
                }

                // Output all error
                if (!(sErrorString.Equals("")))
                {
                    // All the collected missing-field lines are shown in one dialog under the
                    // shared heading.
                    MessageBox.Show(Properties.Resources.ErrorMessage_FollowingNoEmpty + "\n" + sErrorString, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Error); 
                    return false;
                }

                return true;

            }
            catch
            {
                // Failed
                return false;
            }
        }

        private bool validateDNS(string dns)
        
        {
            return (Uri.CheckHostName(dns) != UriHostNameType.Unknown);
        }

        private bool validateIpv4Ipv6(string ip)
        {
            bool isValid = false;
            IPAddress ipAddr;

            if (IPAddress.TryParse(ip, out ipAddr))
            {
                switch (ipAddr.AddressFamily)
                {
                    case System.Net.Sockets.AddressFamily.InterNetwork:
                        // we have IPv4
                        isValid = true;
                        break;
                    case System.Net.Sockets.AddressFamily.InterNetworkV6:
                        // we have IPv6
                        isValid = true;
                        break;
                    default:
                        // not an IP address
                        break;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Copies another panel's values into this one. The security index is set first so this
        /// panel's rows match that mode; then only the fields of that mode are copied, and the
        /// proxy fields are always copied.
        /// </summary>
        internal void Copy(AndroidWirelessPanel source)
        {
            this.tbSSID.Text = source.tbSSID.Text;
            this.cbSecurity.SelectedIndex = source.cbSecurity.SelectedIndex;

           

             // Set the security based on the currently selected one
            ComboBoxItem currentSelection = cbSecurity.SelectedItem as ComboBoxItem;

            if (currentSelection != null)
            {
                // Switch to the selected security item
                switch (currentSelection.Name)
                {
                    case "CBI_AUTHMODE_NONE":
                        break;

                    // WEP and both PSK modes copy the plain-text and password copies of the key,
                    // so either view shows the same value.
                    case "CBI_AUTHMODE_WEP":
                        (this.FindResource("tbPSK") as TextBox).Text = (source.FindResource("tbPSK") as TextBox).Text;
                        (this.FindResource("pbPSK") as PasswordBox).Password =  (source.FindResource("pbPSK") as PasswordBox).Password;
                        break;

                    case "CBI_AUTHMODE_WPA_PSK":
                    case "CBI_AUTHMODE_WPA2_PSK":
                        (this.FindResource("tbPSK") as TextBox).Text = (source.FindResource("tbPSK") as TextBox).Text;
                        (this.FindResource("pbPSK") as PasswordBox).Password = (source.FindResource("pbPSK") as PasswordBox).Password;
                        break;

                    // In enterprise mode the tbPSK and pbPSK controls hold the user's password
                    // (see LoadPanel), so they are copied along with the certificate file name,
                    // the imported certificate data and the anonymous identity.
                    case "CBI_AUTHMODE_802_1x_ENTERPRISE":
                        (this.FindResource("cbAuthenticationType") as ComboBox).SelectedIndex =(source.FindResource("cbAuthenticationType") as ComboBox).SelectedIndex;
                        (this.FindResource("cbPhase2AuthenticationType") as ComboBox).SelectedIndex = (source.FindResource("cbPhase2AuthenticationType") as ComboBox).SelectedIndex;
                        (this.FindResource("chShowUserCredentials") as CheckBox).IsChecked = (source.FindResource("chShowUserCredentials") as CheckBox).IsChecked;
                        (this.FindResource("tbUserName") as TextBox).Text = (source.FindResource("tbUserName") as TextBox).Text;
                        (this.FindResource("tbPSK") as TextBox).Text = (source.FindResource("tbPSK") as TextBox).Text;
                        (this.FindResource("pbPSK") as PasswordBox).Password = (source.FindResource("pbPSK") as PasswordBox).Password;
                        (this.FindResource("tbCertImportData") as TextBox).Text = (source.FindResource("tbCertImportData") as TextBox).Text;
                        (this.FindResource("tblockUserCertImportData") as TextBlock).Text = (source.FindResource("tblockUserCertImportData") as TextBlock).Text;
                        (this.FindResource("tbAnnonymousID") as TextBox).Text = (source.FindResource("tbAnnonymousID") as TextBox).Text;

                        break;
                }
            }
            (this.FindResource("chShowProxy") as CheckBox).IsChecked = (source.FindResource("chShowProxy") as CheckBox).IsChecked;
            (this.FindResource("tbProxy_HostName") as TextBox).Text = (source.FindResource("tbProxy_HostName") as TextBox).Text;
            (this.FindResource("tbProxy_PortID") as TextBox).Text = (source.FindResource("tbProxy_PortID") as TextBox).Text;
        }

        // Loads the Wireless panel correctly which requires setting checkboxes
        internal void LoadPanel(MobiScanSetting mobiScanSetting)
        {
            // The setting must be an AndroidWiFiProfile; any other type gives null here and the
            // next line throws.
            AndroidWiFiProfile androidWiFiProfile = mobiScanSetting as AndroidWiFiProfile;
            tbSSID.Text = androidWiFiProfile.Ssid;
            // The combo index is the numeric value of the AndroidAuth enum, so the item order in
            // cbSecurity must follow that enum's order. Setting it before the fields below keeps
            // OnSecuritySelectionChanged, which resets the authentication combos, from overwriting
            // values loaded afterwards when it runs for this change.
            cbSecurity.SelectedIndex = ((int)(androidWiFiProfile.Authentication)); //it is different as there is no label ""on this panel

            switch (androidWiFiProfile.Authentication)
            {
                case AndroidAuth.WEP:
                    (this.FindResource("tbPSK") as TextBox).Text = androidWiFiProfile.Psk;
                    (this.FindResource("pbPSK") as PasswordBox).Password = androidWiFiProfile.Psk;
                    break;

                case AndroidAuth.WPA_PSK:
                case AndroidAuth.WPA2_PSK:
                    (this.FindResource("tbPSK") as TextBox).Text = androidWiFiProfile.Psk;
                    (this.FindResource("pbPSK") as PasswordBox).Password = androidWiFiProfile.Psk;
                    break;

                // WepType and EapType are used directly as combo indices, so each combo's item
                // order must match its enum. PromptForCredential ticks the checkbox only when it
                // equals 1, and the profile's Password goes into the same key controls that the
                // PSK modes use.
                case AndroidAuth.EAP:  // 802_1X
                    (this.FindResource("cbAuthenticationType") as ComboBox).SelectedIndex = (int)androidWiFiProfile.WepType;
                    (this.FindResource("cbPhase2AuthenticationType") as ComboBox).SelectedIndex = (int)androidWiFiProfile.EapType;
                    (this.FindResource("chShowUserCredentials") as CheckBox).IsChecked = (androidWiFiProfile.PromptForCredential == 1);
                    (this.FindResource("tbUserName") as TextBox).Text = androidWiFiProfile.UserName;
                    (this.FindResource("tbPSK") as TextBox).Text = androidWiFiProfile.Password;
                    (this.FindResource("pbPSK") as PasswordBox).Password = androidWiFiProfile.Password;
                    (this.FindResource("tbCertImportData") as TextBox).Text = androidWiFiProfile.ClientCertFileName;
                    (this.FindResource("tblockUserCertImportData") as TextBlock).Text = androidWiFiProfile.ClientCertImportData;
                    (this.FindResource("tbAnnonymousID") as TextBox).Text = androidWiFiProfile.Anonymous;

                    break;
            
            }
            (this.FindResource("chShowProxy") as CheckBox).IsChecked = androidWiFiProfile.SetupProxy;
            (this.FindResource("tbProxy_HostName") as TextBox).Text = androidWiFiProfile.ProxyHostName;
            (this.FindResource("tbProxy_PortID") as TextBox).Text = androidWiFiProfile.ProxyPort;
        }

        // Event so only target control gets the red marking.  Only works on top level const in the StackPanel for this Panel
        private void SSID_TextInput(object sender, RoutedEventArgs e)
        {
            // Get the contents of the control and if zero set the background otherwise clear it
            if (sender is PasswordBox)
            {
                // Marks an empty PasswordBox with a MistyRose background and IndianRed border, and
                // restores the plain look once it has text.
                if (((PasswordBox)sender).Password.Length == 0)
                {
                    ((PasswordBox)sender).Background = System.Windows.Media.Brushes.MistyRose;
                    ((PasswordBox)sender).BorderBrush = System.Windows.Media.Brushes.IndianRed;
                }
                else
                {
                    ((PasswordBox)sender).Background = Brushes.Transparent;
                    ((PasswordBox)sender).BorderBrush = Brushes.AliceBlue;
                }
            }
            else
            {
                // Any sender that is not a PasswordBox is cast to TextBox, so the handler fits
                // only those two control types; other types would throw InvalidCastException.
                if (((TextBox)sender).Text.Length == 0)
                {
                    ((TextBox)sender).Background = Brushes.MistyRose;
                    ((TextBox)sender).BorderBrush = Brushes.IndianRed;
                }
                else
                {
                    ((TextBox)sender).Background = Brushes.Transparent;
                    ((TextBox)sender).BorderBrush = Brushes.AliceBlue;
                }
            }
        }

        /// <summary>
        /// Returns whether a string is ASCII printable; always true
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool isAsciiPrintable(string str)
        {
           return true;
        }

        ///
		/// Returns whether a character is in ASCII printable range ([\x20-\x7E] -> [32-126] -> [space-~]).
		///
		/// - ch: Character to check.
		/// 
		/// @return Whether a character is in ASCII printable range.
		///        
        public static bool isAsciiPrintable(char ch)
        {
            // ' ' is 32 and the bound is < 127, so 32 through 126 pass: 'A' (65) and '~' (126) are
            // true, while tab (9) and DEL (127) are false.
            return (ch >= ' ' && ch < 127);
        }
    }
}
