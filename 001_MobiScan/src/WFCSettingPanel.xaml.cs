/*
 * Implements the code-behind for a WPF panel that edits one wireless network profile: network
 * name, authentication, encryption, WEP key or pre-shared key, 802.1X/EAP credentials and a few
 * connection options. Most input controls are kept in the control's resources and fetched with
 * FindResource. InitializeMoreComponent places them once into resource-held row grids, and the
 * selection-change handlers then add, remove and enable those rows inside stackUserCredentials, so
 * that only the fields for the chosen authentication, encryption and EAP type appear. LoadPanel
 * fills the controls from a saved profile, Copy fills them from another panel, and btnDone_Click
 * checks required fields and returns whether the input may be accepted. The combo boxes contain
 * hidden placeholder items so that every real entry sits at a fixed position, because profile
 * values and indexes from other panels are applied directly as SelectedIndex.
 */
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.EWireless;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace MobiScan
{
    public partial class WFCSettingPanel : System.Windows.Controls.UserControl
    {
        private bool bLoadError = false;
        private bool m_bWEPselected = false;

        /// <summary>
        /// When the constructor returns, the authentication list is built with its first entry,
        /// Open, selected, and every resource control is already parented in its row grid. The
        /// panel is then ready for LoadPanel or Copy.
        /// </summary>
        internal WFCSettingPanel()
        {
            this.InitializeComponent();
            //Moving this InitializeMoreComponent to here, since ComboBox obj is not able to instantiate before InitializeComponent().
            this.InitializeMoreComponent();
        }

        internal bool Error
        {
            get
            {
                return this.bLoadError;
            }
        }

        /// <summary>
        /// Builds the authentication list and parents each resource-held control into its row grid.
        /// The grids themselves are not shown yet; cbAuthentication_SelectionChanged,
        /// cbEncryption_SelectionChanged, cbEAP_SelectionChanged and cbIEEE802_1x_Checked later put
        /// them into stackUserCredentials and take them out again.
        /// </summary>
        private void InitializeMoreComponent()
        {
            // Both lists start on their first entry. cbEncryption is cleared and refilled by
            // cbAuthentication_SelectionChanged whenever an authentication is chosen, so its
            // content here is only an initial state.
            this.cbConnectsTo.SelectedIndex = 0;
            this.cbEncryption.SelectedIndex = 0;

            // Hidden placeholders occupy list positions without being visible in the drop-down.
            // This keeps every real entry at a fixed index, whichever entries are offered.
            ComboBoxItem cbi_Auth_dummy1 = new ComboBoxItem()
            {
                Visibility = Visibility.Hidden
            };

            ComboBoxItem cbi_auth_dummy2 = new ComboBoxItem()
            {
                Visibility = Visibility.Hidden
            };

            // The resulting order is 0 Open, 1 Shared, 2 hidden, 3 WPA Enterprise, 4 WPA Personal,
            // 5 hidden, 6 WPA2 Enterprise, 7 WPA2 Personal. LoadPanel sets SelectedIndex from the
            // integer value of the profile's authentication, and Copy sets it from another panel's
            // index. Reordering these adds would therefore change which entry those methods
            // select.
            this.cbAuthentication.Items.Clear();
            this.cbAuthentication.Items.Add(CBI_AUTHENTICATION_OPEN);
            this.cbAuthentication.Items.Add(CBI_AUTHENTICATION_SHARED);
            this.cbAuthentication.Items.Add(cbi_Auth_dummy1);
            this.cbAuthentication.Items.Add(CBI_AUTHENTICATION_WPA_ENTERPRISE);
            this.cbAuthentication.Items.Add(CBI_AUTHENTICATION_WPA_PERSONAL);
            this.cbAuthentication.Items.Add(cbi_auth_dummy2);
            this.cbAuthentication.Items.Add(CBI_AUTHENTICATION_WPA2_ENTERPRISE);
            this.cbAuthentication.Items.Add(CBI_AUTHENTICATION_WPA2_PERSONAL);
            // Selecting Open here gives the panel its first credential layout through
            // cbAuthentication_SelectionChanged, when that handler is attached to this list.
            this.cbAuthentication.SelectedIndex = 0;

            // Each lookup returns an element stored in this control's resources. Later handlers
            // look up the same keys and test Contains on panels, which relies on each key giving
            // back one and the same instance on every lookup.
            Label tblockWFCPSK = this.FindResource("tblockWFCPSK") as Label;
            TextBox tbWFCPSK = this.FindResource("tbWFCPSK") as TextBox;
            PasswordBox pbWFCPSK = this.FindResource("pbWFCPSK") as PasswordBox;

            Label labelWFCIdentity = this.FindResource("labelWFCIdentity") as Label;
            TextBox tbWFCIdentity = this.FindResource("tbWFCIdentity") as TextBox;
            CheckBox chWFCIdentity = this.FindResource("chWFCIdentity") as CheckBox;

            Label labelWFCPassword = this.FindResource("labelWFCPassword") as Label;
            TextBox tbWFCPassword = this.FindResource("tbWFCPassword") as TextBox;
            PasswordBox pbWFCPassword = this.FindResource("pbWFCPassword") as PasswordBox;
            CheckBox chWFCPassword = this.FindResource("chWFCPassword") as CheckBox;
            // The show-password check box sits in a grid of its own, so that this whole row can be
            // added to or removed from stackUserCredentials as one child.
            Grid gridShowPassword = this.FindResource("gridShowPassword") as Grid;
            gridShowPassword.Children.Add(this.FindResource("chShowPassword") as CheckBox);

            // The show-WEP-key check box is wrapped in its own grid in the same way, so the row
            // can be placed in the credential stack on its own.
            Grid gridShowWEPKey = this.FindResource("gridShowWEPKey") as Grid;
            gridShowWEPKey.Children.Add(this.FindResource("chShowWEPKey") as CheckBox);

            Label labelWFCCertificate = this.FindResource("labelWFCCertificate") as Label;
            TextBox tbWFCCertificate = this.FindResource("tbWFCCertificate") as TextBox;
            Label labelWFCAnonymous_ID = this.FindResource("labelWFCAnonymous_ID") as Label;
            TextBox tbWFCAnonymous_ID = this.FindResource("tbWFCAnonymous_ID") as TextBox;
            CheckBox chWFCAnonymous_ID = this.FindResource("chWFCAnonymous_ID") as CheckBox;
            Label tblockEAPType = this.FindResource("tblockEAPType") as Label;
            ComboBox cbEAPType = this.FindResource("cbEAPType") as ComboBox;

            CheckBox chValidateServerCert = this.FindResource("chValidateServerCert") as CheckBox;

            Label labelWEPKey = this.FindResource("labelWEPKey") as Label;
            PasswordBox pbWEPKey = this.FindResource("pbWEPKey") as PasswordBox;
            CheckBox cbWEPKey = this.FindResource("chWEPKey") as CheckBox;

            ComboBox cbKeyIndex = this.FindResource("cbKeyIndex") as ComboBox;

            CheckBox cbAutomaticProvidedKey = this.FindResource("cbAutomaticProvidedKey") as CheckBox;
            CheckBox chShowNetworkKey = this.FindResource("chShowNetworkKey") as CheckBox;
            Label labelMask = this.FindResource("labelMask") as Label;

            Label labelKeyIndex = this.FindResource("labelKeyIndex") as Label;
            CheckBox cbIEEE802_1x = this.FindResource("cbIEEE802_1x") as CheckBox;

            // The WEP key row starts with the masked PasswordBox only. The plain tbWEPKey joins
            // this grid only when chShowWEPKey_Checked swaps it in. This parenting is done once
            // per panel instance: a WPF element can have only one parent, so adding one of these
            // elements a second time would throw.
            Grid gridWFCNetworkWEPKey = this.FindResource("gridWFCNetworkWEPKey") as Grid;
            gridWFCNetworkWEPKey.Children.Add(labelWEPKey);
            gridWFCNetworkWEPKey.Children.Add(pbWEPKey);
            gridWFCNetworkWEPKey.Children.Add(cbWEPKey);

            // The key index row pairs its label with the index selector.
            // cbEncryption_SelectionChanged and cbAutoKey_Checked later enable or disable both
            // controls.
            Grid gridWFCKeyIndex = this.FindResource("gridWFCKeyIndex") as Grid;
            gridWFCKeyIndex.Children.Add(labelKeyIndex);
            gridWFCKeyIndex.Children.Add(cbKeyIndex);

            // The auto-key check box is alone in its row, so it can be shown for WEP layouts and
            // switched on or off by cbAutoKey_Checked.
            Grid gridWFCAutoKey = this.FindResource("gridWFCAutoKey") as Grid;
            gridWFCAutoKey.Children.Add(cbAutomaticProvidedKey);

            // The 802.1X check box is alone in its row. Checking it makes cbIEEE802_1x_Checked add
            // the EAP, identity, password, show-password and anonymous-ID rows.
            Grid gridWFCIEEE802_1x = this.FindResource("gridWFCIEEE802_1x") as Grid;
            gridWFCIEEE802_1x.Children.Add(cbIEEE802_1x);

            // The PSK row holds only the label and the masked box. btnDone_Click validates the key
            // by reading pbWFCPSK.
            Grid gridWFCPSK = this.FindResource("gridWFCPSK") as Grid;
            gridWFCPSK.Children.Add(tblockWFCPSK);
            gridWFCPSK.Children.Add(pbWFCPSK);

            Grid gridWFCIdentity = this.FindResource("gridWFCIdentity") as Grid;
            gridWFCIdentity.Children.Add(labelWFCIdentity);
            gridWFCIdentity.Children.Add(tbWFCIdentity);
            gridWFCIdentity.Children.Add(chWFCIdentity);

            // The password row also starts masked; chShowPassword_Checked swaps tbWFCPassword in
            // and out of this grid.
            Grid gridWFCPassword = this.FindResource("gridWFCPassword") as Grid;
            gridWFCPassword.Children.Add(labelWFCPassword);
            gridWFCPassword.Children.Add(pbWFCPassword);
            gridWFCPassword.Children.Add(chWFCPassword);

            // The certificate row is shown for TLS and LEAP, and for the WPA Personal layouts,
            // where it is disabled.
            Grid gridWFCCertificate = this.FindResource("gridWFCCertificate") as Grid;
            gridWFCCertificate.Children.Add(labelWFCCertificate);
            gridWFCCertificate.Children.Add(tbWFCCertificate);

            // The anonymous-ID row is used by the enterprise layouts and by the FAST, TTLS and
            // PEAP EAP types.
            Grid gridWFCAnonymous_ID = this.FindResource("gridWFCAnonymous_ID") as Grid;
            gridWFCAnonymous_ID.Children.Add(labelWFCAnonymous_ID);
            gridWFCAnonymous_ID.Children.Add(tbWFCAnonymous_ID);
            gridWFCAnonymous_ID.Children.Add(chWFCAnonymous_ID);

            // The EAP row carries the EAP type selector. Its selection drives
            // cbEAP_SelectionChanged, which decides which certificate, anonymous-ID and validation
            // rows appear.
            Grid gridWFCEAP = this.FindResource("gridWFCEAP") as Grid;
            gridWFCEAP.Children.Add(tblockEAPType);
            gridWFCEAP.Children.Add(cbEAPType);

            // The server-validation row is added only by cbEAP_SelectionChanged, for TLS, TTLS and
            // PEAP.
            Grid gridWFCValidateServerCert = this.FindResource("gridWFCValidateServerCert") as Grid;
            gridWFCValidateServerCert.Children.Add(chValidateServerCert);

        }

        /// <summary>
        /// Shared text-change handler that only colours the box. An empty box gets a MistyRose fill
        /// and an IndianRed border; a filled box gets a transparent fill and an AliceBlue border.
        /// It does not block btnDone_Click; that method does its own checks.
        /// </summary>
        private void TextInput_Changed(object sender, RoutedEventArgs e)
        {
            // Any sender that is not a PasswordBox is cast to TextBox. The handler can therefore
            // be attached only to those two control types, or the cast throws.
            if (sender is PasswordBox)
            {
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
            else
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

            }
        }

        /// <summary>
        /// Validates the panel and returns true when the input may be accepted. Missing fields are
        /// gathered and reported together in one message. A wrong key length is reported at once
        /// and ends the check, and every failure returns false. The method also copies plain-text
        /// password and key values into their PasswordBoxes, so it changes control state as well as
        /// reading it.
        /// </summary>
        internal bool btnDone_Click()
        {
            try
            {
                // Looked up once before the switch because both WEP cases read it to skip the
                // manual key checks.
                CheckBox ch_autoKey = this.FindResource("cbAutomaticProvidedKey") as CheckBox;

                // Collects one line per missing field, each prefixed with a newline. For example,
                // with both SSID and PSK missing it holds two lines: the Summit_SSID text, then
                // the Summit_PSK text.
                string empty = "";

                // Only an exactly empty string counts as missing, so a name made only of spaces
                // passes. Because the test below is "== false", an indeterminate (null) check
                // state also excuses an empty name.
                if (this.tbNetworkName.Text == "")
                {
                    if (this.chNetworkName.IsChecked == false) // The network name box will be disciplined if the check box Available isn't checked
                    {
                        empty = empty + "\n" + MobiScan.Properties.Resources.Summit_SSID;
                    }
                }

                // These controls are needed to copy shown plain text back into the masked boxes
                // before the masked values are checked.
                TextBox pswd = this.FindResource("tbWFCPassword") as TextBox;
                PasswordBox pbWFCPassword = this.FindResource("pbWFCPassword") as PasswordBox;
                CheckBox ch_ShowPassword = this.FindResource("chShowPassword") as CheckBox;
                CheckBox ch_ieee802_1x = this.FindResource("cbIEEE802_1x") as CheckBox;
                CheckBox ch_ShowWEPKey = this.FindResource("chShowWEPKey") as CheckBox;

                // Both selections are read as items. If either is null because nothing is
                // selected, the switch is skipped and only the SSID check applies.
                ComboBoxItem auth = this.cbAuthentication.SelectedItem as ComboBoxItem;
                ComboBoxItem encr = this.cbEncryption.SelectedItem as ComboBoxItem;

                if (auth != null && encr != null)
                {
                    // The cases compare the Name strings of the selected ComboBoxItems, so
                    // renaming an item in the markup stops it matching here.
                    switch (auth.Name)
                    {
                        case "CBI_AUTHENTICATION_OPEN":
                        case "CBI_AUTHENTICATION_SHARED":
                            {
                                switch (encr.Name)
                                {
                                    // With encryption disabled there is no key to check.
                                    case "CBI_ENCRYPTION_DISABLED":
                                        {
                                            break;
                                        }
                                    case "CBI_ENCRYPTION_WEP64":
                                        {
                                            // While the password is shown, edits go to
                                            // tbWFCPassword and pbWFCPassword is out of the grid.
                                            // Copying here keeps the masked box current for code
                                            // that reads it. The copy is done only with 802.1X on,
                                            // because only then does cbIEEE802_1x_Checked put the
                                            // password row on screen for Open or Shared.
                                            // IsChecked.Value throws for an indeterminate box, and
                                            // the outer catch then returns false.
                                            if (ch_ShowPassword.IsChecked.Value && ch_ieee802_1x.IsChecked.Value)
                                            {
                                                pbWFCPassword.Password = pswd.Text;
                                            }

                                            // An automatically provided key needs no manual entry,
                                            // so this break skips the remaining WEP64 checks.
                                            if (ch_autoKey.IsChecked.Value)
                                            {
                                                break;
                                            }

                                            // This is the same copy for the WEP key when it is
                                            // displayed in plain text, so the length test below
                                            // sees what the user typed.
                                            if (ch_ShowWEPKey.IsChecked.Value)
                                            {
                                                (this.FindResource("pbWEPKey") as PasswordBox).Password = (this.FindResource("tbWEPKey") as TextBox).Text;
                                            }

                                            // An empty key is added to the missing list and the
                                            // length test is skipped. This break leaves only the
                                            // inner switch, so control continues at the
                                            // missing-list check further down.
                                            if ((this.FindResource("pbWEPKey") as PasswordBox).Password == "")
                                            {
                                                empty = empty + "\n" + MobiScan.Properties.Resources.Devicescape_WEPKey;
                                                break;
                                            }

                                            // Only the length is tested: any 10-character key
                                            // passes, whatever its characters. A 9- or
                                            // 11-character key shows the WEP64 description and
                                            // returns false at once, so any missing-field names
                                            // gathered so far are not shown.
                                            if ((this.FindResource("pbWEPKey") as PasswordBox).Password.Length != 10)
                                            {
                                                MessageBox.Show(MobiScan.Properties.Resources.WFC_WEP_64_Description, MobiScan.Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
                                                return false;
                                            }
                                            break;
                                        }

                                    // Follows the same steps as WEP64, except that the key length
                                    // must be 26.
                                    case "CBI_ENCRYPTION_WEP128":
                                        {
                                            if (ch_ShowPassword.IsChecked.Value && ch_ieee802_1x.IsChecked.Value)
                                            {
                                                pbWFCPassword.Password = pswd.Text;
                                            }

                                            if (ch_autoKey.IsChecked.Value)
                                            {
                                                break;
                                            }

                                            if (ch_ShowWEPKey.IsChecked.Value)
                                            {
                                                (this.FindResource("pbWEPKey") as PasswordBox).Password = (this.FindResource("tbWEPKey") as TextBox).Text;
                                            }

                                            if ((this.FindResource("pbWEPKey") as PasswordBox).Password == "")
                                            {
                                                empty = empty + "\n" + MobiScan.Properties.Resources.Devicescape_WEPKey;
                                                break;
                                            }

                                            // For example, a 10-character key entered while WEP128
                                            // is selected fails here with the WEP128 description.
                                            if ((this.FindResource("pbWEPKey") as PasswordBox).Password.Length != 26)
                                            {
                                                MessageBox.Show(MobiScan.Properties.Resources.WFC_WEP_128_Description, MobiScan.Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
                                                return false;
                                            }
                                            break;
                                        }
                                }
                                // Ends the Open/Shared case; control moves to the missing-list
                                // check.
                                break;
                            }

                        // The enterprise modes require no field here. They only copy the shown
                        // password into the masked box when the password is displayed in plain
                        // text.
                        case "CBI_AUTHENTICATION_WPA_ENTERPRISE":
                        case "CBI_AUTHENTICATION_WPA2_ENTERPRISE":
                            {
                                if ((bool)ch_ShowPassword.IsChecked.Value)
                                {
                                    pbWFCPassword.Password = pswd.Text;
                                }
                                break;
                            }
                        // The personal modes require a pre-shared key of sufficient length.
                        case "CBI_AUTHENTICATION_WPA_PERSONAL":
                        case "CBI_AUTHENTICATION_WPA2_PERSONAL":
                            {
                                // Only the masked PSK box is read. An empty key is added to the
                                // missing list, and the length test is skipped.
                                if ((this.FindResource("pbWFCPSK") as PasswordBox).Password == "")
                                {
                                    empty = empty + "\n" + MobiScan.Properties.Resources.Summit_PSK;
                                    break;
                                }

                                // The key needs at least 8 characters: 7 fails with the PSK length
                                // message and false, while 8 passes. No upper limit is tested.
                                if ((this.FindResource("pbWFCPSK") as PasswordBox).Password.Length < 8)
                                {
                                    MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_PSK_Length, MobiScan.Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
                                    return false;
                                }

                                break;
                            }

                    }
                }

                // Any collected name means failure. The message shows them under the
                // FollowingNoEmpty heading, one per line.
                if (!empty.Equals(""))
                {
                    MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_FollowingNoEmpty + "\n" + empty, MobiScan.Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
                    return false;
                }

                // Reached only when no length check failed and nothing was missing.
                return true;
            }
            catch
            {
                // Any exception returns false without a message. Examples are a null from a failed
                // as-cast or reading Value from an indeterminate check box.
                return false;
            }
        }

        private void cbHiddenNetwork_Checked(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the encryption list and the credential rows for the newly chosen
        /// authentication. The stack is emptied and refilled from scratch on each call. The
        /// encryption list is refilled so that only the entries valid for this authentication are
        /// visible, while each entry keeps its fixed index.
        /// </summary>
        private void cbAuthentication_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBoxItem cbi_Auth = this.cbAuthentication.SelectedItem as ComboBoxItem;

            m_bWEPselected = false;
            // Fetches the resource rows and controls that this handler places in the stack or
            // enables.
            Grid gridWFCPSK = this.FindResource("gridWFCPSK") as Grid;
            Grid gridWFCIdentity = this.FindResource("gridWFCIdentity") as Grid;
            Grid gridWFCPassword = this.FindResource("gridWFCPassword") as Grid;
            Grid gridWFCCertificate = this.FindResource("gridWFCCertificate") as Grid;
            Grid gridWFCAnonymous_ID = this.FindResource("gridWFCAnonymous_ID") as Grid;
            Grid gridWFCEAP = this.FindResource("gridWFCEAP") as Grid;
            Grid gridWFCNetworkWEPKey = this.FindResource("gridWFCNetworkWEPKey") as Grid;
            Grid gridWFCKeyIndex = this.FindResource("gridWFCKeyIndex") as Grid;
            Grid gridWFCAutoKey = this.FindResource("gridWFCAutoKey") as Grid;
            Grid gridWFCIEEE802_1x = this.FindResource("gridWFCIEEE802_1x") as Grid;

            ComboBoxItem selected = this.cbAuthentication.SelectedItem as ComboBoxItem;

            Label labelWEPKey = this.FindResource("labelWEPKey") as Label;
            TextBox tbWEPKey = this.FindResource("tbWEPKey") as TextBox;
            PasswordBox pbWEPKey = this.FindResource("pbWEPKey") as PasswordBox;
            CheckBox cbWEPKey = this.FindResource("chWEPKey") as CheckBox;

            ComboBox cbKeyIndex = this.FindResource("cbKeyIndex") as ComboBox;

            CheckBox cbAutomaticProvidedKey = this.FindResource("cbAutomaticProvidedKey") as CheckBox;
            CheckBox chShowNetworkKey = this.FindResource("chShowNetworkKey") as CheckBox;
            Label labelMask = this.FindResource("labelMask") as Label;

            Label labelKeyIndex = this.FindResource("labelKeyIndex") as Label;
            CheckBox cbIEEE802_1x = this.FindResource("cbIEEE802_1x") as CheckBox;
            // 802.1X is switched off on every authentication change. A saved profile therefore has
            // to set it again after choosing the authentication, which LoadPanel and Copy both do.
            cbIEEE802_1x.IsChecked = new Nullable<bool>(false);

            Label tblockWFCPSK = this.FindResource("tblockWFCPSK") as Label;
            TextBox tbWFCPSK = this.FindResource("tbWFCPSK") as TextBox;
            PasswordBox pbWFCPSK = this.FindResource("pbWFCPSK") as PasswordBox;

            Label labelWFCIdentity = this.FindResource("labelWFCIdentity") as Label;
            TextBox tbWFCIdentity = this.FindResource("tbWFCIdentity") as TextBox;
            CheckBox chWFCIdentity = this.FindResource("chWFCIdentity") as CheckBox;

            Label labelWFCPassword = this.FindResource("labelWFCPassword") as Label;
            TextBox tbWFCPassword = this.FindResource("tbWFCPassword") as TextBox;
            PasswordBox pbWFCPassword = this.FindResource("pbWFCPassword") as PasswordBox;
            CheckBox chWFCPassword = this.FindResource("chWFCPassword") as CheckBox;

            CheckBox ch_ShowWEPKey = this.FindResource("chShowWEPKey") as CheckBox;
            Grid gridShowPassword = this.FindResource("gridShowPassword") as Grid;
            Grid gridShowWEPKey = this.FindResource("gridShowWEPKey") as Grid;

            Label labelWFCCertificate = this.FindResource("labelWFCCertificate") as Label;
            TextBox tbWFCCertificate = this.FindResource("tbWFCCertificate") as TextBox;
            ComboBox cbEAPType = this.FindResource("cbEAPType") as ComboBox;

            // Three hidden placeholders pad the encryption list so that real entries keep the same
            // positions in every layout: Disabled 0, WEP64 1, WEP128 2, TKIP 3, AES-CCMP 4.
            // LoadPanel relies on these positions when it sets the encryption index from the
            // profile.
            ComboBoxItem cbi_EAP_dummy1 = new ComboBoxItem()
            {
                Visibility = Visibility.Hidden
            };

            ComboBoxItem cbi_EAP_dummy2 = new ComboBoxItem()
            {
                Visibility = Visibility.Hidden
            };

            ComboBoxItem cbi_EAP_dummy3 = new ComboBoxItem()
            {
                Visibility = Visibility.Hidden
            };

            // The stack must be emptied first because the same row objects are added again below.
            // A WPF element that is already inside a panel cannot be added a second time.
            this.stackUserCredentials.Children.Clear();

            // SelectedItem is null when nothing is selected; the stack then stays empty.
            if (cbi_Auth != null)
            {
                switch (cbi_Auth.Name)
                {
                    // Open offers Disabled, WEP64 and WEP128 at positions 0 to 2 and preselects
                    // Disabled. The WEP rows are therefore added but stay disabled until a WEP
                    // entry is chosen.
                    case "CBI_AUTHENTICATION_OPEN":
                        {
                            this.cbEncryption.Items.Clear();
                            this.cbEncryption.Items.Add(CBI_ENCRYPTION_DISABLED);
                            this.cbEncryption.Items.Add(CBI_ENCRYPTION_WEP64);
                            this.cbEncryption.Items.Add(CBI_ENCRYPTION_WEP128);
                            this.cbEncryption.Items.Add(cbi_EAP_dummy1);
                            this.cbEncryption.Items.Add(cbi_EAP_dummy2);
                            // Setting SelectedItem runs cbEncryption_SelectionChanged when it is
                            // attached. That handler may insert its description at the top of the
                            // now empty stack, and the rows added next go below it.
                            this.cbEncryption.SelectedItem = CBI_ENCRYPTION_DISABLED;

                            this.stackUserCredentials.Children.Add(gridWFCNetworkWEPKey);
                            this.stackUserCredentials.Children.Add(gridShowWEPKey);
                            this.stackUserCredentials.Children.Add(gridWFCKeyIndex);
                            this.stackUserCredentials.Children.Add(gridWFCAutoKey);
                            this.stackUserCredentials.Children.Add(gridWFCIEEE802_1x);

                            // These controls are disabled to match the preselected Disabled
                            // encryption. cbEncryption_SelectionChanged enables them again when
                            // WEP is picked.
                            labelWEPKey.IsEnabled = false;
                            tbWEPKey.IsEnabled = false;
                            pbWEPKey.IsEnabled = false;
                            cbWEPKey.IsEnabled = false;
                            ch_ShowWEPKey.IsEnabled = false;

                            labelKeyIndex.IsEnabled = false;
                            cbKeyIndex.IsEnabled = false;
                            cbAutomaticProvidedKey.IsEnabled = false;
                            chShowNetworkKey.IsEnabled = false;
                            labelMask.IsEnabled = false;
                            break;
                        }
                    // Shared offers only WEP64 and WEP128, with hidden items around them so they
                    // stay at positions 1 and 2. WEP64 is preselected, so the key rows start
                    // enabled.
                    case "CBI_AUTHENTICATION_SHARED":
                        {
                            this.cbEncryption.Items.Clear();
                            this.cbEncryption.Items.Add(cbi_EAP_dummy1);
                            this.cbEncryption.Items.Add(CBI_ENCRYPTION_WEP64);
                            this.cbEncryption.Items.Add(CBI_ENCRYPTION_WEP128);
                            this.cbEncryption.Items.Add(cbi_EAP_dummy2);
                            this.cbEncryption.Items.Add(cbi_EAP_dummy3);
                            this.cbEncryption.SelectedItem = CBI_ENCRYPTION_WEP64;

                            this.stackUserCredentials.Children.Add(gridWFCNetworkWEPKey);
                            this.stackUserCredentials.Children.Add(gridShowWEPKey);
                            this.stackUserCredentials.Children.Add(gridWFCKeyIndex);
                            this.stackUserCredentials.Children.Add(gridWFCAutoKey);
                            this.stackUserCredentials.Children.Add(gridWFCIEEE802_1x);

                            // The WEP key, index and auto-key controls are all enabled because
                            // Shared always uses a WEP key.
                            labelWEPKey.IsEnabled = true;
                            tbWEPKey.IsEnabled = true;
                            pbWEPKey.IsEnabled = true;
                            cbWEPKey.IsEnabled = true;
                            ch_ShowWEPKey.IsEnabled = true;
                            labelKeyIndex.IsEnabled = true;
                            cbKeyIndex.IsEnabled = true;

                            cbAutomaticProvidedKey.IsEnabled = true;
                            chShowNetworkKey.IsEnabled = true;
                            labelMask.IsEnabled = true;

                            break;
                        }

                    // WPA Personal offers TKIP at position 3 and AES-CCMP at position 4, and
                    // preselects TKIP. The PSK row is enabled; the identity, password and
                    // certificate rows are added but disabled.
                    case "CBI_AUTHENTICATION_WPA_PERSONAL":
                        {
                            this.cbEncryption.Items.Clear();
                            this.cbEncryption.Items.Add(cbi_EAP_dummy1);
                            this.cbEncryption.Items.Add(cbi_EAP_dummy2);
                            this.cbEncryption.Items.Add(cbi_EAP_dummy3);
                            this.cbEncryption.Items.Add(CBI_ENCRYPTION_TKIP);
                            this.cbEncryption.Items.Add(CBI_ENCRYPTION_AES_CCMP);
                            this.cbEncryption.SelectedItem = CBI_ENCRYPTION_TKIP;

                            this.stackUserCredentials.Children.Add(gridWFCPSK);
                            this.stackUserCredentials.Children.Add(gridWFCIdentity);
                            this.stackUserCredentials.Children.Add(gridWFCPassword);
                            this.stackUserCredentials.Children.Add(gridShowPassword);
                            this.stackUserCredentials.Children.Add(gridWFCCertificate);

                            // Only the PSK controls accept input in this layout.
                            tblockWFCPSK.IsEnabled = true;
                            tbWFCPSK.IsEnabled = true;

                            labelWFCIdentity.IsEnabled = false;
                            tbWFCIdentity.IsEnabled = false;
                            chWFCIdentity.IsEnabled = false;

                            labelWFCPassword.IsEnabled = false;
                            tbWFCPassword.IsEnabled = false;
                            chWFCPassword.IsEnabled = false;

                            labelWFCCertificate.IsEnabled = false;
                            tbWFCCertificate.IsEnabled = false;
                            break;
                        }
                    // WPA Enterprise uses the EAP selector in place of the PSK row. Identity and
                    // password are enabled, and the anonymous-ID row is added instead of the
                    // certificate row.
                    case "CBI_AUTHENTICATION_WPA_ENTERPRISE":
                        {
                            this.cbEncryption.Items.Clear();
                            this.cbEncryption.Items.Add(cbi_EAP_dummy1);
                            this.cbEncryption.Items.Add(cbi_EAP_dummy2);
                            this.cbEncryption.Items.Add(cbi_EAP_dummy3);
                            this.cbEncryption.Items.Add(CBI_ENCRYPTION_TKIP);
                            this.cbEncryption.Items.Add(CBI_ENCRYPTION_AES_CCMP);
                            this.cbEncryption.SelectedItem = CBI_ENCRYPTION_TKIP;

                            this.stackUserCredentials.Children.Add(gridWFCEAP);
                            this.stackUserCredentials.Children.Add(gridWFCIdentity);
                            this.stackUserCredentials.Children.Add(gridWFCPassword);
                            this.stackUserCredentials.Children.Add(gridShowPassword);
                            this.stackUserCredentials.Children.Add(gridWFCAnonymous_ID);

                            labelWFCIdentity.IsEnabled = true;
                            tbWFCIdentity.IsEnabled = true;
                            chWFCIdentity.IsEnabled = true;

                            labelWFCPassword.IsEnabled = true;
                            tbWFCPassword.IsEnabled = true;
                            chWFCPassword.IsEnabled = true;

                            // Selecting the first EAP type lets cbEAP_SelectionChanged rearrange
                            // the certificate, anonymous-ID and server-validation rows for it. If
                            // index 0 is already selected, WPF raises no selection change and the
                            // rows stay as added above.
                            cbEAPType.SelectedIndex = 0;

                            break;
                        }
                    // WPA2 Personal uses the same encryption list, rows and enabled states as WPA
                    // Personal.
                    case "CBI_AUTHENTICATION_WPA2_PERSONAL":
                        {
                            this.cbEncryption.Items.Clear();
                            this.cbEncryption.Items.Add(cbi_EAP_dummy1);
                            this.cbEncryption.Items.Add(cbi_EAP_dummy2);
                            this.cbEncryption.Items.Add(cbi_EAP_dummy3);
                            this.cbEncryption.Items.Add(CBI_ENCRYPTION_TKIP);
                            this.cbEncryption.Items.Add(CBI_ENCRYPTION_AES_CCMP);
                            this.cbEncryption.SelectedItem = CBI_ENCRYPTION_TKIP;

                            this.stackUserCredentials.Children.Add(gridWFCPSK);
                            this.stackUserCredentials.Children.Add(gridWFCIdentity);
                            this.stackUserCredentials.Children.Add(gridWFCPassword);
                            this.stackUserCredentials.Children.Add(gridShowPassword);
                            this.stackUserCredentials.Children.Add(gridWFCCertificate);

                            tblockWFCPSK.IsEnabled = true;
                            tbWFCPSK.IsEnabled = true;

                            labelWFCIdentity.IsEnabled = false;
                            tbWFCIdentity.IsEnabled = false;
                            chWFCIdentity.IsEnabled = false;

                            labelWFCPassword.IsEnabled = false;
                            tbWFCPassword.IsEnabled = false;
                            chWFCPassword.IsEnabled = false;

                            labelWFCCertificate.IsEnabled = false;
                            tbWFCCertificate.IsEnabled = false;
                            break;
                        }

                    // WPA2 Enterprise uses the same encryption list and rows as WPA Enterprise,
                    // and also resets the EAP type to its first entry.
                    case "CBI_AUTHENTICATION_WPA2_ENTERPRISE":
                        {
                            this.cbEncryption.Items.Clear();
                            this.cbEncryption.Items.Add(cbi_EAP_dummy1);
                            this.cbEncryption.Items.Add(cbi_EAP_dummy2);
                            this.cbEncryption.Items.Add(cbi_EAP_dummy3);
                            this.cbEncryption.Items.Add(CBI_ENCRYPTION_TKIP);
                            this.cbEncryption.Items.Add(CBI_ENCRYPTION_AES_CCMP);
                            this.cbEncryption.SelectedItem = CBI_ENCRYPTION_TKIP;

                            this.stackUserCredentials.Children.Add(gridWFCEAP);
                            this.stackUserCredentials.Children.Add(gridWFCIdentity);
                            this.stackUserCredentials.Children.Add(gridWFCPassword);
                            this.stackUserCredentials.Children.Add(gridShowPassword);
                            this.stackUserCredentials.Children.Add(gridWFCAnonymous_ID);

                            labelWFCIdentity.IsEnabled = true;
                            tbWFCIdentity.IsEnabled = true;
                            chWFCIdentity.IsEnabled = true;

                            labelWFCPassword.IsEnabled = true;
                            tbWFCPassword.IsEnabled = true;
                            chWFCPassword.IsEnabled = true;

                            cbEAPType.SelectedIndex = 0;

                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Translates the EAP selector's index into an EWirelessEap value and reshapes
        /// stackUserCredentials to match. Which of the certificate, anonymous-ID and
        /// server-validation rows are present depends on the type. Every add is guarded by
        /// Contains, so the handler can run repeatedly without adding a row twice. Exceptions are
        /// swallowed, which leaves the layout as far as it got.
        /// </summary>
        private void cbEAP_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                ComboBox cbEAPType1 = this.FindResource("cbEAPType") as ComboBox;
                ComboBoxItem cbi_Eap = cbEAPType1.SelectedItem as ComboBoxItem;
                EWirelessEap eapType;
                // Index k maps to enum value k + 1, the inverse of LoadPanel's EapType - 1; for
                // example, index 3 gives 4. Index 0 gets + 1 only when its item is named
                // CBI_EAP_FAST_GTC; otherwise 0 is kept. With no selection (-1) the first test is
                // true and -1 + 1 gives 0, while cbi_Eap is null, so the switch below is skipped.
                if (0 != (this.FindResource("cbEAPType") as ComboBox).SelectedIndex || cbi_Eap.Name.Equals("CBI_EAP_FAST_GTC"))
                {
                    eapType = (EWirelessEap)(this.FindResource("cbEAPType") as ComboBox).SelectedIndex + 1;
                }
                else
                {
                    eapType = (EWirelessEap)(this.FindResource("cbEAPType") as ComboBox).SelectedIndex;
                }

                // These are the rows that the EAP type shows or hides.
                Grid gridWFCCertificate = this.FindResource("gridWFCCertificate") as Grid;
                Grid gridWFCAnonymous_ID = this.FindResource("gridWFCAnonymous_ID") as Grid;
                Grid gridWFCValidateServerCert = this.FindResource("gridWFCValidateServerCert") as Grid;

                Grid gridWFCPSK = this.FindResource("gridWFCPSK") as Grid;
                Grid gridWFCIdentity = this.FindResource("gridWFCIdentity") as Grid;
                Grid gridWFCPassword = this.FindResource("gridWFCPassword") as Grid;
                Grid gridWFCEAP = this.FindResource("gridWFCEAP") as Grid;
                Grid gridWFCNetworkWEPKey = this.FindResource("gridWFCNetworkWEPKey") as Grid;
                Grid gridWFCKeyIndex = this.FindResource("gridWFCKeyIndex") as Grid;
                Grid gridWFCAutoKey = this.FindResource("gridWFCAutoKey") as Grid;
                Grid gridWFCIEEE802_1x = this.FindResource("gridWFCIEEE802_1x") as Grid;

                ComboBoxItem selected = this.cbAuthentication.SelectedItem as ComboBoxItem;
                Label labelWEPKey = this.FindResource("labelWEPKey") as Label;
                PasswordBox pbWEPKey = this.FindResource("pbWEPKey") as PasswordBox;
                CheckBox cbWEPKey = this.FindResource("chWEPKey") as CheckBox;

                ComboBox cbKeyIndex = this.FindResource("cbKeyIndex") as ComboBox;

                CheckBox cbAutomaticProvidedKey = this.FindResource("cbAutomaticProvidedKey") as CheckBox;
                CheckBox chShowNetworkKey = this.FindResource("chShowNetworkKey") as CheckBox;
                Label labelMask = this.FindResource("labelMask") as Label;

                Label labelKeyIndex = this.FindResource("labelKeyIndex") as Label;
                CheckBox cbIEEE802_1x = this.FindResource("cbIEEE802_1x") as CheckBox;

                Label tblockWFCPSK = this.FindResource("tblockWFCPSK") as Label;
                TextBox tbWFCPSK = this.FindResource("tbWFCPSK") as TextBox;

                Label labelWFCIdentity = this.FindResource("labelWFCIdentity") as Label;
                TextBox tbWFCIdentity = this.FindResource("tbWFCIdentity") as TextBox;
                CheckBox chWFCIdentity = this.FindResource("chWFCIdentity") as CheckBox;

                Label labelWFCPassword = this.FindResource("labelWFCPassword") as Label;
                TextBox tbWFCPassword = this.FindResource("tbWFCPassword") as TextBox;
                CheckBox chWFCPassword = this.FindResource("chWFCPassword") as CheckBox;

                Grid gridShowPassword = this.FindResource("gridShowPassword") as Grid;
                Grid gridShowWEPKey = this.FindResource("gridShowWEPKey") as Grid;

                Label labelWFCCertificate = this.FindResource("labelWFCCertificate") as Label;
                TextBox tbWFCCertificate = this.FindResource("tbWFCCertificate") as TextBox;

                // A null item means nothing is selected, and the layout is left unchanged.
                if (cbi_Eap != null)
                {
                    switch (eapType)
                    {
                        // None changes no rows.
                        case EWirelessEap.None:
                            break;
                        // For FAST-GTC, the anonymous-ID row is shown, and the certificate and
                        // server-validation rows are removed.
                        case EWirelessEap.FASTGTC:
                            {
                                if (this.stackUserCredentials.Children.Contains(gridWFCCertificate))
                                {
                                    this.stackUserCredentials.Children.Remove(gridWFCCertificate);
                                }

                                if (!this.stackUserCredentials.Children.Contains(gridWFCAnonymous_ID))
                                {
                                    this.stackUserCredentials.Children.Add(gridWFCAnonymous_ID);
                                }

                                if (this.stackUserCredentials.Children.Contains(gridWFCValidateServerCert))
                                {
                                    this.stackUserCredentials.Children.Remove(gridWFCValidateServerCert);
                                }

                                break;
                            }
                        // FAST-MSCHAPv2 gets the same layout as FAST-GTC.
                        case EWirelessEap.FASTMSCHAPV2:
                            {
                                if (this.stackUserCredentials.Children.Contains(gridWFCCertificate))
                                {
                                    this.stackUserCredentials.Children.Remove(gridWFCCertificate);
                                }

                                if (!this.stackUserCredentials.Children.Contains(gridWFCAnonymous_ID))
                                {
                                    this.stackUserCredentials.Children.Add(gridWFCAnonymous_ID);
                                }

                                if (this.stackUserCredentials.Children.Contains(gridWFCValidateServerCert))
                                {
                                    this.stackUserCredentials.Children.Remove(gridWFCValidateServerCert);
                                }

                                break;
                            }

                        // TLS needs the client certificate and server-validation rows and drops
                        // the anonymous-ID row. Removing each row first and adding it again moves
                        // it to the end of the stack even when it was already present, so both end
                        // up last, certificate before validation.
                        case EWirelessEap.TLS:
                            {
                                if (this.stackUserCredentials.Children.Contains(gridWFCAnonymous_ID))
                                {
                                    this.stackUserCredentials.Children.Remove(gridWFCAnonymous_ID);
                                }

                                this.stackUserCredentials.Children.Remove(gridWFCCertificate);
                                if (!this.stackUserCredentials.Children.Contains(gridWFCCertificate))
                                {
                                    this.stackUserCredentials.Children.Add(gridWFCCertificate);
                                }

                                this.stackUserCredentials.Children.Remove(gridWFCValidateServerCert);
                                if (!this.stackUserCredentials.Children.Contains(gridWFCValidateServerCert))
                                {
                                    this.stackUserCredentials.Children.Add(gridWFCValidateServerCert);
                                }

                                // The certificate controls may have been disabled by a WPA
                                // Personal or LEAP layout, so they are enabled again here.
                                labelWFCCertificate.IsEnabled = true;
                                tbWFCCertificate.IsEnabled = true;

                                break;
                            }
                        // LEAP keeps the certificate row on screen but disabled, and removes the
                        // anonymous-ID and server-validation rows.
                        case EWirelessEap.LEAP:
                            {
                                if (!this.stackUserCredentials.Children.Contains(gridWFCCertificate))
                                {
                                    this.stackUserCredentials.Children.Add(gridWFCCertificate);
                                }

                                if (this.stackUserCredentials.Children.Contains(gridWFCAnonymous_ID))
                                {
                                    this.stackUserCredentials.Children.Remove(gridWFCAnonymous_ID);
                                }

                                if (this.stackUserCredentials.Children.Contains(gridWFCValidateServerCert))
                                {
                                    this.stackUserCredentials.Children.Remove(gridWFCValidateServerCert);
                                }

                                labelWFCCertificate.IsEnabled = false;
                                tbWFCCertificate.IsEnabled = false;

                                break;
                            }

                        // For TTLS-MSCHAPv2, the anonymous-ID and server-validation rows are shown
                        // and the certificate row is removed.
                        case EWirelessEap.TTLSMSCHAPV2:
                            {
                                if (this.stackUserCredentials.Children.Contains(gridWFCCertificate))
                                {
                                    this.stackUserCredentials.Children.Remove(gridWFCCertificate);
                                }

                                if (!this.stackUserCredentials.Children.Contains(gridWFCAnonymous_ID))
                                {
                                    this.stackUserCredentials.Children.Add(gridWFCAnonymous_ID);
                                }

                                if (!this.stackUserCredentials.Children.Contains(gridWFCValidateServerCert))
                                {
                                    this.stackUserCredentials.Children.Add(gridWFCValidateServerCert);
                                }

                                break;
                            }
                        // Both PEAP versions get the same layout as TTLS.
                        case EWirelessEap.PEAPVO:
                        case EWirelessEap.PEAPV1:
                            {
                                if (this.stackUserCredentials.Children.Contains(gridWFCCertificate))
                                {
                                    this.stackUserCredentials.Children.Remove(gridWFCCertificate);
                                }

                                if (!this.stackUserCredentials.Children.Contains(gridWFCAnonymous_ID))
                                {
                                    this.stackUserCredentials.Children.Add(gridWFCAnonymous_ID);
                                }

                                if (!this.stackUserCredentials.Children.Contains(gridWFCValidateServerCert))
                                {
                                    this.stackUserCredentials.Children.Add(gridWFCValidateServerCert);
                                }

                                break;
                            }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enables or disables the WEP key, key index, auto-key and related controls for the chosen
        /// encryption. For the two WEP choices it also shows a description text block at the top of
        /// stackUserCredentials. Exceptions are swallowed.
        /// </summary>
        private void cbEncryption_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                ComboBoxItem cbi_Encry = this.cbEncryption.SelectedItem as ComboBoxItem;
                TextBlock tblock = this.FindResource("tblockEncryptDescription") as TextBlock;

                Label labelWEPKey = this.FindResource("labelWEPKey") as Label;
                PasswordBox pbWEPKey = this.FindResource("pbWEPKey") as PasswordBox;
                TextBox tbWEPKey = this.FindResource("tbWEPKey") as TextBox;
                CheckBox cbWEPKey = this.FindResource("chWEPKey") as CheckBox;

                ComboBox cbKeyIndex = this.FindResource("cbKeyIndex") as ComboBox;

                CheckBox cbAutomaticProvidedKey = this.FindResource("cbAutomaticProvidedKey") as CheckBox;
                CheckBox chShowNetworkKey = this.FindResource("chShowNetworkKey") as CheckBox;
                CheckBox ch_ShowWEPKey = this.FindResource("chShowWEPKey") as CheckBox;
                Label labelMask = this.FindResource("labelMask") as Label;

                Label labelKeyIndex = this.FindResource("labelKeyIndex") as Label;
                CheckBox cbIEEE802_1x = this.FindResource("cbIEEE802_1x") as CheckBox;

                // SelectedItem is null whenever nothing is selected, for example right after
                // cbAuthentication_SelectionChanged clears the list. Nothing changes then.
                if (cbi_Encry != null)
                {
                    switch (cbi_Encry.Name)
                    {
                        // With no encryption, all key controls are disabled, 802.1X stays
                        // available and the WEP description is removed.
                        case "CBI_ENCRYPTION_DISABLED":
                            {
                                labelWEPKey.IsEnabled = false;
                                pbWEPKey.IsEnabled = false;
                                tbWEPKey.IsEnabled = false;
                                cbWEPKey.IsEnabled = false;
                                ch_ShowWEPKey.IsEnabled = false;

                                labelKeyIndex.IsEnabled = false;
                                cbKeyIndex.IsEnabled = false;
                                cbAutomaticProvidedKey.IsEnabled = false;
                                chShowNetworkKey.IsEnabled = false;
                                labelMask.IsEnabled = false;

                                cbIEEE802_1x.IsEnabled = true;

                                if (this.stackUserCredentials.Children.Contains(tblock))
                                {
                                    this.stackUserCredentials.Children.Remove(tblock);
                                }
                                break;
                            }
                        // For WEP128, every key control is enabled and both key fields are
                        // emptied. The fields are emptied on every WEP choice, including a switch
                        // between WEP64 and WEP128, so a loader must write keys only after setting
                        // the encryption.
                        case "CBI_ENCRYPTION_WEP128":
                            {
                                labelWEPKey.IsEnabled = true;
                                pbWEPKey.IsEnabled = true;
                                tbWEPKey.IsEnabled = true;
                                cbWEPKey.IsEnabled = true;
                                ch_ShowWEPKey.IsEnabled = true;

                                labelKeyIndex.IsEnabled = true;
                                cbKeyIndex.IsEnabled = true;
                                cbAutomaticProvidedKey.IsEnabled = true;
                                chShowNetworkKey.IsEnabled = true;
                                labelMask.IsEnabled = true;

                                cbIEEE802_1x.IsEnabled = true;

                                pbWEPKey.Password = "";
                                tbWEPKey.Text = "";
                                tblock.Text = MobiScan.Properties.Resources.WFC_WEP_128_Description;
                                // Inserting at 0 places the description above every credential
                                // row.
                                this.stackUserCredentials.Children.Insert(0, tblock);
                                break;
                            }
                        // Follows the same steps as WEP128, with the WEP64 length description.
                        case "CBI_ENCRYPTION_WEP64":
                            {
                                labelWEPKey.IsEnabled = true;
                                pbWEPKey.IsEnabled = true;
                                tbWEPKey.IsEnabled = true;
                                cbWEPKey.IsEnabled = true;
                                ch_ShowWEPKey.IsEnabled = true;

                                labelKeyIndex.IsEnabled = true;
                                cbKeyIndex.IsEnabled = true;
                                cbAutomaticProvidedKey.IsEnabled = true;
                                chShowNetworkKey.IsEnabled = true;
                                labelMask.IsEnabled = true;

                                cbIEEE802_1x.IsEnabled = true;

                                pbWEPKey.Password = "";
                                tbWEPKey.Text = "";
                                tblock.Text = MobiScan.Properties.Resources.WFC_WEP_64_Description;
                                this.stackUserCredentials.Children.Insert(0, tblock);
                                break;
                            }
                        // For TKIP, the manual WEP key and index are disabled while the auto-key,
                        // show-key and mask controls stay enabled. labelKeyIndex and cbIEEE802_1x
                        // keep whatever state they had.
                        case "CBI_ENCRYPTION_TKIP":
                            {
                                labelWEPKey.IsEnabled = false;
                                pbWEPKey.IsEnabled = false;
                                tbWEPKey.IsEnabled = false;
                                cbWEPKey.IsEnabled = false;
                                ch_ShowWEPKey.IsEnabled = false;

                                cbKeyIndex.IsEnabled = false;
                                cbAutomaticProvidedKey.IsEnabled = true;
                                chShowNetworkKey.IsEnabled = true;
                                labelMask.IsEnabled = true;

                                // The WEP description is removed only if it is present.
                                if (this.stackUserCredentials.Children.Contains(tblock))
                                {
                                    this.stackUserCredentials.Children.Remove(tblock);
                                }
                                break;
                            }
                        // AES-CCMP gets the same control states as TKIP.
                        case "CBI_ENCRYPTION_AES_CCMP":
                            {
                                labelWEPKey.IsEnabled = false;
                                pbWEPKey.IsEnabled = false;
                                tbWEPKey.IsEnabled = false;
                                cbWEPKey.IsEnabled = false;
                                ch_ShowWEPKey.IsEnabled = false;

                                cbKeyIndex.IsEnabled = false;
                                cbAutomaticProvidedKey.IsEnabled = true;
                                chShowNetworkKey.IsEnabled = true;
                                labelMask.IsEnabled = true;

                                if (this.stackUserCredentials.Children.Contains(tblock))
                                {
                                    this.stackUserCredentials.Children.Remove(tblock);
                                }

                                break;
                            }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the auto-key check box. When the key is supplied automatically, the manual key,
        /// index and show controls are disabled, and 802.1X is forced on and locked. When auto-key
        /// is cleared, those controls are enabled again and 802.1X is unlocked but keeps its
        /// current state.
        /// </summary>
        private void cbAutoKey_Checked(object sender, RoutedEventArgs e)
        {
            ComboBoxItem Encrypt = this.cbEncryption.SelectedItem as ComboBoxItem;

            Label labelWEPKey = this.FindResource("labelWEPKey") as Label;
            PasswordBox pbWEPKey = this.FindResource("pbWEPKey") as PasswordBox;
            CheckBox cbWEPKey = this.FindResource("chWEPKey") as CheckBox;

            ComboBox cbKeyIndex = this.FindResource("cbKeyIndex") as ComboBox;

            CheckBox cbAutomaticProvidedKey = this.FindResource("cbAutomaticProvidedKey") as CheckBox;
            CheckBox chShowNetworkKey = this.FindResource("chShowNetworkKey") as CheckBox;
            Label labelMask = this.FindResource("labelMask") as Label;

            Label labelKeyIndex = this.FindResource("labelKeyIndex") as Label;
            CheckBox cbIEEE802_1x = this.FindResource("cbIEEE802_1x") as CheckBox;
            CheckBox ch_ShowWEPKey = this.FindResource("chShowWEPKey") as CheckBox;

            // IsChecked.Value throws on an indeterminate state, and this handler has no catch.
            if (cbAutomaticProvidedKey.IsChecked.Value)
            {
                labelWEPKey.IsEnabled = false;
                pbWEPKey.IsEnabled = false;
                cbWEPKey.IsEnabled = false;
                ch_ShowWEPKey.IsEnabled = false;
                chShowNetworkKey.IsEnabled = false;
                labelMask.IsEnabled = false;
                labelKeyIndex.IsEnabled = false;

                cbKeyIndex.IsEnabled = false;
                // Checking 802.1X here can run cbIEEE802_1x_Checked, which adds the EAP rows.
                // Disabling the box afterwards stops the user from turning 802.1X off while
                // auto-key is on.
                cbIEEE802_1x.IsChecked = new Nullable<bool>(true);
                cbIEEE802_1x.IsEnabled = false;
            }
            else
            {
                labelWEPKey.IsEnabled = true;
                pbWEPKey.IsEnabled = true;
                cbWEPKey.IsEnabled = true;
                ch_ShowWEPKey.IsEnabled = true;
                chShowNetworkKey.IsEnabled = true;
                // labelMask is disabled in both branches.
                labelMask.IsEnabled = false;
                labelKeyIndex.IsEnabled = true;
                cbKeyIndex.IsEnabled = true;
                cbIEEE802_1x.IsEnabled = true;
            }
        }

        /// <summary>
        /// Shows or hides the 802.1X rows: EAP type, identity, password, show-password and
        /// anonymous ID. Adds and removals are guarded by Contains, so repeated events never add a
        /// row twice or try to remove an absent one.
        /// </summary>
        private void cbIEEE802_1x_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox cbIEEE802_1x = this.FindResource("cbIEEE802_1x") as CheckBox;

            Grid gridWFCPSK = this.FindResource("gridWFCPSK") as Grid;
            Grid gridWFCIdentity = this.FindResource("gridWFCIdentity") as Grid;
            Grid gridWFCPassword = this.FindResource("gridWFCPassword") as Grid;
            Grid gridWFCCertificate = this.FindResource("gridWFCCertificate") as Grid;
            Grid gridWFCAnonymous_ID = this.FindResource("gridWFCAnonymous_ID") as Grid;
            Grid gridWFCEAP = this.FindResource("gridWFCEAP") as Grid;
            Grid gridWFCNetworkWEPKey = this.FindResource("gridWFCNetworkWEPKey") as Grid;
            Grid gridWFCKeyIndex = this.FindResource("gridWFCKeyIndex") as Grid;
            Grid gridWFCAutoKey = this.FindResource("gridWFCAutoKey") as Grid;
            Grid gridWFCIEEE802_1x = this.FindResource("gridWFCIEEE802_1x") as Grid;

            ComboBoxItem selected = this.cbAuthentication.SelectedItem as ComboBoxItem;
            Label labelWEPKey = this.FindResource("labelWEPKey") as Label;
            PasswordBox pbWEPKey = this.FindResource("pbWEPKey") as PasswordBox;
            CheckBox cbWEPKey = this.FindResource("chWEPKey") as CheckBox;

            ComboBox cbKeyIndex = this.FindResource("cbKeyIndex") as ComboBox;

            CheckBox cbAutomaticProvidedKey = this.FindResource("cbAutomaticProvidedKey") as CheckBox;
            CheckBox chShowNetworkKey = this.FindResource("chShowNetworkKey") as CheckBox;
            Label labelMask = this.FindResource("labelMask") as Label;

            Label labelKeyIndex = this.FindResource("labelKeyIndex") as Label;

            Label labelWFCIdentity = this.FindResource("labelWFCIdentity") as Label;
            TextBox tbWFCIdentity = this.FindResource("tbWFCIdentity") as TextBox;
            CheckBox chWFCIdentity = this.FindResource("chWFCIdentity") as CheckBox;

            Label labelWFCPassword = this.FindResource("labelWFCPassword") as Label;
            TextBox tbWFCPassword = this.FindResource("tbWFCPassword") as TextBox;
            CheckBox chWFCPassword = this.FindResource("chWFCPassword") as CheckBox;

            Grid gridShowPassword = this.FindResource("gridShowPassword") as Grid;
            Grid gridShowWEPKey = this.FindResource("gridShowWEPKey") as Grid;

            ComboBox cbEAPType = this.FindResource("cbEAPType") as ComboBox;

            // The state is read from the resource check box rather than from sender. An
            // indeterminate value throws here, because there is no catch.
            if (cbIEEE802_1x.IsChecked.Value)
            {
                if (!this.stackUserCredentials.Children.Contains(gridWFCEAP))
                {
                    this.stackUserCredentials.Children.Add(gridWFCEAP);
                }

                if (!this.stackUserCredentials.Children.Contains(gridWFCIdentity))
                {
                    this.stackUserCredentials.Children.Add(gridWFCIdentity);
                }

                if (!this.stackUserCredentials.Children.Contains(gridWFCPassword))
                {
                    this.stackUserCredentials.Children.Add(gridWFCPassword);
                }

                if (!this.stackUserCredentials.Children.Contains(gridShowPassword))
                {
                    this.stackUserCredentials.Children.Add(gridShowPassword);
                }

                if (!this.stackUserCredentials.Children.Contains(gridWFCAnonymous_ID))
                {
                    this.stackUserCredentials.Children.Add(gridWFCAnonymous_ID);
                }

                // The grids are enabled as a whole. The controls inside keep their own IsEnabled
                // values, which earlier layouts may have set to false.
                gridWFCEAP.IsEnabled = true;
                gridWFCIdentity.IsEnabled = true;
                gridWFCPassword.IsEnabled = true;
                gridShowPassword.IsEnabled = true;
                gridWFCAnonymous_ID.IsEnabled = true;

                // Choosing index 0 lets cbEAP_SelectionChanged add the certificate or validation
                // rows for the first EAP type. If index 0 is already selected, no change event
                // follows.
                cbEAPType.SelectedIndex = 0;
            }
            else
            {
                // Only these five rows are removed. The certificate and server-validation rows
                // placed by cbEAP_SelectionChanged are not touched in this branch.
                if (this.stackUserCredentials.Children.Contains(gridWFCEAP))
                {
                    this.stackUserCredentials.Children.Remove(gridWFCEAP);
                }

                if (this.stackUserCredentials.Children.Contains(gridWFCIdentity))
                {
                    this.stackUserCredentials.Children.Remove(gridWFCIdentity);
                }

                if (this.stackUserCredentials.Children.Contains(gridWFCPassword))
                {
                    this.stackUserCredentials.Children.Remove(gridWFCPassword);
                }

                if (this.stackUserCredentials.Children.Contains(gridShowPassword))
                {
                    this.stackUserCredentials.Children.Remove(gridShowPassword);
                }

                if (this.stackUserCredentials.Children.Contains(gridWFCAnonymous_ID))
                {
                    this.stackUserCredentials.Children.Remove(gridWFCAnonymous_ID);
                }
            }
        }

        /// <summary>
        /// Makes this panel show the same settings as source by copying control values. It works
        /// like LoadPanel but reads the other panel's controls instead of a profile. The
        /// authentication and encryption indexes go first so that this panel's selection handlers
        /// build the matching rows. The detail values are then copied only for the fields that the
        /// combination uses.
        /// </summary>
        internal void Copy(WFCSettingPanel source)
        {
            // The name and its check box are copied first, independent of the authentication.
            this.tbNetworkName.Text = source.tbNetworkName.Text;

            this.chNetworkName.IsChecked = source.chNetworkName.IsChecked;

            // Authentication comes before encryption because choosing an authentication refills
            // cbEncryption and picks a default, which would overwrite an encryption index set
            // earlier. Copying indexes works because both panels build their lists in the same
            // fixed order.
            this.cbAuthentication.SelectedIndex = source.cbAuthentication.SelectedIndex;
            this.cbEncryption.SelectedIndex = source.cbEncryption.SelectedIndex;

            // The names are read from this panel after the indexes are set. They match source's
            // names because both lists are built identically.
            ComboBoxItem auth = this.cbAuthentication.SelectedItem as ComboBoxItem;
            ComboBoxItem encr = this.cbEncryption.SelectedItem as ComboBoxItem;

            if (auth != null && encr != null)
            {
                switch (auth.Name)
                {
                    case "CBI_AUTHENTICATION_OPEN":
                        {
                            switch (encr.Name)
                            {
                                // Open without encryption carries only the 802.1X flag and, when
                                // it is on, the EAP index.
                                case "CBI_ENCRYPTION_DISABLED":
                                    {
                                        (this.FindResource("cbIEEE802_1x") as CheckBox).IsChecked = (source.FindResource("cbIEEE802_1x") as CheckBox).IsChecked;
                                        // The test is "== true", so a null source state is still
                                        // copied to the check box but skips the EAP index.
                                        if ((source.FindResource("cbIEEE802_1x") as CheckBox).IsChecked == true)
                                        {
                                            (this.FindResource("cbEAPType") as ComboBox).SelectedIndex = (source.FindResource("cbEAPType") as ComboBox).SelectedIndex;
                                        }
                                        break;
                                    }
                                // For WEP, the auto-key flag is copied first. The key index and
                                // key text follow only when source's auto-key is off; the "==
                                // false" test means an indeterminate source also skips them.
                                case "CBI_ENCRYPTION_WEP64":
                                case "CBI_ENCRYPTION_WEP128":
                                    {
                                        (this.FindResource("cbAutomaticProvidedKey") as CheckBox).IsChecked = (source.FindResource("cbAutomaticProvidedKey") as CheckBox).IsChecked;
                                        if ((source.FindResource("cbAutomaticProvidedKey") as CheckBox).IsChecked == false)
                                        {
                                            (this.FindResource("cbKeyIndex") as ComboBox).SelectedIndex = (source.FindResource("cbKeyIndex") as ComboBox).SelectedIndex;

                                            // Only indexes 0 to 3 carry a key, and -1 (nothing
                                            // selected) copies nothing. Both the plain and the
                                            // masked key are copied, since either one may be the
                                            // box currently in the grid.
                                            switch ((this.FindResource("cbKeyIndex") as ComboBox).SelectedIndex)
                                            {
                                                case 0:
                                                case 1:
                                                case 2:
                                                case 3:
                                                    (this.FindResource("tbWEPKey") as TextBox).Text = (source.FindResource("tbWEPKey") as TextBox).Text;
                                                    (this.FindResource("pbWEPKey") as PasswordBox).Password = (source.FindResource("pbWEPKey") as PasswordBox).Password;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }

                                        (this.FindResource("cbIEEE802_1x") as CheckBox).IsChecked = (source.FindResource("cbIEEE802_1x") as CheckBox).IsChecked;
                                        // 802.1X is copied after the key text. If
                                        // pbWEPKey_TextInput runs for the copied key, it turns
                                        // 802.1X off, so setting the flag afterwards keeps
                                        // source's value.
                                        if ((source.FindResource("cbIEEE802_1x") as CheckBox).IsChecked == true)
                                        {
                                            (this.FindResource("cbEAPType") as ComboBox).SelectedIndex = (source.FindResource("cbEAPType") as ComboBox).SelectedIndex;
                                        }
                                        break;
                                    }
                            }
                            break;
                        }
                    // Shared copies the same WEP fields as Open. Shared has no Disabled case
                    // because its list offers no Disabled entry.
                    case "CBI_AUTHENTICATION_SHARED":
                        {
                            switch (encr.Name)
                            {
                                case "CBI_ENCRYPTION_WEP64":
                                case "CBI_ENCRYPTION_WEP128":
                                    {
                                        (this.FindResource("cbAutomaticProvidedKey") as CheckBox).IsChecked = (source.FindResource("cbAutomaticProvidedKey") as CheckBox).IsChecked;
                                        if ((source.FindResource("cbAutomaticProvidedKey") as CheckBox).IsChecked == false)
                                        {
                                            (this.FindResource("cbKeyIndex") as ComboBox).SelectedIndex = (source.FindResource("cbKeyIndex") as ComboBox).SelectedIndex;

                                            switch ((this.FindResource("cbKeyIndex") as ComboBox).SelectedIndex)
                                            {
                                                case 0:
                                                case 1:
                                                case 2:
                                                case 3:
                                                    (this.FindResource("tbWEPKey") as TextBox).Text = (source.FindResource("tbWEPKey") as TextBox).Text;
                                                    (this.FindResource("pbWEPKey") as PasswordBox).Password = (source.FindResource("pbWEPKey") as PasswordBox).Password;
                                                    break;

                                                default:
                                                    break;
                                            }
                                        }

                                        (this.FindResource("cbIEEE802_1x") as CheckBox).IsChecked = (source.FindResource("cbIEEE802_1x") as CheckBox).IsChecked;
                                        if ((source.FindResource("cbIEEE802_1x") as CheckBox).IsChecked == true)
                                        {
                                            (this.FindResource("cbEAPType") as ComboBox).SelectedIndex = (source.FindResource("cbEAPType") as ComboBox).SelectedIndex;
                                        }
                                        break;

                                    }
                            }
                            break;
                        }

                    // For the enterprise modes only the EAP index is copied here; the credentials
                    // are copied below.
                    case "CBI_AUTHENTICATION_WPA_ENTERPRISE":
                    case "CBI_AUTHENTICATION_WPA2_ENTERPRISE":
                        {
                            (this.FindResource("cbEAPType") as ComboBox).SelectedIndex = (source.FindResource("cbEAPType") as ComboBox).SelectedIndex;
                            break;
                        }

                    // For the personal modes the PSK is copied into both the plain and the masked
                    // box.
                    case "CBI_AUTHENTICATION_WPA_PERSONAL":
                    case "CBI_AUTHENTICATION_WPA2_PERSONAL":
                        {
                            (this.FindResource("tbWFCPSK") as TextBox).Text = (source.FindResource("tbWFCPSK") as TextBox).Text;
                            (this.FindResource("pbWFCPSK") as PasswordBox).Password = (source.FindResource("pbWFCPSK") as PasswordBox).Password;
                            break;
                        }
                }

                // Credentials are copied according to this panel's EAP item, whatever the
                // authentication. A personal-mode panel with an EAP item selected therefore also
                // copies identity and password.
                ComboBox cbEAPType = this.FindResource("cbEAPType") as ComboBox;

                if (cbEAPType != null)
                {
                    // A null item means no EAP type is selected, and no credentials are copied.
                    ComboBoxItem cbi_Eap = (this.FindResource("cbEAPType") as ComboBox).SelectedItem as ComboBoxItem;
                    if (cbi_Eap != null)
                    {
                        switch (cbi_Eap.Name)
                        {
                            // Both FAST variants copy identity, password in both forms and the
                            // anonymous ID.
                            case "CBI_EAP_FAST_GTC":
                            case "CBI_EAP_FAST_MS_CHAP_V2":
                                {
                                    (this.FindResource("tbWFCIdentity") as TextBox).Text = (source.FindResource("tbWFCIdentity") as TextBox).Text;
                                    (this.FindResource("tbWFCPassword") as TextBox).Text = (source.FindResource("tbWFCPassword") as TextBox).Text;
                                    (this.FindResource("pbWFCPassword") as PasswordBox).Password = (source.FindResource("pbWFCPassword") as PasswordBox).Password;
                                    (this.FindResource("tbWFCAnonymous_ID") as TextBox).Text = (source.FindResource("tbWFCAnonymous_ID") as TextBox).Text;
                                    break;
                                }
                            // TLS copies the client certificate and the server-validation flag,
                            // and no anonymous ID.
                            case "CBI_EAP_TLS":
                                {
                                    (this.FindResource("tbWFCIdentity") as TextBox).Text = (source.FindResource("tbWFCIdentity") as TextBox).Text;
                                    (this.FindResource("tbWFCPassword") as TextBox).Text = (source.FindResource("tbWFCPassword") as TextBox).Text;
                                    (this.FindResource("pbWFCPassword") as PasswordBox).Password = (source.FindResource("pbWFCPassword") as PasswordBox).Password;
                                    (this.FindResource("tbWFCCertificate") as TextBox).Text = (source.FindResource("tbWFCCertificate") as TextBox).Text;
                                    (this.FindResource("chValidateServerCert") as CheckBox).IsChecked = (source.FindResource("chValidateServerCert") as CheckBox).IsChecked;
                                    break;
                                }
                            // LEAP copies only the identity and password.
                            case "CBI_EAP_LEAP":
                                {
                                    (this.FindResource("tbWFCIdentity") as TextBox).Text = (source.FindResource("tbWFCIdentity") as TextBox).Text;
                                    (this.FindResource("tbWFCPassword") as TextBox).Text = (source.FindResource("tbWFCPassword") as TextBox).Text;
                                    (this.FindResource("pbWFCPassword") as PasswordBox).Password = (source.FindResource("pbWFCPassword") as PasswordBox).Password;
                                    break;
                                }
                            // TTLS and both PEAP versions copy the anonymous ID and the
                            // server-validation flag along with the identity and password.
                            case "CBI_EAP_TTLS_MS_CHAP_V2":
                            case "CBI_EAP_PEAPVO":
                            case "CBI_EAP_PEAPV1":
                                {
                                    (this.FindResource("tbWFCIdentity") as TextBox).Text = (source.FindResource("tbWFCIdentity") as TextBox).Text;
                                    (this.FindResource("tbWFCPassword") as TextBox).Text = (source.FindResource("tbWFCPassword") as TextBox).Text;
                                    (this.FindResource("pbWFCPassword") as PasswordBox).Password = (source.FindResource("pbWFCPassword") as PasswordBox).Password;
                                    (this.FindResource("tbWFCAnonymous_ID") as TextBox).Text = (source.FindResource("tbWFCAnonymous_ID") as TextBox).Text;
                                    (this.FindResource("chValidateServerCert") as CheckBox).IsChecked = (source.FindResource("chValidateServerCert") as CheckBox).IsChecked;
                                    break;
                                }
                        }
                    }
                }
            }

            // The advanced options are copied for every combination, after the credentials.
            this.cbConnectsTo.SelectedIndex = source.cbConnectsTo.SelectedIndex;
            this.chWait.IsChecked = source.chWait.IsChecked;
            this.chHiddenNetwork.IsChecked = source.chHiddenNetwork.IsChecked;
            this.chEnableRadio.IsChecked = source.chEnableRadio.IsChecked;

        }

        /// <summary>
        /// Load setting information and refresh panel
        /// </summary>
        /// <param name="mobiScanSetting"></param>
        internal void LoadPanel(MobiScanSetting mobiScanSetting)
        {
            // mobiScanSetting must be an EWirelessProfile whose SettingUserDefines is
            // EWirelessUserDefines. Otherwise an as-cast gives null and the first member access
            // throws, and nothing in this method catches it.
            EWirelessProfile WFCProfile = mobiScanSetting as EWirelessProfile;
            EWirelessUserDefines eWirelessUserDefines = mobiScanSetting.SettingUserDefines as EWirelessUserDefines;

            //General
            this.tbNetworkName.Text = WFCProfile.Ssid;
            // The user-define flag goes to chNetworkName, which btnDone_Click uses to excuse an
            // empty SSID.
            this.chNetworkName.IsChecked = new Nullable<bool>(eWirelessUserDefines.NetworkNameUserDefine);

            // Enum values are used directly as list positions, which is why the lists contain
            // hidden placeholders. For example, an authentication value of 4 selects position 4,
            // the WPA Personal item.
            this.cbAuthentication.SelectedIndex = (int)WFCProfile.Authentication;
            // Encryption is set after authentication because an authentication change refills
            // cbEncryption. For example, in the TKIP/AES list a value of 3 selects TKIP.
            this.cbEncryption.SelectedIndex = (int)WFCProfile.Encryption;
            switch (WFCProfile.Authentication)
            {
                // Only the settings that belong to the stored combination are applied; any other
                // combination sets nothing beyond the two indexes.
                case EWirelessAuth.Open:
                    {
                        switch (WFCProfile.Encryption)
                        {
                            // Open without encryption loads only the 802.1X flag and, when it is
                            // on, the EAP type.
                            case EWirelessEncrypt.Disabled:
                                {
                                    (this.FindResource("cbIEEE802_1x") as CheckBox).IsChecked = new Nullable<bool>(WFCProfile.Ieee8021X);
                                    // EapType - 1 is the inverse of cbEAP_SelectionChanged's index
                                    // + 1. For example, a stored value of 4 selects index 3.
                                    if (WFCProfile.Ieee8021X)
                                    {
                                        (this.FindResource("cbEAPType") as ComboBox).SelectedIndex = ((int)WFCProfile.EapType) - 1;
                                    }
                                    break;
                                }
                            // For WEP, the auto-key flag is always loaded, and a manual key only
                            // when auto-key is off.
                            case EWirelessEncrypt.WEP128:
                            case EWirelessEncrypt.WEP64:
                                {
                                    (this.FindResource("cbAutomaticProvidedKey") as CheckBox).IsChecked = new Nullable<bool>(WFCProfile.AutomaticProvidedKey);
                                    // Keys are written after the encryption index because choosing
                                    // a WEP encryption empties both key fields.
                                    if (!WFCProfile.AutomaticProvidedKey)
                                    {
                                        (this.FindResource("cbKeyIndex") as ComboBox).SelectedIndex = WFCProfile.WepKey.KeyIndex - 1;

                                        // KeyIndex is 1-based in the profile; for example,
                                        // KeyIndex 3 gives index 2 and loads Key3. The switch
                                        // reads back the index the box actually accepted, so only
                                        // 0 to 3 load a key.
                                        switch ((this.FindResource("cbKeyIndex") as ComboBox).SelectedIndex)
                                        {
                                            case 0:
                                                (this.FindResource("tbWEPKey") as TextBox).Text = WFCProfile.WepKey.Key1;
                                                (this.FindResource("pbWEPKey") as PasswordBox).Password = WFCProfile.WepKey.Key1;
                                                break;
                                            case 1:
                                                (this.FindResource("tbWEPKey") as TextBox).Text = WFCProfile.WepKey.Key2;
                                                (this.FindResource("pbWEPKey") as PasswordBox).Password = WFCProfile.WepKey.Key2;
                                                break;
                                            case 2:
                                                (this.FindResource("tbWEPKey") as TextBox).Text = WFCProfile.WepKey.Key3;
                                                (this.FindResource("pbWEPKey") as PasswordBox).Password = WFCProfile.WepKey.Key3;
                                                break;
                                            case 3:
                                                (this.FindResource("tbWEPKey") as TextBox).Text = WFCProfile.WepKey.Key4;
                                                (this.FindResource("pbWEPKey") as PasswordBox).Password = WFCProfile.WepKey.Key4;
                                                break;
                                            default:
                                                break;
                                        }
                                    }

                                    (this.FindResource("cbIEEE802_1x") as CheckBox).IsChecked = new Nullable<bool>(WFCProfile.Ieee8021X);
                                    // 802.1X is set last in this case. If pbWEPKey_TextInput runs
                                    // for the loaded key it turns 802.1X off, and the assignment
                                    // above restores the stored value.
                                    if (WFCProfile.Ieee8021X)
                                    {
                                        (this.FindResource("cbEAPType") as ComboBox).SelectedIndex = ((int)WFCProfile.EapType) - 1;
                                    }
                                    break;
                                }
                        }

                        break;
                    }
                // Shared loads the same WEP fields as Open. A stored Shared profile with any other
                // encryption loads nothing beyond the indexes.
                case EWirelessAuth.Shared:
                    {
                        switch (WFCProfile.Encryption)
                        {
                            case EWirelessEncrypt.WEP64:
                            case EWirelessEncrypt.WEP128:
                                {
                                    (this.FindResource("cbAutomaticProvidedKey") as CheckBox).IsChecked = new Nullable<bool>(WFCProfile.AutomaticProvidedKey);
                                    if (!WFCProfile.AutomaticProvidedKey)
                                    {
                                        (this.FindResource("cbKeyIndex") as ComboBox).SelectedIndex = WFCProfile.WepKey.KeyIndex - 1;

                                        switch ((this.FindResource("cbKeyIndex") as ComboBox).SelectedIndex)
                                        {
                                            case 0:
                                                (this.FindResource("tbWEPKey") as TextBox).Text = WFCProfile.WepKey.Key1;
                                                (this.FindResource("pbWEPKey") as PasswordBox).Password = WFCProfile.WepKey.Key1;
                                                break;
                                            case 1:
                                                (this.FindResource("tbWEPKey") as TextBox).Text = WFCProfile.WepKey.Key2;
                                                (this.FindResource("pbWEPKey") as PasswordBox).Password = WFCProfile.WepKey.Key2;
                                                break;
                                            case 2:
                                                (this.FindResource("tbWEPKey") as TextBox).Text = WFCProfile.WepKey.Key3;
                                                (this.FindResource("pbWEPKey") as PasswordBox).Password = WFCProfile.WepKey.Key3;
                                                break;
                                            case 3:
                                                (this.FindResource("tbWEPKey") as TextBox).Text = WFCProfile.WepKey.Key4;
                                                (this.FindResource("pbWEPKey") as PasswordBox).Password = WFCProfile.WepKey.Key4;
                                                break;
                                            default:
                                                break;
                                        }
                                    }

                                    (this.FindResource("cbIEEE802_1x") as CheckBox).IsChecked = new Nullable<bool>(WFCProfile.Ieee8021X);
                                    if (WFCProfile.Ieee8021X)
                                    {
                                        (this.FindResource("cbEAPType") as ComboBox).SelectedIndex = ((int)WFCProfile.EapType) - 1;
                                    }

                                    break;
                                }
                        }
                        break;
                    }
                // The PSK is written to both the plain and the masked box, so it is correct
                // whichever one is displayed.
                case EWirelessAuth.WPAPersonal:
                case EWirelessAuth.WPA2Personal:
                    {
                        (this.FindResource("tbWFCPSK") as TextBox).Text = WFCProfile.Psk;
                        (this.FindResource("pbWFCPSK") as PasswordBox).Password = WFCProfile.Psk;
                        break;
                    }
                // For the enterprise modes only the EAP type is set here; the credentials follow
                // below.
                case EWirelessAuth.WPAEnterprise:
                case EWirelessAuth.WPA2Enterprise:
                    {
                        (this.FindResource("cbEAPType") as ComboBox).SelectedIndex = ((int)WFCProfile.EapType) - 1;

                        break;
                    }
            }

            // Credentials are loaded by EapType for every authentication. Each type fills only the
            // fields its layout shows: anonymous ID for FAST, TTLS and PEAP; certificate for TLS;
            // server validation for TLS, TTLS and PEAP. LEAP loads only identity and password.
            switch (WFCProfile.EapType)
            {
                case EWirelessEap.FASTGTC:
                    {
                        (this.FindResource("tbWFCIdentity") as TextBox).Text = WFCProfile.Identity;
                        (this.FindResource("tbWFCPassword") as TextBox).Text = WFCProfile.Password;
                        (this.FindResource("pbWFCPassword") as PasswordBox).Password = WFCProfile.Password;
                        (this.FindResource("tbWFCAnonymous_ID") as TextBox).Text = WFCProfile.Anonymous;
                        break;
                    }
                case EWirelessEap.FASTMSCHAPV2:
                    {
                        (this.FindResource("tbWFCIdentity") as TextBox).Text = WFCProfile.Identity;
                        (this.FindResource("tbWFCPassword") as TextBox).Text = WFCProfile.Password;
                        (this.FindResource("pbWFCPassword") as PasswordBox).Password = WFCProfile.Password;
                        (this.FindResource("tbWFCAnonymous_ID") as TextBox).Text = WFCProfile.Anonymous;
                        break;
                    }
                case EWirelessEap.LEAP:
                    {
                        (this.FindResource("tbWFCIdentity") as TextBox).Text = WFCProfile.Identity;
                        (this.FindResource("tbWFCPassword") as TextBox).Text = WFCProfile.Password;
                        (this.FindResource("pbWFCPassword") as PasswordBox).Password = WFCProfile.Password;
                        break;
                    }

                case EWirelessEap.TLS:
                    {
                        (this.FindResource("tbWFCIdentity") as TextBox).Text = WFCProfile.Identity;
                        (this.FindResource("tbWFCPassword") as TextBox).Text = WFCProfile.Password;
                        (this.FindResource("pbWFCPassword") as PasswordBox).Password = WFCProfile.Password;
                        (this.FindResource("tbWFCCertificate") as TextBox).Text = WFCProfile.ClientCert;
                        (this.FindResource("chValidateServerCert") as CheckBox).IsChecked = new Nullable<bool>(WFCProfile.ValidateServer);
                        break;
                    }
                case EWirelessEap.TTLSMSCHAPV2:
                    {
                        (this.FindResource("tbWFCIdentity") as TextBox).Text = WFCProfile.Identity;
                        (this.FindResource("tbWFCPassword") as TextBox).Text = WFCProfile.Password;
                        (this.FindResource("pbWFCPassword") as PasswordBox).Password = WFCProfile.Password;
                        (this.FindResource("tbWFCAnonymous_ID") as TextBox).Text = WFCProfile.Anonymous;
                        (this.FindResource("chValidateServerCert") as CheckBox).IsChecked = new Nullable<bool>(WFCProfile.ValidateServer);
                        break;
                    }
                case EWirelessEap.PEAPVO:
                case EWirelessEap.PEAPV1:
                    {
                        (this.FindResource("tbWFCIdentity") as TextBox).Text = WFCProfile.Identity;
                        (this.FindResource("tbWFCPassword") as TextBox).Text = WFCProfile.Password;
                        (this.FindResource("pbWFCPassword") as PasswordBox).Password = WFCProfile.Password;
                        (this.FindResource("tbWFCAnonymous_ID") as TextBox).Text = WFCProfile.Anonymous;
                        (this.FindResource("chValidateServerCert") as CheckBox).IsChecked = new Nullable<bool>(WFCProfile.ValidateServer);
                        break;
                    }
            }

            //Advanced
            this.cbConnectsTo.SelectedIndex = (int)WFCProfile.ConnectsTo;
            // Only a stored 1 checks these boxes; 0 or any other number leaves them unchecked. The
            // fields are read through the WiFiProfile type.
            this.chWait.IsChecked = new Nullable<bool>(1 == ((WiFiProfile)WFCProfile).WaitForConnection);
            this.chHiddenNetwork.IsChecked = new Nullable<bool>(WFCProfile.HiddenNetwork);
            this.chEnableRadio.IsChecked = new Nullable<bool>(1 == ((WiFiProfile)WFCProfile).EnableRadio);
        }

        private void chShowNetworkKey_Checked(object sender, RoutedEventArgs e)
        {
            TextBox tb_WEPKey = this.FindResource("tbNetworkKey") as TextBox;
            bool isChecked = ((CheckBox)sender).IsChecked.Value;
        }

        /// <summary>
        /// Colours the WEP key box like TextInput_Changed and ties the key to the other WEP
        /// options. A non-empty key disables auto-key and turns 802.1X off and locks it. An empty
        /// key unlocks both. 802.1X ends up unchecked in both branches.
        /// </summary>
        private void pbWEPKey_TextInput(object sender, RoutedEventArgs e)
        {
            CheckBox cbIEEE802_1x = this.FindResource("cbIEEE802_1x") as CheckBox;
            CheckBox cbAutomaticProvidedKey = this.FindResource("cbAutomaticProvidedKey") as CheckBox;

            if (sender is PasswordBox)
            {
                // For example, typing the first character disables auto-key and locks 802.1X off;
                // deleting the last character unlocks them again.
                if (((PasswordBox)sender).Password.Length != 0)
                {
                    cbAutomaticProvidedKey.IsEnabled = false;
                    cbIEEE802_1x.IsChecked = new Nullable<bool>(false);
                    cbIEEE802_1x.IsEnabled = false;
                    ((PasswordBox)sender).Background = Brushes.Transparent;
                    ((PasswordBox)sender).BorderBrush = Brushes.AliceBlue;
                }
                else
                {
                    cbAutomaticProvidedKey.IsEnabled = true;
                    cbIEEE802_1x.IsChecked = new Nullable<bool>(false);
                    cbIEEE802_1x.IsEnabled = true;
                    ((PasswordBox)sender).Background = Brushes.MistyRose;
                    ((PasswordBox)sender).BorderBrush = Brushes.IndianRed;
                }
            }
            else
            {
                // Any sender that is not a PasswordBox is cast to TextBox, and both forms apply
                // the same rules.
                if (((TextBox)sender).Text.Length != 0)
                {
                    cbAutomaticProvidedKey.IsEnabled = false;
                    cbIEEE802_1x.IsChecked = new Nullable<bool>(false);
                    cbIEEE802_1x.IsEnabled = false;
                    ((TextBox)sender).Background = Brushes.Transparent;
                    ((TextBox)sender).BorderBrush = Brushes.AliceBlue;
                }
                else
                {
                    cbAutomaticProvidedKey.IsEnabled = true;
                    cbIEEE802_1x.IsChecked = new Nullable<bool>(false);
                    cbIEEE802_1x.IsEnabled = true;
                    ((TextBox)sender).Background = Brushes.MistyRose;
                    ((TextBox)sender).BorderBrush = Brushes.IndianRed;
                }

            }
        }

        /// <summary>
        /// Switches the password row between masked and plain display and carries the current value
        /// across. Both boxes are first placed in the grid, so the one to hide can be removed from
        /// either starting state. For example, when checked, tbWFCPassword receives the
        /// PasswordBox's text and pbWFCPassword is taken out.
        /// </summary>
        private void chShowPassword_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                TextBox pswd = this.FindResource("tbWFCPassword") as TextBox;
                PasswordBox pbWFCPassword = this.FindResource("pbWFCPassword") as PasswordBox;

                Grid gridWFCPassword = this.FindResource("gridWFCPassword") as Grid;
                // The Contains guards keep Add from throwing when a box is already in the grid.
                if (!gridWFCPassword.Children.Contains(pswd))
                {
                    gridWFCPassword.Children.Add(pswd);
                }
                if (!gridWFCPassword.Children.Contains(pbWFCPassword))
                {
                    gridWFCPassword.Children.Add(pbWFCPassword);
                }

                // The sender's value is read, so a two-state check box is expected. A null state
                // throws, the catch swallows it, and both boxes stay in the grid.
                bool isChecked = ((CheckBox)sender).IsChecked.Value;

                if (isChecked)
                {
                    // The value is copied before the other box is removed, so the box left on
                    // screen holds the latest input.
                    pswd.Text = pbWFCPassword.Password;
                    gridWFCPassword.Children.Remove(pbWFCPassword);
                }
                else
                {
                    pbWFCPassword.Password = pswd.Text;
                    gridWFCPassword.Children.Remove(pswd);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the WEP key row in the same way as chShowPassword_Checked: both boxes are placed
        /// in the grid, the value is copied to the one that stays, and the other is removed.
        /// </summary>
        private void chShowWEPKey_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                TextBox pswd = this.FindResource("tbWEPKey") as TextBox;
                PasswordBox pbWEPKey = this.FindResource("pbWEPKey") as PasswordBox;

                Grid gridWFCNetworkWEPKey = this.FindResource("gridWFCNetworkWEPKey") as Grid;
                if (!gridWFCNetworkWEPKey.Children.Contains(pswd))
                {
                    gridWFCNetworkWEPKey.Children.Add(pswd);
                }
                if (!gridWFCNetworkWEPKey.Children.Contains(pbWEPKey))
                {
                    gridWFCNetworkWEPKey.Children.Add(pbWEPKey);
                }

                bool isChecked = ((CheckBox)sender).IsChecked.Value;

                if (isChecked)
                {
                    pswd.Text = pbWEPKey.Password;
                    gridWFCNetworkWEPKey.Children.Remove(pbWEPKey);
                    // The plain box is enabled on show, whatever state the encryption handler left
                    // it in.
                    pswd.IsEnabled = true;
                }
                else
                {
                    // When masking again, the text typed in plain view is moved back into pbWEPKey
                    // before the text box is removed.
                    pbWEPKey.Password = pswd.Text;
                    gridWFCNetworkWEPKey.Children.Remove(pswd);
                }
            }
            catch
            {
            }
        }
    }
}
