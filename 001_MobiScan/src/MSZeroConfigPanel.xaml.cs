/*
 * Backs a WPF panel for editing one wireless network profile: network name, ad hoc mode,
 * authentication, encryption, key, key index, 802.1X/EAP, and connection flags. LoadPanel fills
 * the controls from a ZeroConfigProfile and its user-define flags, Copy clones another panel's
 * control state, and btnDone_Click validates the entries before the caller accepts them. The
 * selection and check handlers rebuild the authentication and encryption lists and enable or
 * disable the dependent key and EAP controls to match. They also keep m_bWEPselected current,
 * because btnDone_Click reads it to decide whether to run the WEP key-length check. Two controls
 * are swapped in and out of grids from resources: a PSK encryption combo box and a plain-text copy
 * of the network key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.ZeroConfig;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Service;
using MobiScan.Properties;

namespace MobiScan
{
    /// <summary>
    /// Interaction logic for MSZeroConfigPanel.xaml
    /// </summary>
    public partial class MSZeroConfigPanel : UserControl
    {
        bool bLoadError = false;            //did the load fail
        /// <summary>
        /// Set only by the two selection handlers: true after WEP is chosen in the encryption list,
        /// and cleared whenever the authentication selection changes or another encryption is
        /// picked.
        /// </summary>
        bool m_bWEPselected = false;

        #region init

        internal MSZeroConfigPanel()
        {
            // Inverting cbAdHoc twice leaves its value unchanged but raises its check events
            // twice, so cbAdHoc_Checked can rebuild cbEncryption's authentication list from the
            // initial state.
            InitializeComponent();

            //clean up the items
            cbAdHoc.IsChecked = !cbAdHoc.IsChecked;
            cbAdHoc.IsChecked = !cbAdHoc.IsChecked;

            // Drops the TKIP and AES items from cbEncryption so they are not offered there at
            // start.
            cbEncryption.Items.Remove(CBI_ENCRYPTION_TKIP);
            cbEncryption.Items.Remove(CBI_ENCRYPTION_AES);
          

        }

        #endregion

        #region properties

        internal Boolean Error
        {
            get { return bLoadError; }
        }
        #endregion

        #region events

        /// <summary>
        /// Event Handler routines to mark textbox with invalid entry.
        /// </summary>
        private void TextInput_Changed(object sender, RoutedEventArgs e)
        {
            // An empty entry is shown with a MistyRose background and an IndianRed border; any
            // text restores a transparent background and an AliceBlue border. Any sender that is
            // not a PasswordBox is cast to TextBox.
            if (sender is PasswordBox)
            {
                if (((PasswordBox)sender).Password.Length == 0)
                {
                    ((PasswordBox)sender).Background = Brushes.MistyRose;
                    ((PasswordBox)sender).BorderBrush = Brushes.IndianRed;
                }
                else
                {
                    ((PasswordBox)sender).Background = Brushes.Transparent;
                    ((PasswordBox)sender).BorderBrush = Brushes.AliceBlue;
                }
            }
            else
            {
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
        /// Implements the Done button click on ZeroConfig panel.
        /// </summary>
        internal Boolean btnDone_Click()
        {
            TextBox textBoxNetworkKey;

            // Returns true only when every check passes. Any exception inside the checks returns
            // false without showing a message.
            try
            {
                //always get the clear text content before the something get wrong inside this function which will escape the UI synchronization code.
                if (chShowNetworkKey.IsChecked.Value)
                {
                    textBoxNetworkKey = FindResource("tbNetworkKey") as TextBox;
                    pbNetworkKey.Password = textBoxNetworkKey.Text;
                }

                // Each missing field appends a newline and its resource text. The combined list is
                // reported at the end in one message box.
                string strErr = "";

                if (tbNetworkName.Text == "")
                {
                    // A blank name is allowed when chNetworkName is checked; LoadPanel fills that
                    // box from NetworkNameUserDefine.
                    if (chNetworkName.IsChecked == false)
                    {
                        strErr = strErr + "\n" + Properties.Resources.ZeroConfig_NetworkName2;
                    }
                }
                // A blank key counts as missing only while the key box is enabled, so modes that
                // disable it (disabled encryption, auto key, WPA enterprise) skip this check.
                if (pbNetworkKey.Password == "" && pbNetworkKey.IsEnabled == true)
                {
                    if (chNetworkKey.IsChecked == false)
                    {
                        strErr = strErr + "\n" + Properties.Resources.ZeroConfig_NetworkKey2;
                    }
                }

                // The length check runs only for WEP with a manual key that is not marked
                // user-defined. It runs before the missing-field message is shown, so a blank WEP
                // key is reported as a bad length.
                if (m_bWEPselected && cbAutoKey.IsChecked != true && chNetworkKey.IsChecked != true)
                {
                    #region check WEP key length

                    string strKey = pbNetworkKey.Password;
                    int iLength = strKey.Length;
                    Boolean bValid = false;

                    // Lengths 5 and 13 pass with any characters. Lengths 10 and 26 pass only when
                    // every character is 0–9 or uppercase A–F: "0123456789ABCDEF0123456789"
                    // passes, but "abcdef1234" fails on the lowercase a. Any other length, such as
                    // 8, leaves bValid false.
                    if (iLength == 5 || iLength == 13)
                    {
                        bValid = true;
                    }
                    else
                    {
                        if (iLength == 10 || iLength == 26)
                        {
                            for (int i = 0; i < strKey.Length; i++)
                            {
                                // Reset to true on each character. The loop ends true only if no
                                // character hits the break below.
                                bValid = true;

                                if (strKey[i] < '0' || strKey[i] > '9')
                                {
                                    if (strKey[i] < 'A' || strKey[i] > 'F')
                                    {
                                        bValid = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    if (!bValid)
                    {
                        MessageBox.Show(Utility.ResourceToString(Properties.Resources.ErrorMessage_WEPLength), Properties.Resources.ErrorMessage_InvalidKey,
                            MessageBoxButton.OK, MessageBoxImage.Error);
                        return false;
                    }
                    #endregion
                }

                if (!strErr.Equals(""))
                {
                    MessageBox.Show(Properties.Resources.ErrorMessage_FollowingNoEmpty + "\n" + strErr, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Error);

                    return false;
                }
            }
            catch
            {
                return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Copies each control's state from another panel, one by one.
        /// </summary>
        internal void Copy(MSZeroConfigPanel source)
        {
            tbNetworkName.Text = source.tbNetworkName.Text;
            chNetworkName.IsChecked = source.chNetworkName.IsChecked;
            cbAdHoc.IsChecked = source.cbAdHoc.IsChecked;
            cbIEEE802_1x.IsChecked = source.cbIEEE802_1x.IsChecked;
            // cbAuthentication_SelectionChanged reads cbEncryption's selection and refills
            // cbAuthentication. Setting cbEncryption first keeps that refill from overwriting the
            // cbAuthentication index copied next.
            cbEncryption.SelectedIndex = source.cbEncryption.SelectedIndex;
            cbAuthentication.SelectedIndex = source.cbAuthentication.SelectedIndex;
            chNetworkKey.IsChecked = source.chNetworkKey.IsChecked;
            // Copied after chNetworkKey, so when auto key is checked, cbAutoKey_Checked clears the
            // user-define flag that was just copied.
            cbAutoKey.IsChecked = source.cbAutoKey.IsChecked;
            cbKeyIndex.SelectedIndex = source.cbKeyIndex.SelectedIndex;
            pbNetworkKey.Password = source.pbNetworkKey.Password;
            cbEAPTYPE.SelectedIndex = source.cbEAPTYPE.SelectedIndex;
            chWait.IsChecked = source.chWait.IsChecked;
            chEnableRadio.IsChecked = source.chEnableRadio.IsChecked;
        }

        /// <summary>
        /// Expects mobiScanSetting to be a ZeroConfigProfile whose SettingUserDefines is a
        /// ZeroConfigUserDefines. Integer flags map to check boxes, where 1 means checked and any
        /// other value means unchecked.
        /// </summary>
        internal void LoadPanel(MobiScanSetting mobiScanSetting)
        {
            ZeroConfigProfile profileData = mobiScanSetting as ZeroConfigProfile;
            ZeroConfigUserDefines zeroConfigUserDefines = mobiScanSetting.SettingUserDefines as ZeroConfigUserDefines;

            // Settings whose name is a radio action carry no network fields, so the controls are
            // left as they are.
            if (Utility.IsRadioAction(profileData.SettingName))
            {
                return;
            }

            tbNetworkName.Text = profileData.NetworkName;
            chNetworkName.IsChecked = zeroConfigUserDefines.NetworkNameUserDefine;
            cbAdHoc.IsChecked = (1 == profileData.AdHoc);
            cbIEEE802_1x.IsChecked = (1 == profileData.Ieee8021X);

            try
            {
                // The numeric value of the Authentication enum is used directly as the position in
                // cbEncryption's list. If setting it throws, the first item is selected instead.
                cbEncryption.SelectedIndex = (int)profileData.Authentication;
            }
            catch
            {
                cbEncryption.SelectedIndex = 0;
            }

            try
            {
                // Encryption values other than the four listed leave the current selection
                // unchanged.
                switch (profileData.Encryption)
                {
                    case WzcEncrypt.WZCCTL_ENCRYPT_DISABLED:
                        cbAuthentication.SelectedItem = CBI_ENCRYPTION_DISABLED;
                        break;
                    case WzcEncrypt.WZCCTL_ENCRYPT_WEP:
                        cbAuthentication.SelectedItem = CBI_ENCRYPTION_WEP;
                        break;
                    case WzcEncrypt.WZCCTL_ENCRYPT_TKIP:
                        cbAuthentication.SelectedItem = CBI_ENCRYPTION_TKIP;
                        break;
                    case WzcEncrypt.WZCCTL_ENCRYPT_AES:
                        cbAuthentication.SelectedItem = CBI_ENCRYPTION_AES;
                        break;
                }
            }
            catch
            {
                cbEncryption.SelectedIndex = 0;
            }

            cbAutoKey.IsChecked = (1 == profileData.AutoKey);
            chNetworkKey.IsChecked = zeroConfigUserDefines.NetworkKeyUserDefine;

            // The key index is loaded only for WEP with a manual key. In every other case only the
            // key text is loaded.
            if (WzcEncrypt.WZCCTL_ENCRYPT_WEP == profileData.Encryption && profileData.AutoKey == 0)
            {
                cbKeyIndex.SelectedIndex = profileData.KeyIndex;
                pbNetworkKey.Password = profileData.NetworkKey;
            }
            else
            {
                if ((WzcEncrypt.WZCCTL_ENCRYPT_TKIP == profileData.Encryption || WzcEncrypt.WZCCTL_ENCRYPT_AES == profileData.Encryption) &&
                    (WzcAuth.WZCCTL_AUTHMODE_WPA_PSK == profileData.Authentication || WzcAuth.WZCCTL_AUTHMODE_WPA2_PSK == profileData.Authentication))
                {
                    pbNetworkKey.Password = profileData.NetworkKey;
                }
                else
                {
                    pbNetworkKey.Password = profileData.NetworkKey;
                }
            }

            // The EAP type's numeric value is used as the position in cbEAPTYPE's list.
            cbEAPTYPE.SelectedIndex = (int)profileData.EapType;
            chWait.IsChecked = (1 == profileData.WaitForConnection);
            chEnableRadio.IsChecked = (1 == profileData.EnableRadio);
        }

        #region button events

        private void cbHiddenNetwork_Checked(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Ad hoc mode offers only Open, Shared and WPA-None. Infrastructure mode offers Open,
        /// Shared and the four WPA/WPA2 variants. Both cases select index 0 (Open), which in turn
        /// raises the authentication selection handling.
        /// </summary>
        private void cbAdHoc_Checked(object sender, RoutedEventArgs e)
        {
            if (cbAdHoc.IsChecked == true)
            {
                cbEncryption.Items.Clear();

                if (!cbEncryption.Items.Contains(CBI_AUTHENTICATION_OPEN))
                    cbEncryption.Items.Add(CBI_AUTHENTICATION_OPEN);

                if (!cbEncryption.Items.Contains(CBI_AUTHENTICATION_SHARED))
                    cbEncryption.Items.Add(CBI_AUTHENTICATION_SHARED);

                if (!cbEncryption.Items.Contains(CBI_AUTHENTICATION_WPA_NONE))
                    cbEncryption.Items.Add(CBI_AUTHENTICATION_WPA_NONE);

                cbEncryption.SelectedIndex = 0;
            }
            else
            {
                cbEncryption.Items.Clear();

                cbEncryption.Items.Add(CBI_AUTHENTICATION_OPEN);
                cbEncryption.Items.Add(CBI_AUTHENTICATION_SHARED);
                cbEncryption.Items.Add(CBI_AUTHENTICATION_WPA);
                cbEncryption.Items.Add(CBI_AUTHENTICATION_WPA_PSK);
                cbEncryption.Items.Add(CBI_AUTHENTICATION_WPA2);
                cbEncryption.Items.Add(CBI_AUTHENTICATION_WPA2_PSK);

                cbEncryption.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Acts on cbEncryption's selected item, which holds the authentication choice, and refills
        /// cbAuthentication, which holds the encryption choices. The null check on cbAutoKey skips
        /// calls made while InitializeComponent has not yet connected every field.
        /// </summary>
        private void cbAuthentication_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cbTempAuthentication;
            ComboBoxItem selectedAuthentication = cbEncryption.SelectedItem as ComboBoxItem;

            // Cleared on every authentication change. Only picking WEP in
            // cbEncryption_SelectionChanged sets it again.
            m_bWEPselected = false;
            if (selectedAuthentication != null && cbAutoKey != null)
            {
                switch (selectedAuthentication.Name)
                {
                    case "CBI_AUTHENTICATION_WPA_NONE":
                        // WPA-None replaces the control at position 1 of gridEncryption with the
                        // cbEncryptionPSK resource. The Open/Shared case below reverses the swap.
                        cbTempAuthentication = FindResource("cbEncryptionPSK") as ComboBox;
                        gridEncryption.Children.RemoveAt(1);
                        gridEncryption.Children.Add(cbTempAuthentication);

                        cbIEEE802_1x.IsEnabled = false;
                        cbIEEE802_1x.IsChecked = true;

                        labelEAPTYPE.IsEnabled = true;
                        cbEAPTYPE.IsEnabled = true;

                        cbAutoKey.IsEnabled = false;
                        cbAutoKey.IsChecked = false;

                        labelKeyIndex.IsEnabled = false;
                        cbKeyIndex.IsEnabled = false;
                        break;
                    case "CBI_AUTHENTICATION_OPEN":
                    case "CBI_AUTHENTICATION_SHARED":
                        {
                            // Hidden placeholder items keep Disabled, WEP, TKIP and AES at
                            // positions 0–3 in every rebuilt list. Only the items valid for the
                            // chosen authentication are visible.
                            ComboBoxItem temp_encryption_tkip = new ComboBoxItem();
                            temp_encryption_tkip.Visibility = Visibility.Hidden;
                            ComboBoxItem temp_encryption_aes = new ComboBoxItem();
                            temp_encryption_aes.Visibility = Visibility.Hidden;

                            // Put cbAuthentication back in place of the TKIP/AES combo box if WPA-None swapped it out.
                            if (!gridEncryption.Children.Contains(cbAuthentication))
                            {
                                // Restores cbAuthentication at position 1, the same slot the
                                // WPA-None case used.
                                gridEncryption.Children.Remove(FindResource("cbEncryptionPSK") as UIElement);
                                gridEncryption.Children.Insert(1, cbAuthentication);
                            }

                            cbAuthentication.Items.Clear();

                            cbAuthentication.Items.Add(CBI_ENCRYPTION_DISABLED);
                            cbAuthentication.Items.Add(CBI_ENCRYPTION_WEP);
                            cbAuthentication.Items.Add(temp_encryption_tkip);
                            cbAuthentication.Items.Add(temp_encryption_aes);

                            cbAuthentication.SelectedItem = CBI_ENCRYPTION_DISABLED;
                        }
                        break;

                    // WPA and WPA2 without PSK use 802.1X with EAP and an automatic key. The
                    // manual key, its user-define flag, show-key and key index are all disabled.
                    case "CBI_AUTHENTICATION_WPA":
                    case "CBI_AUTHENTICATION_WPA2":
                        {
                            ComboBoxItem temp_encryption_disabled = new ComboBoxItem();
                            temp_encryption_disabled.Visibility = Visibility.Hidden;
                            ComboBoxItem temp_encryption_wep = new ComboBoxItem();
                            temp_encryption_wep.Visibility = Visibility.Hidden;

                            cbAuthentication.Items.Clear();

                            cbAuthentication.Items.Add(temp_encryption_disabled);
                            cbAuthentication.Items.Add(temp_encryption_wep);
                            cbAuthentication.Items.Add(CBI_ENCRYPTION_TKIP);
                            cbAuthentication.Items.Add(CBI_ENCRYPTION_AES);

                            cbAuthentication.SelectedItem = CBI_ENCRYPTION_TKIP;

                            cbIEEE802_1x.IsEnabled = false;
                            cbIEEE802_1x.IsChecked = true;

                            labelEAPTYPE.IsEnabled = true;
                            cbEAPTYPE.IsEnabled = true;

                            cbAutoKey.IsEnabled = false;
                            cbAutoKey.IsChecked = true;

                            labelNetworkKey.IsEnabled = false;
                            pbNetworkKey.IsEnabled = false;
                            chNetworkKey.IsEnabled = false;
                            chNetworkKey.IsChecked = false;

                            chShowNetworkKey.IsEnabled = false;

                            labelKeyIndex.IsEnabled = false;
                            cbKeyIndex.IsEnabled = false;
                        }
                        break;

                    // The PSK variants need a typed key, so the key box, its user-define flag and
                    // show-key are enabled. The EAP type, auto key and key index are turned off.
                    case "CBI_AUTHENTICATION_WPA_PSK":
                    case "CBI_AUTHENTICATION_WPA2_PSK":
                        {
                            ComboBoxItem temp_encryption_disabled = new ComboBoxItem();
                            temp_encryption_disabled.Visibility = Visibility.Hidden;
                            ComboBoxItem temp_encryption_wep = new ComboBoxItem();
                            temp_encryption_wep.Visibility = Visibility.Hidden;

                            cbAuthentication.Items.Clear();

                            cbAuthentication.Items.Add(temp_encryption_disabled);
                            cbAuthentication.Items.Add(temp_encryption_wep);
                            cbAuthentication.Items.Add(CBI_ENCRYPTION_TKIP);
                            cbAuthentication.Items.Add(CBI_ENCRYPTION_AES);

                            cbAuthentication.SelectedItem = CBI_ENCRYPTION_TKIP;

                            cbIEEE802_1x.IsEnabled = false;
                            cbIEEE802_1x.IsChecked = true;

                            labelEAPTYPE.IsEnabled = false;
                            cbEAPTYPE.IsEnabled = false;

                            cbAutoKey.IsEnabled = false;
                            cbAutoKey.IsChecked = false;

                            labelKeyIndex.IsEnabled = false;
                            cbKeyIndex.IsEnabled = false;

                            labelNetworkKey.IsEnabled = true;
                            pbNetworkKey.IsEnabled = true;
                            chNetworkKey.IsEnabled = true;
                            chShowNetworkKey.IsEnabled = true;
                        }
                        break;

                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// Uses the sender's selection, which holds the encryption choice. The null check on
        /// cbAutoKey skips calls made while InitializeComponent has not yet connected every field.
        /// </summary>
        private void cbEncryption_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBoxItem selectedEncryption = (sender as ComboBox).SelectedItem as ComboBoxItem;
            if (selectedEncryption != null && cbAutoKey != null)
            {
                switch (selectedEncryption.Name)
                {
                    // With no encryption, the whole key, key index, 802.1X and EAP group is
                    // disabled, and the user-define key flag is cleared.
                    case "CBI_ENCRYPTION_DISABLED":
                        cbAutoKey.IsEnabled = false;

                        m_bWEPselected = false;

                        labelNetworkKey.IsEnabled = false;
                        pbNetworkKey.IsEnabled = false;
                        chNetworkKey.IsEnabled = false;
                        chNetworkKey.IsChecked = false;

                        chShowNetworkKey.IsEnabled = false;

                        labelKeyIndex.IsEnabled = false;
                        cbKeyIndex.IsEnabled = false;
                        cbIEEE802_1x.IsEnabled = false;
                        labelEAPTYPE.IsEnabled = false;
                        cbEAPTYPE.IsEnabled = false;
                        break;
                    case "CBI_ENCRYPTION_WEP":
                        cbAutoKey.IsEnabled = true;

                        m_bWEPselected = true;

                        // Manual key entry and key index are opened only when the automatic key is
                        // off.
                        if (cbAutoKey.IsChecked == false)
                        {
                            labelNetworkKey.IsEnabled = true;
                            pbNetworkKey.IsEnabled = true;
                            chNetworkKey.IsEnabled = true;
                            chShowNetworkKey.IsEnabled = true;

                            labelKeyIndex.IsEnabled = true;
                            cbKeyIndex.IsEnabled = true;
                        }

                        // 802.1X is offered only outside ad hoc mode. The EAP type follows its
                        // current check state.
                        if (cbAdHoc.IsChecked == false)
                        {
                            cbIEEE802_1x.IsEnabled = true;

                            if (cbIEEE802_1x.IsChecked == true)
                            {
                                labelEAPTYPE.IsEnabled = true;
                                cbEAPTYPE.IsEnabled = true;
                            }
                        }
                        break;
                    // TKIP and AES only clear the WEP flag. Control enablement stays as the
                    // authentication handler left it.
                    case "CBI_ENCRYPTION_TKIP":
                    case "CBI_ENCRYPTION_AES":
                        m_bWEPselected = false;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Checking auto key disables manual entry and clears the user-define key flag. Unchecking
        /// enables entry again, including the key index, whatever the encryption mode is.
        /// </summary>
        private void cbAutoKey_Checked(object sender, RoutedEventArgs e)
        {
            if (cbAutoKey.IsChecked == true)
            {
                labelNetworkKey.IsEnabled = false;
                pbNetworkKey.IsEnabled = false;
                chNetworkKey.IsEnabled = false;
                chNetworkKey.IsChecked = false;

                chShowNetworkKey.IsEnabled = false;

                labelKeyIndex.IsEnabled = false;
                cbKeyIndex.IsEnabled = false;
            }
            else
            {
                labelNetworkKey.IsEnabled = true;
                pbNetworkKey.IsEnabled = true;
                chNetworkKey.IsEnabled = true;
                chShowNetworkKey.IsEnabled = true;

                labelKeyIndex.IsEnabled = true;
                cbKeyIndex.IsEnabled = true;
            }
        }

        /// <summary>
        /// The EAP type can be chosen only while 802.1X is checked.
        /// </summary>
        private void cbIEEE802_1x_Checked(object sender, RoutedEventArgs e)
        {
            if (cbIEEE802_1x.IsChecked == true)
            {
                labelEAPTYPE.IsEnabled = true;
                cbEAPTYPE.IsEnabled = true;
            }
            else
            {
                labelEAPTYPE.IsEnabled = false;
                cbEAPTYPE.IsEnabled = false;
            }
        }

        /// <summary>
        /// Swaps the control at position 1 of gridNetworkKey between the password box and the
        /// tbNetworkKey resource. The value is copied in the direction of the swap, so the typed
        /// key carries over either way.
        /// </summary>
        private void chShowNetworkKey_Checked(object sender, RoutedEventArgs e)
        {
            TextBox textBoxNetworkKey;

            textBoxNetworkKey = FindResource("tbNetworkKey") as TextBox;

            if (((CheckBox)sender).IsChecked == true)
            {
                textBoxNetworkKey.Text = pbNetworkKey.Password;
                gridNetworkKey.Children.RemoveAt(1);
                gridNetworkKey.Children.Insert(1, textBoxNetworkKey);
            }
            else
            {
                pbNetworkKey.Password = textBoxNetworkKey.Text;
                gridNetworkKey.Children.RemoveAt(1);
                gridNetworkKey.Children.Insert(1, pbNetworkKey);
            }
        }
        #endregion

    }
 }
