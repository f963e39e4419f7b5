/*
 * Edits a wireless profile in a panel that shows only the input rows needed for the chosen EAP
 * type and encryption mode. It also checks that those two choices fit together, validates entries
 * when the host's Done button is pressed, and loads values from a saved profile or another panel.
 * Input controls live as resources looked up by key. InitializeMoreComponent places them into row
 * grids once, and each selection handler clears a stack panel and re-adds the rows for the new
 * choice. Show-password handlers swap a row's input between a PasswordBox and a TextBox, and
 * btnDone_Click copies visible text back before reading.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using MobiScan.Properties;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Contracts.Data.Summit;
using Dratavo.MobiControlStage.Service;

namespace MobiScan
{
    /// <summary>
    ///     Interaction logic for SummitWirelessPanel.xaml
    /// </summary>
    public partial class SummitWirelessPanel : UserControl
    {
        /// <summary>
        /// The host's Done button, which ValidCombinationCheck enables or disables. It stays null
        /// when the parameterless constructor is used, and every use checks for null before
        /// touching it.
        /// </summary>
        private readonly Button m_btnDone;
        /// <summary>
        /// Localized description shown above the four key rows, for both the manual WEP and the
        /// manual CKIP encryption choices.
        /// </summary>
        private readonly String STR_ENCRYPTION_WEB_KEY_DESCRIPTION = Properties.Resources.Summit_WEP_Description;

        /// <summary>
        /// Localized description shown above the single PSK row, for both the WPA PSK and WPA2 PSK
        /// encryption choices.
        /// </summary>
        private readonly String STR_ENCRYPTION_PSK_DESCRIPTION = Properties.Resources.Summit_PSK_Description;
        /// <summary>
        /// Backing value for the Error property.
        /// </summary>
        private bool bLoadError;

        /// <summary>
        /// InitializeComponent must run first, because InitializeMoreComponent sets SelectedIndex
        /// on combo boxes that the XAML creates.
        /// </summary>
        internal SummitWirelessPanel()
        {
            InitializeComponent();
            // Places the resource controls into their row grids and gives each combo box a
            // starting selection.
            InitializeMoreComponent();
        }

        /// <summary>
        /// Used by a host that owns a Done button. The chained constructor builds the layout before
        /// the button is stored, so any ValidCombinationCheck that runs during construction sees
        /// m_btnDone as null and leaves the button alone.
        /// </summary>
        internal SummitWirelessPanel(
            Button btnDone)
            : this()
        {
            // From here on, combination checks enable or disable this button.
            m_btnDone = btnDone;
        }


        /// <summary>
        /// Exposes bLoadError to the host.
        /// </summary>
        internal Boolean Error => bLoadError;

        /// <summary>
        /// Builds the fixed row grids once. Each row grid gets a caption at child index 0, the
        /// input at index 1 and its user-define check box at index 2. The show-password handlers
        /// rely on the input sitting at index 1. Password rows start with the PasswordBox, so
        /// values are masked by default, and the matching TextBox is only swapped in later. The
        /// grids are not shown yet; the selection handlers add them to stackEAP and
        /// stackEncryption.
        /// </summary>
        private void InitializeMoreComponent()
        {
            // Every list starts on its first item, so the panel has a defined state before any
            // profile is loaded or copied in.
            cbEAPType.SelectedIndex = 0;
            cbEncryption.SelectedIndex = 0;
            cbConnectsTo.SelectedIndex = 0;
            // Later handlers look up these same keys and expect to get the very controls placed
            // into the grids here.
            var tbUser = FindResource("tbUser") as TextBox;
            var tblockUser = FindResource("tblockUser") as TextBlock;
            var tblockPassword = FindResource("tblockPassword") as TextBlock;
            var tbPassword = FindResource("tbPassword") as TextBox;
            var pbPassword = FindResource("pbPassword") as PasswordBox;

            var tblockPACFilename = FindResource("tblockPACFilename") as TextBlock;
            var tbPACFilename = FindResource("tbPACFilename") as TextBox;
            var tblockPACPassword = FindResource("tblockPACPassword") as TextBlock;
            var tbPACPassword = FindResource("tbPACPassword") as TextBox;
            var pbPACPassword = FindResource("pbPACPassword") as PasswordBox;

            var cbCertValidate = FindResource("cbCertValidate") as CheckBox;
            var labelCertFilename = FindResource("labelCertFilename") as Label;
            var tbCertFilename = FindResource("tbCertFilename") as TextBox;

            var chUser = FindResource("chUser") as CheckBox;
            var chPassword = FindResource("chPassword") as CheckBox;
            var chPACFilename = FindResource("chPACFilename") as CheckBox;
            var chPACPassword = FindResource("chPACPassword") as CheckBox;
            var chCertFilename = FindResource("chCertFilename") as CheckBox;

            var chPasswordShowPassword = FindResource("chPasswordShowPassword") as CheckBox;
            var chPACPasswordShowPassword = FindResource("chPACPasswordShowPassword") as CheckBox;

            var gridUser = FindResource("gridUser") as Grid;
            // The user name is never masked, so its row takes the TextBox directly and has no
            // show-password row.
            gridUser.Children.Add(tblockUser);
            gridUser.Children.Add(tbUser);
            gridUser.Children.Add(chUser);


            // The password row takes the PasswordBox, not tbPassword.
            // chPasswordShowPassword_Checked swaps the two at index 1.
            var gridPassword = FindResource("gridPassword") as Grid;
            gridPassword.Children.Add(tblockPassword);
            gridPassword.Children.Add(pbPassword);
            gridPassword.Children.Add(chPassword);

            // Each show-password check box sits alone in its own row grid, which the selection
            // handlers add under the row it controls.
            var gridPasswordShowPassword = FindResource("gridPasswordShowPassword") as Grid;
            gridPasswordShowPassword.Children.Add(chPasswordShowPassword);


            // The PAC file name is plain text like the user name, while the PAC password row below
            // is masked.
            var gridPACFilename = FindResource("gridPACFilename") as Grid;
            gridPACFilename.Children.Add(tblockPACFilename);
            gridPACFilename.Children.Add(tbPACFilename);
            gridPACFilename.Children.Add(chPACFilename);

            var gridPACPassword = FindResource("gridPACPassword") as Grid;
            gridPACPassword.Children.Add(tblockPACPassword);
            gridPACPassword.Children.Add(pbPACPassword);
            gridPACPassword.Children.Add(chPACPassword);

            var gridPACPasswordShowPassword = FindResource("gridPACPasswordShowPassword") as Grid;
            gridPACPasswordShowPassword.Children.Add(chPACPasswordShowPassword);

            // The certificate-validation check box is placed in a row of zero height, so it takes
            // no visible space. Its IsChecked value still decides whether the certificate file
            // name row is enabled and whether btnDone_Click requires a file name.
            var gridCertBool = FindResource("gridCertBool") as Grid;
            gridCertBool.Children.Add(cbCertValidate);
            gridCertBool.Height = 0;

            // Caption, file name box and user-define box, in the same index order as the other
            // rows. OnCertValidateChecked enables or disables the whole grid.
            var gridCertFilename = FindResource("gridCertFilename") as Grid;
            gridCertFilename.Children.Add(labelCertFilename);
            gridCertFilename.Children.Add(tbCertFilename);
            gridCertFilename.Children.Add(chCertFilename);

            // Controls for the encryption section, arranged the same way as the EAP rows above.
            var tblockPSK = FindResource("tblockPSK") as TextBlock;
            var tbPSK = FindResource("tbPSK") as TextBox;
            var pbPSK = FindResource("pbPSK") as PasswordBox;
            var radioWepKey1 = FindResource("radioWepKey1") as RadioButton;
            var radioWepKey2 = FindResource("radioWepKey2") as RadioButton;
            var radioWepKey3 = FindResource("radioWepKey3") as RadioButton;
            var radioWepKey4 = FindResource("radioWepKey4") as RadioButton;
            var tbWepKey1 = FindResource("tbWepKey1") as TextBox;
            var tbWepKey2 = FindResource("tbWepKey2") as TextBox;
            var tbWepKey3 = FindResource("tbWepKey3") as TextBox;
            var tbWepKey4 = FindResource("tbWepKey4") as TextBox;
            var pbWepKey1 = FindResource("pbWepKey1") as PasswordBox;
            var pbWepKey2 = FindResource("pbWepKey2") as PasswordBox;
            var pbWepKey3 = FindResource("pbWepKey3") as PasswordBox;
            var pbWepKey4 = FindResource("pbWepKey4") as PasswordBox;

            var chPSK = FindResource("chPSK") as CheckBox;
            var chWepKey = FindResource("chWepKey") as CheckBox;

            // Only the first key row holds chWepKey, the single user-define box for all four keys,
            // at index 2. Rows 2 to 4 have just a radio button and a key box, and chWepKey_Checked
            // disables those three rows.
            var gridCertWepKey1 = FindResource("gridCertWepKey1") as Grid;
            gridCertWepKey1.Children.Add(radioWepKey1);
            gridCertWepKey1.Children.Add(pbWepKey1);
            gridCertWepKey1.Children.Add(chWepKey);

            var gridCertWepKey2 = FindResource("gridCertWepKey2") as Grid;
            gridCertWepKey2.Children.Add(radioWepKey2);
            gridCertWepKey2.Children.Add(pbWepKey2);

            var gridCertWepKey3 = FindResource("gridCertWepKey3") as Grid;
            gridCertWepKey3.Children.Add(radioWepKey3);
            gridCertWepKey3.Children.Add(pbWepKey3);

            var gridCertWepKey4 = FindResource("gridCertWepKey4") as Grid;
            gridCertWepKey4.Children.Add(radioWepKey4);
            gridCertWepKey4.Children.Add(pbWepKey4);

            // One show-key check box covers all four key rows; chWebKeyShowPassword_Checked swaps
            // them together.
            var gridCertWepKeyShowPassword = FindResource("gridCertWepKeyShowPassword") as Grid;
            var chWepKeyShowPassword = FindResource("chWepKeyShowPassword") as CheckBox;
            gridCertWepKeyShowPassword.Children.Add(chWepKeyShowPassword);

            // The PSK row keeps the caption, input, check box order, so chPSKShowPassword_Checked
            // can swap child index 1.
            var gridCertPSK = FindResource("gridCertPSK") as Grid;
            gridCertPSK.Children.Add(tblockPSK);
            gridCertPSK.Children.Add(pbPSK);
            gridCertPSK.Children.Add(chPSK);

            var gridCertPSKShowPassword = FindResource("gridCertPSKShowPassword") as Grid;
            var chPSKShowPassword = FindResource("chPSKShowPassword") as CheckBox;
            gridCertPSKShowPassword.Children.Add(chPSKShowPassword);
        }

        /// <summary>
        /// Shared change handler for text and password inputs. An empty value gets a pink
        /// background and red border; a non-empty one gets a transparent background and light
        /// border. Any sender that is not a PasswordBox is cast to TextBox.
        /// </summary>
        private void TextInput_Changed(object sender, RoutedEventArgs e)
        {
            if (sender is PasswordBox)
            {
                // A PasswordBox exposes its value through Password rather than Text, so it needs
                // its own branch.
                if (((PasswordBox) sender).Password.Length != 0)
                {
                    ((PasswordBox) sender).Background = Brushes.Transparent;
                    ((PasswordBox) sender).BorderBrush = Brushes.AliceBlue;
                }
                else
                {
                    ((PasswordBox) sender).Background = Brushes.MistyRose;
                    ((PasswordBox) sender).BorderBrush = Brushes.IndianRed;
                }
            }
            else
            {
                // Example: clearing a user name to zero characters turns the box pink; typing one
                // character restores it.
                if (((TextBox) sender).Text.Length != 0)
                {
                    ((TextBox) sender).Background = Brushes.Transparent;
                    ((TextBox) sender).BorderBrush = Brushes.AliceBlue;
                }
                else
                {
                    ((TextBox) sender).Background = Brushes.MistyRose;
                    ((TextBox) sender).BorderBrush = Brushes.IndianRed;
                }
            }
        }

        /// <summary>
        /// Enables the certificate file name row only while validation is checked. Unchecking also
        /// clears the file name and its user-define flag, so a disabled row carries no value into
        /// btnDone_Click or Copy. IsChecked.Value throws for an indeterminate box; the empty catch
        /// swallows that and any failed lookup.
        /// </summary>
        private void OnCertValidateChecked(object sender, RoutedEventArgs e)
        {
            try
            {
                var gridCertFilename = FindResource("gridCertFilename") as Grid;
                var chCertFilename = FindResource("chCertFilename") as CheckBox;
                var tbCertFilename = FindResource("tbCertFilename") as TextBox;
                var cbCertValidate = sender as CheckBox;
                // The sender is the validation check box itself, and its state decides between the
                // two branches.
                if (cbCertValidate.IsChecked.Value)
                {
                    gridCertFilename.IsEnabled = true;
                }
                else
                {
                    gridCertFilename.IsEnabled = false;
                    // Both the user-define flag and the text are cleared, not just disabled.
                    chCertFilename.IsChecked = false;
                    tbCertFilename.Text = "";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the EAP section for the newly selected type. It keeps the first child of
        /// stackEAP, removes the rest, resets every credential value and user-define flag, then
        /// adds the rows the type needs and rechecks the encryption pairing. Values are not carried
        /// between types: moving from LEAP to EAP-FAST also clears the user name.
        /// </summary>
        private void OnEAPTypeSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Coding to clear up the stackpanels while at runtimes    
                var tbUser = FindResource("tbUser") as TextBox;
                var tblockUser = FindResource("tblockUser") as TextBlock;
                var tblockPassword = FindResource("tblockPassword") as TextBlock;
                var tbPassword = FindResource("tbPassword") as TextBox;
                var pbPassword = FindResource("pbPassword") as PasswordBox;
                var pbPACPassword = FindResource("pbPACPassword") as PasswordBox;
                var tblockPACFilename = FindResource("tblockPACFilename") as TextBlock;
                var tbPACFilename = FindResource("tbPACFilename") as TextBox;
                var tblockPACPassword = FindResource("tblockPACPassword") as TextBlock;
                var tbPACPassword = FindResource("tbPACPassword") as TextBox;
                var cbCertValidate = FindResource("cbCertValidate") as CheckBox;
                var labelCertFilename = FindResource("labelCertFilename") as Label;
                var tbCertFilename = FindResource("tbCertFilename") as TextBox;
                var gridUser = FindResource("gridUser") as Grid;
                var gridPassword = FindResource("gridPassword") as Grid;
                var gridPasswordShowPassword = FindResource("gridPasswordShowPassword") as Grid;
                var gridPACFilename = FindResource("gridPACFilename") as Grid;
                var gridPACPassword = FindResource("gridPACPassword") as Grid;
                var gridPACPasswordShowPassword = FindResource("gridPACPasswordShowPassword") as Grid;
                var gridCertBool = FindResource("gridCertBool") as Grid;
                var gridCertFilename = FindResource("gridCertFilename") as Grid;
                var chUser = FindResource("chUser") as CheckBox;
                var chPassword = FindResource("chPassword") as CheckBox;
                var chPACFilename = FindResource("chPACFilename") as CheckBox;
                var chPACPassword = FindResource("chPACPassword") as CheckBox;
                var chCertFilename = FindResource("chCertFilename") as CheckBox;
                // Removing from the end keeps indexes valid, and index 0 is never removed. The
                // grids must be detached before they are added again below, because a WPF element
                // can have only one parent and Children.Add throws for a grid that is still in the
                // panel.
                for (var index = stackEAP.Children.Count - 1; index > 0; index--)
                    stackEAP.Children.RemoveAt(index);
                // Both the TextBox and PasswordBox forms of each secret are cleared, so neither
                // display mode shows an old value.
                tbUser.Text = "";
                tbPassword.Text = "";
                pbPassword.Password = "";
                tbPACFilename.Text = "";
                tbPACPassword.Text = "";
                pbPACPassword.Password = "";
                // Unchecking validation here matters because btnDone_Click asks for a certificate
                // file name only while this box is checked.
                cbCertValidate.IsChecked = false;
                tbCertFilename.Text = "";
                gridCertFilename.IsEnabled = false;
                chUser.IsChecked = false;
                chPassword.IsChecked = false;
                chPACFilename.IsChecked = false;
                chPACPassword.IsChecked = false;
                chCertFilename.IsChecked = false;
                // Cases are chosen by the selected ComboBoxItem's Name, not by its index, so
                // reordering the list items does not change this mapping.
                var itemEAP = cbEAPType.SelectedItem as ComboBoxItem;

                switch (itemEAP.Name)
                {
                        // No EAP type: only the first child of stackEAP remains.
                        case "CBI_EAPTYPE_NONE":
                        break;
                        // LEAP takes a user name, a password and the password's show row.
                        case "CBI_EAPTYPE_MANUAL_LEAP":
                        stackEAP.Children.Add(gridUser);
                        stackEAP.Children.Add(gridPassword);
                        stackEAP.Children.Add(gridPasswordShowPassword);
                        break;
                        // EAP-FAST adds the PAC file name, PAC password and PAC show rows to the
                        // LEAP rows.
                        case "CBI_EAPTYPE_AUTO_EAP_FAST":
                        stackEAP.Children.Add(gridUser);
                        stackEAP.Children.Add(gridPassword);
                        stackEAP.Children.Add(gridPasswordShowPassword);
                        stackEAP.Children.Add(gridPACFilename);
                        stackEAP.Children.Add(gridPACPassword);
                        stackEAP.Children.Add(gridPACPasswordShowPassword);
                        break;
                        // PEAP-MSCHAP takes credentials plus the certificate-validation and
                        // certificate file name rows.
                        case "CBI_EAPTYPE_WPA_PEAP_MSCHAP":
                        stackEAP.Children.Add(gridUser);
                        stackEAP.Children.Add(gridPassword);
                        stackEAP.Children.Add(gridPasswordShowPassword);
                        stackEAP.Children.Add(gridCertBool);
                        stackEAP.Children.Add(gridCertFilename);
                        break;
                        // PEAP-GTC and EAP-TTLS use the same rows as PEAP-MSCHAP.
                        case "CBI_EAPTYPE_WPA_PEAP_GTC":
                        case "CBI_EAPTYPE_WPA2_EAP_TTLS":
                        stackEAP.Children.Add(gridUser);
                        stackEAP.Children.Add(gridPassword);
                        stackEAP.Children.Add(gridPasswordShowPassword);
                        stackEAP.Children.Add(gridCertBool);
                        stackEAP.Children.Add(gridCertFilename);
                        break;
                        // TLS types take a user name and the certificate rows, but no password
                        // row.
                        case "CBI_EAPTYPE_WPA2_EAP_TLS":
                        case "CBI_EAPTYPE_WPA2_PEAP_TLS":
                        stackEAP.Children.Add(gridUser);
                        stackEAP.Children.Add(gridCertBool);
                        stackEAP.Children.Add(gridCertFilename);
                        break;
                }
                // Runs after the rows are rebuilt, so the Done button reflects the new EAP and
                // encryption pair. A type name that matches no case leaves only the first child.
                ValidCombinationCheck();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the encryption section the same way. It keeps stackEncryption's first child and
        /// clears the PSK and all four keys in both their TextBox and PasswordBox forms. It then
        /// selects key 1, clears the user-define flags and adds the rows for the new mode. None and
        /// CKIP auto add nothing beyond the first child.
        /// </summary>
        private void OnEncryptionSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                var tblockEncryptDescription = FindResource("tblockEncryptDescription") as TextBlock;
                var tblockPSK = FindResource("tblockPSK") as TextBlock;
                var tbPSK = FindResource("tbPSK") as TextBox;
                var pbPSK = FindResource("pbPSK") as PasswordBox;
                var radioWepKey1 = FindResource("radioWepKey1") as RadioButton;
                var radioWepKey2 = FindResource("radioWepKey2") as RadioButton;
                var radioWepKey3 = FindResource("radioWepKey3") as RadioButton;
                var radioWepKey4 = FindResource("radioWepKey4") as RadioButton;
                var tbWepKey1 = FindResource("tbWepKey1") as TextBox;
                var tbWepKey2 = FindResource("tbWepKey2") as TextBox;
                var tbWepKey3 = FindResource("tbWepKey3") as TextBox;
                var tbWepKey4 = FindResource("tbWepKey4") as TextBox;
                var pbWepKey1 = FindResource("pbWepKey1") as PasswordBox;
                var pbWepKey2 = FindResource("pbWepKey2") as PasswordBox;
                var pbWepKey3 = FindResource("pbWepKey3") as PasswordBox;
                var pbWepKey4 = FindResource("pbWepKey4") as PasswordBox;
                var gridCertWepKey1 = FindResource("gridCertWepKey1") as Grid;
                var gridCertWepKey2 = FindResource("gridCertWepKey2") as Grid;
                var gridCertWepKey3 = FindResource("gridCertWepKey3") as Grid;
                var gridCertWepKey4 = FindResource("gridCertWepKey4") as Grid;
                var gridCertPSK = FindResource("gridCertPSK") as Grid;
                var gridCertPSKShowPassword = FindResource("gridCertPSKShowPassword") as Grid;
                var gridCertWepKeyShowPassword = FindResource("gridCertWepKeyShowPassword") as Grid;
                var chPSK = FindResource("chPSK") as CheckBox;
                var chWepKey = FindResource("chWepKey") as CheckBox;
                // Backwards removal keeps index 0 and detaches the description text block and the
                // key grids, so they can be added again.
                for (var index = stackEncryption.Children.Count - 1; index > 0; index--)
                    stackEncryption.Children.RemoveAt(index);
                tbPSK.Text = "";
                pbPSK.Password = "";
                // Key 1 is reselected on every change, so a new mode never starts with key 2, 3 or
                // 4 chosen.
                radioWepKey1.IsChecked = true;
                tbWepKey1.Text = "";
                tbWepKey2.Text = "";
                tbWepKey3.Text = "";
                tbWepKey4.Text = "";
                pbWepKey1.Password = "";
                pbWepKey2.Password = "";
                pbWepKey3.Password = "";
                pbWepKey4.Password = "";
                chPSK.IsChecked = false;
                chWepKey.IsChecked = false;
                // As in the EAP handler, the mode is chosen by item Name rather than list
                // position.
                var itemEncryption = cbEncryption.SelectedItem as ComboBoxItem;
                switch (itemEncryption.Name)
                {
                        // These modes need no key entry, so the section shows no description and
                        // no key rows.
                        case "CBI_ENCRYPTION_NONE":
                        case "CBI_ENCRYPTION_CKIP_AUTO":
                        break;
                        // Manual WEP shows the description, four key rows and the show-key row.
                        case "CBI_ENCRYPTION_MANUAL_WEP":
                        tblockEncryptDescription.Text = STR_ENCRYPTION_WEB_KEY_DESCRIPTION;
                        stackEncryption.Children.Add(tblockEncryptDescription);
                        stackEncryption.Children.Add(gridCertWepKey1);
                        stackEncryption.Children.Add(gridCertWepKey2);
                        stackEncryption.Children.Add(gridCertWepKey3);
                        stackEncryption.Children.Add(gridCertWepKey4);
                        stackEncryption.Children.Add(gridCertWepKeyShowPassword);
                        break;
                        // WPA PSK and WPA2 PSK share the PSK description and a single PSK row.
                        case "CBI_ENCRYPTION_WPA_PSK":
                        tblockEncryptDescription.Text = STR_ENCRYPTION_PSK_DESCRIPTION;
                        stackEncryption.Children.Add(tblockEncryptDescription);
                        stackEncryption.Children.Add(gridCertPSK);
                        stackEncryption.Children.Add(gridCertPSKShowPassword);
                        break;
                        case "CBI_ENCRYPTION_WPA2_PSK":
                        tblockEncryptDescription.Text = STR_ENCRYPTION_PSK_DESCRIPTION;
                        stackEncryption.Children.Add(tblockEncryptDescription);
                        stackEncryption.Children.Add(gridCertPSK);
                        stackEncryption.Children.Add(gridCertPSKShowPassword);
                        break;
                        // Manual CKIP uses the same description and four key rows as manual WEP.
                        case "CBI_ENCRYPTION_CKIP_MANUAL":
                        tblockEncryptDescription.Text = STR_ENCRYPTION_WEB_KEY_DESCRIPTION;
                        stackEncryption.Children.Add(tblockEncryptDescription);
                        stackEncryption.Children.Add(gridCertWepKey1);
                        stackEncryption.Children.Add(gridCertWepKey2);
                        stackEncryption.Children.Add(gridCertWepKey3);
                        stackEncryption.Children.Add(gridCertWepKey4);
                        stackEncryption.Children.Add(gridCertWepKeyShowPassword);
                        break;
                }
                // Rechecks the pairing against the current EAP type after every encryption change.
                ValidCombinationCheck();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Decides which encryption modes need an EAP type. The first group of modes is valid only
        /// with EAP none; the second group only with an EAP type. A valid pair hides the error text
        /// and enables Done. An invalid pair shows a message built from three resource parts around
        /// the two items' display content, and disables Done. Example: manual WEP with LEAP shows
        /// the message and disables Done. An encryption name in neither group leaves both
        /// unchanged.
        /// </summary>
        private void ValidCombinationCheck()
        {
            var itemEncryption = cbEncryption.SelectedItem as ComboBoxItem;
            var itemEAP = cbEAPType.SelectedItem as ComboBoxItem;
            // Either selection can be null, for example while the combo boxes are being filled,
            // and then nothing changes.
            if ((itemEncryption != null) && (itemEAP != null))
                switch (itemEncryption.Name)
                {
                    // Static-key and no-encryption modes: any EAP type other than none makes the
                    // pair invalid.
                    case "CBI_ENCRYPTION_NONE":
                    case "CBI_ENCRYPTION_MANUAL_WEP":
                    case "CBI_ENCRYPTION_WPA_PSK":
                    case "CBI_ENCRYPTION_WPA2_PSK":
                    case "CBI_ENCRYPTION_CKIP_MANUAL":
                        if (itemEAP.Name.Equals("CBI_EAPTYPE_NONE"))
                        {
                            tBlockErrorMsg.Visibility = Visibility.Hidden;
                            if (m_btnDone != null)
                                m_btnDone.IsEnabled = true;
                        }
                        else
                        {
                            // The message is rebuilt on every failure, so it always names the
                            // current pair.
                            tBlockErrorMsg.Text = Properties.Resources.ErrorMessage_Encryption_NotMatch_1
                                                  + itemEncryption.Content + Properties.Resources.ErrorMessage_Encryption_NotMatch_2
                                                  + itemEAP.Content + Properties.Resources.ErrorMessage_Encryption_NotMatch_3;
                            tBlockErrorMsg.Visibility = Visibility.Visible;
                            if (m_btnDone != null)
                                m_btnDone.IsEnabled = false;
                        }
                        break;
                    // These modes are valid only together with an EAP type other than none; EAP
                    // none makes the pair invalid.
                    case "CBI_ENCRYPTION_AUTO_WEP":
                    case "CBI_ENCRYPTION_WPA_TKIP":
                    case "CBI_ENCRYPTION_WPA2_AES":
                    case "CBI_ENCRYPTION_CCKM_TKIP":
                    case "CBI_ENCRYPTION_CKIP_AUTO":
                        if (!itemEAP.Name.Equals("CBI_EAPTYPE_NONE"))
                        {
                            {
                                tBlockErrorMsg.Visibility = Visibility.Hidden;
                                if (m_btnDone != null)
                                    m_btnDone.IsEnabled = true;
                            }
                        }
                        else
                        {
                            tBlockErrorMsg.Text = Properties.Resources.ErrorMessage_Encryption_NotMatch_1
                                                  + itemEncryption.Content + Properties.Resources.ErrorMessage_Encryption_NotMatch_2
                                                  + itemEAP.Content + Properties.Resources.ErrorMessage_Encryption_NotMatch_3;
                            tBlockErrorMsg.Visibility = Visibility.Visible;
                            if (m_btnDone != null)
                                m_btnDone.IsEnabled = false;
                        }
                        break;
                }
        }

        /// <summary>
        /// Called by the host when Done is pressed, and returns true only when the entries pass. It
        /// first writes any visible TextBox value back into its PasswordBox. It then collects
        /// missing required fields into one message, but stops at the first key or PSK error with a
        /// message of its own. Any exception, such as a null EAP selection, returns false with no
        /// message.
        /// </summary>
        internal bool btnDone_Click()
        {
            try
            {
                var tbWepKey1 = FindResource("tbWepKey1") as TextBox;
                var tbWepKey2 = FindResource("tbWepKey2") as TextBox;
                var tbWepKey3 = FindResource("tbWepKey3") as TextBox;
                var tbWepKey4 = FindResource("tbWepKey4") as TextBox;
                var pbWepKey1 = FindResource("pbWepKey1") as PasswordBox;
                var pbWepKey2 = FindResource("pbWepKey2") as PasswordBox;
                var pbWepKey3 = FindResource("pbWepKey3") as PasswordBox;
                var pbWepKey4 = FindResource("pbWepKey4") as PasswordBox;

                var chPSKShowPassword = FindResource("chPSKShowPassword") as CheckBox;
                // When a show-password box is checked, the TextBox holds the latest edit. Copying
                // it into the PasswordBox makes the PasswordBox the one source the checks below
                // read.
                if (chPSKShowPassword.IsChecked == true)
                {
                    var tbPSK = FindResource("tbPSK") as TextBox;
                    var pbPSK = FindResource("pbPSK") as PasswordBox;
                    pbPSK.Password = tbPSK.Text;
                }
                var chWepKeyShowPassword = FindResource("chWepKeyShowPassword") as CheckBox;
                // All four keys are synced together because one check box controls all four rows.
                if (chWepKeyShowPassword.IsChecked == true)
                {
                    pbWepKey1.Password = tbWepKey1.Text;
                    pbWepKey2.Password = tbWepKey2.Text;
                    pbWepKey3.Password = tbWepKey3.Text;
                    pbWepKey4.Password = tbWepKey4.Text;
                }
                var chPasswordShowPassword = FindResource("chPasswordShowPassword") as CheckBox;
                // The same sync for the EAP password, which the EAP checks read from pbPassword.
                if (chPasswordShowPassword.IsChecked == true)
                {
                    var tbPassword = FindResource("tbPassword") as TextBox;
                    var pbPassword = FindResource("pbPassword") as PasswordBox;
                    pbPassword.Password = tbPassword.Text;
                }

                var chPACPasswordShowPassword = FindResource("chPACPasswordShowPassword") as CheckBox;
                // The same sync for the PAC password.
                if (chPACPasswordShowPassword.IsChecked == true)
                {
                    var tbPACPassword = FindResource("tbPACPassword") as TextBox;
                    var pbPACPassword = FindResource("pbPACPassword") as PasswordBox;
                    pbPACPassword.Password = tbPACPassword.Text;
                }
                // Check whether the required fields are empty or not
                var errors = "";
                // A field is required only when its user-define box is explicitly unchecked, that
                // is, IsChecked is false and HasValue is true. A checked or indeterminate box
                // allows an empty entry. Example: an empty config name with chConfigName unchecked
                // adds one line to errors.
                if ((tbConfigName.Text == "") && !chConfigName.IsChecked.GetValueOrDefault() &&
                    chConfigName.IsChecked.HasValue)
                    errors = errors + "\n" + Properties.Resources.Summit_ConfigName2;
                // The key checks sit in the else branch of this test, so they run only when the
                // SSID line was not added.
                if ((tbSSID.Text == "") && !chSSID.IsChecked.GetValueOrDefault() && chSSID.IsChecked.HasValue)
                    errors = errors + "\n" + Properties.Resources.Summit_SSID2;
                else if ((cbEncryption.SelectedIndex == 1) || (cbEncryption.SelectedIndex == 8))
                {
                    // Encryption list positions 1 and 8 get the key checks. This test uses the
                    // list index, unlike the name-based switches elsewhere, so it depends on the
                    // item order. The key is checked only when chWepKey is explicitly unchecked.
                    if (!(FindResource("chWepKey") as CheckBox).IsChecked.GetValueOrDefault() &&
                        (FindResource("chWepKey") as CheckBox).IsChecked.HasValue)
                    {
                        // radioWepKeySelected variable value can be 1 to 4 & wepKey is set to the respective keyvalue
                        var radioWepKey1 = FindResource("radioWepKey1") as RadioButton;
                        var radioWepKey2 = FindResource("radioWepKey2") as RadioButton;
                        var radioWepKey3 = FindResource("radioWepKey3") as RadioButton;
                        var radioWepKey4 = FindResource("radioWepKey4") as RadioButton;
                        var tblockRadioWepKeySelected = FindResource("tblockRadioWepKeySelected") as TextBlock;

                        // wepKey stays empty when no radio button is checked, and the length test
                        // below then rejects it.
                        var wepKey = "";
                        if (radioWepKey1.IsChecked.Value)
                        {
                            // The chosen key number is stored as text in a resource text block;
                            // Copy reads it back to restore the radio selection.
                            tblockRadioWepKeySelected.Text = "1";
                            wepKey = pbWepKey1.Password;
                        }
                        else if (radioWepKey2.IsChecked.Value)
                        {
                            tblockRadioWepKeySelected.Text = "2";
                            wepKey = pbWepKey2.Password;
                        }
                        else if (radioWepKey3.IsChecked.Value)
                        {
                            tblockRadioWepKeySelected.Text = "3";
                            wepKey = pbWepKey3.Password;
                        }
                        else if (radioWepKey4.IsChecked.Value)
                        {
                            tblockRadioWepKeySelected.Text = "4";
                            wepKey = pbWepKey4.Password;
                        }

                        // Only lengths of 5, 13, 10 or 26 characters are accepted, the usual text
                        // and hex forms of WEP keys. Example: a 12-character key fails here and
                        // the method returns false at once.
                        if ((wepKey.Length != 5) && (wepKey.Length != 13) && (wepKey.Length != 10) &&
                            (wepKey.Length != 26))
                        {
                            MessageBox.Show(Properties.Resources.ErrorMessage_WEP_Length,
                                            Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK,
                                            MessageBoxImage.Hand);
                            return false;
                        }
                        // Accepts hex digits in either case. The * also matches an empty string,
                        // but the length test has already excluded that.
                        var rgx = new Regex("^[A-Fa-f0-9]*$");
                        // A 5- or 13-character key is taken as text, and each character must be
                        // printable ASCII, code 32 to 126.
                        if ((wepKey.Length == 5) || (wepKey.Length == 13))
                        {
                            if (!isAsciiPrintable(wepKey))
                            {
                                MessageBox.Show(Properties.Resources.ErrorMessage_Unicode, Properties.Resources.ErrorMessage_InformationRequired,
                                                MessageBoxButton.OK,
                                                MessageBoxImage.Hand);
                                return false;
                            }
                        }
                        // A 10- or 26-character key must be hex: 0123456789 passes, while
                        // 12345678GH fails because of G and H.
                        if ((wepKey.Length == 10) || (wepKey.Length == 26))
                            if (!rgx.IsMatch(wepKey))
                            {
                                MessageBox.Show(Properties.Resources.ErrorMessage_HexOnly + "\n" + Properties.Resources.Summit_WEPKey,
                                                Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK,
                                                MessageBoxImage.Hand);
                                return false;
                            }
                    }
                }
                else if ((cbEncryption.SelectedIndex == 3) || (cbEncryption.SelectedIndex == 5))
                {
                    // List positions 3 and 5 get the PSK check. When chPSK is explicitly
                    // unchecked, the PSK needs at least 8 characters, so a 7-character key is
                    // rejected.
                    if (!(FindResource("chPSK") as CheckBox).IsChecked.GetValueOrDefault() &&
                        (FindResource("chPSK") as CheckBox).IsChecked.HasValue)
                        if ((FindResource("pbPSK") as PasswordBox).Password.Length < 8)
                        {
                            MessageBox.Show(Properties.Resources.ErrorMessage_PSK_Length,
                                            Properties.Resources.ErrorMessage_InformationRequired,
                                            MessageBoxButton.OK, MessageBoxImage.Hand);
                            return false;
                        }
                }

                // The EAP checks run whenever no key check returned early, including when an SSID
                // or config name line was already added.
                var itemSelectEAP = cbEAPType.SelectedItem as ComboBoxItem;

                switch (itemSelectEAP.Name)
                {
                        // No EAP type means no credential fields to check.
                        case "CBI_EAPTYPE_NONE":
                        break;
                        // LEAP requires a user name and a password, each only when its user-define
                        // box is explicitly unchecked.
                        case "CBI_EAPTYPE_MANUAL_LEAP":
                        if ((FindResource("tbUser") as TextBox).Text == "")
                            if (!(FindResource("chUser") as CheckBox).IsChecked.GetValueOrDefault() &&
                                (FindResource("chUser") as CheckBox).IsChecked.HasValue)
                                errors = errors + "\n" + Properties.Resources.Summit_User2;
                        // The password is read from the PasswordBox, which the sync at the top
                        // keeps current.
                        if ((FindResource("pbPassword") as PasswordBox).Password.Length == 0)
                            if (!(FindResource("chPassword") as CheckBox).IsChecked.GetValueOrDefault() &&
                                (FindResource("chPassword") as CheckBox).IsChecked.HasValue)
                                errors = errors + "\n" + Properties.Resources.Main_Password2;
                        break;
                        // EAP-FAST checks the LEAP fields plus the PAC file name and PAC password.
                        case "CBI_EAPTYPE_AUTO_EAP_FAST":
                        if ((FindResource("tbUser") as TextBox).Text == "")
                            if (!(FindResource("chUser") as CheckBox).IsChecked.GetValueOrDefault() &&
                                (FindResource("chUser") as CheckBox).IsChecked.HasValue)
                                errors = errors + "\n" + Properties.Resources.Summit_User2;
                        if ((FindResource("pbPassword") as PasswordBox).Password.Length == 0)
                            if (!(FindResource("chPassword") as CheckBox).IsChecked.GetValueOrDefault() &&
                                (FindResource("chPassword") as CheckBox).IsChecked.HasValue)
                                errors = errors + "\n" + Properties.Resources.Main_Password2;
                        // The PAC file name is read from its TextBox, since that row has no masked
                        // form.
                        if ((FindResource("tbPACFilename") as TextBox).Text == "")
                            if (!(FindResource("chPACFilename") as CheckBox).IsChecked.GetValueOrDefault() &&
                                (FindResource("chPACFilename") as CheckBox).IsChecked.HasValue)
                                errors = errors + "\n" + Properties.Resources.Summit_PACFileName2;
                        if ((FindResource("pbPACPassword") as PasswordBox).Password.Length == 0)
                            if (!(FindResource("chPACPassword") as CheckBox).IsChecked.GetValueOrDefault() &&
                                (FindResource("chPACPassword") as CheckBox).IsChecked.HasValue)
                                errors = errors + "\n" + Properties.Resources.Summit_PACPassword2;
                        break;
                        // PEAP-MSCHAP, PEAP-GTC and EAP-TTLS check user name, password and, when
                        // validation is on, the certificate file name.
                        case "CBI_EAPTYPE_WPA_PEAP_MSCHAP":
                        case "CBI_EAPTYPE_WPA_PEAP_GTC":
                        case "CBI_EAPTYPE_WPA2_EAP_TTLS":
                        if ((FindResource("tbUser") as TextBox).Text == "")
                            if (!(FindResource("chUser") as CheckBox).IsChecked.GetValueOrDefault() &&
                                (FindResource("chUser") as CheckBox).IsChecked.HasValue)
                                errors = errors + "\n" + Properties.Resources.Summit_User2;
                        if ((FindResource("pbPassword") as PasswordBox).Password.Length == 0)
                            if (!(FindResource("chPassword") as CheckBox).IsChecked.GetValueOrDefault() &&
                                (FindResource("chPassword") as CheckBox).IsChecked.HasValue)
                                errors = errors + "\n" + Properties.Resources.Main_Password2;
                        // The certificate file name is required only while cbCertValidate is
                        // checked, and then only if chCertFilename is explicitly unchecked.
                        if ((FindResource("cbCertValidate") as CheckBox).IsChecked.GetValueOrDefault() &&
                            (FindResource("cbCertValidate") as CheckBox).IsChecked.HasValue)
                            if ((FindResource("tbCertFilename") as TextBox).Text == "")
                                if (!(FindResource("chCertFilename") as CheckBox).IsChecked.GetValueOrDefault() &&
                                    (FindResource("chCertFilename") as CheckBox).IsChecked.HasValue)
                                    errors = errors + "\n" + Properties.Resources.Summit_CertFileName2;
                        break;
                        // TLS types check the user name and certificate file name, but not a
                        // password.
                        case "CBI_EAPTYPE_WPA2_EAP_TLS":
                        case "CBI_EAPTYPE_WPA2_PEAP_TLS":
                        if ((FindResource("tbUser") as TextBox).Text == "")
                            if (!(FindResource("chUser") as CheckBox).IsChecked.GetValueOrDefault() &&
                                (FindResource("chUser") as CheckBox).IsChecked.HasValue)
                                errors = errors + "\n" + Properties.Resources.Summit_User2;
                        if ((FindResource("cbCertValidate") as CheckBox).IsChecked.GetValueOrDefault() &&
                            (FindResource("cbCertValidate") as CheckBox).IsChecked.HasValue)
                            if ((FindResource("tbCertFilename") as TextBox).Text == "")
                                if (!(FindResource("chCertFilename") as CheckBox).IsChecked.GetValueOrDefault() &&
                                    (FindResource("chCertFilename") as CheckBox).IsChecked.HasValue)
                                    errors = errors + "\n" + Properties.Resources.Summit_CertFileName2;
                        break;
                }
                // Each entry in errors begins with a newline, so the box shows the header followed
                // by one missing field per line.
                if (!errors.Equals(""))
                {
                    MessageBox.Show(Properties.Resources.ErrorMessage_FollowingNoEmpty + "\n" + errors,
                                    Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK,
                                    MessageBoxImage.Hand);
                    return false;
                }
                return true;
            }
            catch
            {
                // Any exception during checking counts as a failed check.
                return false;
            }
        }


        /// <summary>
        /// Opens the advanced dialog modally and passes this panel to it. Exceptions from creating
        /// or showing it are swallowed.
        /// </summary>
        private void btnAdvanced_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var advWindow = new SummitWirelessAdvanced(this);
                advWindow.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// When chWepKey is checked, key 1 is forced and rows 2 to 4 are disabled; unchecking
        /// enables them again. Row 1 stays enabled because it holds chWepKey itself.
        /// </summary>
        private void chWepKey_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                var radioWepKey1 = FindResource("radioWepKey1") as RadioButton;
                var gridCertWepKey1 = FindResource("gridCertWepKey1") as Grid;
                var gridCertWepKey2 = FindResource("gridCertWepKey2") as Grid;
                var gridCertWepKey3 = FindResource("gridCertWepKey3") as Grid;
                var gridCertWepKey4 = FindResource("gridCertWepKey4") as Grid;

                var chWepKey = FindResource("chWepKey") as CheckBox;
                // IsChecked.Value throws for an indeterminate box; the empty catch then leaves the
                // rows as they were.
                if (chWepKey.IsChecked.Value)
                {
                    radioWepKey1.IsChecked = true;
                    gridCertWepKey2.IsEnabled = false;
                    gridCertWepKey3.IsEnabled = false;
                    gridCertWepKey4.IsEnabled = false;
                }
                else
                {
                    gridCertWepKey2.IsEnabled = true;
                    gridCertWepKey3.IsEnabled = true;
                    gridCertWepKey4.IsEnabled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies every entry from another panel, field by field. This includes the advanced values
        /// shown in text blocks, both forms of each secret, and all user-define flags. The source
        /// is read only through its named controls and resource keys, so both panels must share the
        /// same XAML.
        /// </summary>
        internal void Copy(
            SummitWirelessPanel source)
        {
            // Basic fields and their user-define flags come first; they are not touched by any
            // selection handler.
            tbConfigName.Text = source.tbConfigName.Text;
            tbSSID.Text = source.tbSSID.Text;
            chConfigName.IsChecked = source.chConfigName.IsChecked;
            chSSID.IsChecked = source.chSSID.IsChecked;

            (FindResource("tblockClientName") as TextBlock).Text =
                (source.FindResource("tblockClientName") as TextBlock).Text;
            (FindResource("tblockPowerSave") as TextBlock).Text =
                (source.FindResource("tblockPowerSave") as TextBlock).Text;
            (FindResource("tblockTxPower") as TextBlock).Text =
                (source.FindResource("tblockTxPower") as TextBlock).Text;
            (FindResource("tblockBitRate") as TextBlock).Text =
                (source.FindResource("tblockBitRate") as TextBlock).Text;
            (FindResource("tblockRadioMode") as TextBlock).Text =
                (source.FindResource("tblockRadioMode") as TextBlock).Text;
            (FindResource("tblockAuthType") as TextBlock).Text =
                (source.FindResource("tblockAuthType") as TextBlock).Text;

            (FindResource("chClientName") as CheckBox).IsChecked = (source.FindResource("chClientName") as CheckBox).IsChecked;
            (FindResource("chPowerSave") as CheckBox).IsChecked = (source.FindResource("chPowerSave") as CheckBox).IsChecked;
            (FindResource("chTxPower") as CheckBox).IsChecked = (source.FindResource("chTxPower") as CheckBox).IsChecked;
            (FindResource("chBitRate") as CheckBox).IsChecked = (source.FindResource("chBitRate") as CheckBox).IsChecked;
            (FindResource("chRadioMode") as CheckBox).IsChecked =
                (source.FindResource("chRadioMode") as CheckBox).IsChecked;
            (FindResource("chAuthType") as CheckBox).IsChecked = (source.FindResource("chAuthType") as CheckBox).IsChecked;

            // The combo indices are set before the credential and key fields. The selection
            // handlers clear those fields, so if a handler runs on this change, values copied
            // earlier would be lost.
            cbEAPType.SelectedIndex = source.cbEAPType.SelectedIndex;
            cbEncryption.SelectedIndex = source.cbEncryption.SelectedIndex;
            cbConnectsTo.SelectedIndex = source.cbConnectsTo.SelectedIndex;
            // Plain check boxes with no handler in this class, copied as they are.
            chWait.IsChecked = source.chWait.IsChecked;
            chEnableRadio.IsChecked = source.chEnableRadio.IsChecked;
            (FindResource("tbPSK") as TextBox).Text = (source.FindResource("tbPSK") as TextBox).Text;
            (FindResource("pbPSK") as PasswordBox).Password = (source.FindResource("pbPSK") as PasswordBox).Password;
            (FindResource("tbWepKey1") as TextBox).Text = (source.FindResource("tbWepKey1") as TextBox).Text;
            (FindResource("tbWepKey2") as TextBox).Text = (source.FindResource("tbWepKey2") as TextBox).Text;
            (FindResource("tbWepKey3") as TextBox).Text = (source.FindResource("tbWepKey3") as TextBox).Text;
            (FindResource("tbWepKey4") as TextBox).Text = (source.FindResource("tbWepKey4") as TextBox).Text;
            (FindResource("pbWepKey1") as PasswordBox).Password = (source.FindResource("pbWepKey1") as PasswordBox).Password;
            (FindResource("pbWepKey2") as PasswordBox).Password = (source.FindResource("pbWepKey2") as PasswordBox).Password;
            (FindResource("pbWepKey3") as PasswordBox).Password = (source.FindResource("pbWepKey3") as PasswordBox).Password;
            (FindResource("pbWepKey4") as PasswordBox).Password = (source.FindResource("pbWepKey4") as PasswordBox).Password;


            (FindResource("chPSK") as CheckBox).IsChecked = (source.FindResource("chPSK") as CheckBox).IsChecked;
            (FindResource("chWepKey") as CheckBox).IsChecked = (source.FindResource("chWepKey") as CheckBox).IsChecked;
            (FindResource("radioWepKey1") as RadioButton).IsChecked =
                (source.FindResource("radioWepKey1") as RadioButton).IsChecked;
            (FindResource("radioWepKey2") as RadioButton).IsChecked =
                (source.FindResource("radioWepKey2") as RadioButton).IsChecked;
            (FindResource("radioWepKey3") as RadioButton).IsChecked =
                (source.FindResource("radioWepKey3") as RadioButton).IsChecked;
            (FindResource("radioWepKey4") as RadioButton).IsChecked =
                (source.FindResource("radioWepKey4") as RadioButton).IsChecked;

            // The source's last validated key number overrides the radio states just copied. Any
            // text other than 1 to 4 selects key 1.
            var text = (source.FindResource("tblockRadioWepKeySelected") as TextBlock).Text;
            if (text.Equals("1")) (FindResource("radioWepKey1") as RadioButton).IsChecked = true;
            else if (text.Equals("2")) (FindResource("radioWepKey2") as RadioButton).IsChecked = true;
            else if (text.Equals("3")) (FindResource("radioWepKey3") as RadioButton).IsChecked = true;
            else if (text.Equals("4")) (FindResource("radioWepKey4") as RadioButton).IsChecked = true;
            else (FindResource("radioWepKey1") as RadioButton).IsChecked = true;

            (FindResource("tbUser") as TextBox).Text = (source.FindResource("tbUser") as TextBox).Text;
            (FindResource("tbPassword") as TextBox).Text = (source.FindResource("tbPassword") as TextBox).Text;
            (FindResource("pbPassword") as PasswordBox).Password = (source.FindResource("pbPassword") as PasswordBox).Password;
            (FindResource("chUser") as CheckBox).IsChecked = (source.FindResource("chUser") as CheckBox).IsChecked;
            (FindResource("chPassword") as CheckBox).IsChecked = (source.FindResource("chPassword") as CheckBox).IsChecked;

            (FindResource("tbPACFilename") as TextBox).Text = (source.FindResource("tbPACFilename") as TextBox).Text;
            (FindResource("tbPACPassword") as TextBox).Text = (source.FindResource("tbPACPassword") as TextBox).Text;
            (FindResource("pbPACPassword") as PasswordBox).Password = (source.FindResource("pbPACPassword") as PasswordBox).Password;
            (FindResource("chPACFilename") as CheckBox).IsChecked = (source.FindResource("chPACFilename") as CheckBox).IsChecked;
            (FindResource("chPACPassword") as CheckBox).IsChecked = (source.FindResource("chPACPassword") as CheckBox).IsChecked;

            (FindResource("tbCertFilename") as TextBox).Text = (source.FindResource("tbCertFilename") as TextBox).Text;
            (FindResource("cbCertValidate") as CheckBox).IsChecked =
                (source.FindResource("cbCertValidate") as CheckBox).IsChecked;
            (FindResource("chCertFilename") as CheckBox).IsChecked =
                (source.FindResource("chCertFilename") as CheckBox).IsChecked;
        }

        /// <summary>
        /// Fills the panel from a saved setting: basic fields, advanced values turned into display
        /// text, combo selections, and the credentials that the profile's EAP type uses. Enum
        /// values are used directly as combo indices, so each list's item order must match its
        /// enum.
        /// </summary>
        internal void LoadPanel(
            Dratavo.MobiControlStage.Contracts.Data.MobiScanSetting mobiScanSetting)
        {
            // The setting is used as this profile type, and its user-define flags come from
            // SettingUserDefines.
            var summitWiFiProfile = mobiScanSetting as Dratavo.MobiControlStage.Contracts.Data.SummitWiFiProfile;
            var summitUserDefines = mobiScanSetting.SettingUserDefines as SummitUserDefines;
            // When Utility.IsRadioAction reports true for the setting name, nothing is loaded and
            // the panel keeps its current values.
            if (Utility.IsRadioAction(summitWiFiProfile.SettingName))
            {
                return;
            }

            // Each basic value is paired with its user-define flag from the user defines object.
            tbConfigName.Text = summitWiFiProfile.ConfigName;
            chConfigName.IsChecked = summitUserDefines.ConfigNameUserDefine;
            tbSSID.Text = summitWiFiProfile.Ssid;
            chSSID.IsChecked = summitUserDefines.SsidUserDefine;

            (FindResource("tblockClientName") as TextBlock).Text = summitWiFiProfile.ClientName;

            (FindResource("tblockTxPower") as TextBlock).Text =
                SummitWirelessAdvanced.Index2StringTxPower(
                    ((int) summitWiFiProfile.TransmitPower).ToString(CultureInfo.InvariantCulture));

            (FindResource("tblockAuthType") as TextBlock).Text =
                SummitWirelessAdvanced.Index2StringAuthType(
                    ((int) summitWiFiProfile.AuthenticationType).ToString(CultureInfo.InvariantCulture));

            // Set before the credential fields below, so a selection handler that runs on this
            // change clears the fields before they are filled rather than after.
            cbEAPType.SelectedIndex = (int) summitWiFiProfile.EapType;

            (FindResource("tblockPowerSave") as TextBlock).Text =
                SummitWirelessAdvanced.Index2StringPowerSave(
                    ((int) summitWiFiProfile.PowerSave).ToString(CultureInfo.InvariantCulture));


            // The connection target's enum value is also used as a list index.
            cbConnectsTo.SelectedIndex = (int) summitWiFiProfile.ConnectsTo;
            // Stored as integers; only 1 counts as checked, so 0 or 2 both leave the box
            // unchecked.
            chWait.IsChecked = 1 == summitWiFiProfile.WaitForConnection;
            chEnableRadio.IsChecked = 1 == summitWiFiProfile.EnableRadio;
            // The encryption index comes from WepType and is set before the PSK and key fields,
            // for the same ordering reason as the EAP index.
            cbEncryption.SelectedIndex = (int) summitWiFiProfile.WepType;

            (FindResource("tblockBitRate") as TextBlock).Text =
                SummitWirelessAdvanced.Index2StringBitRate(
                    ((int) summitWiFiProfile.Bitrate).ToString(CultureInfo.InvariantCulture));

            (FindResource("tblockRadioMode") as TextBlock).Text =
                SummitWirelessAdvanced.Index2StringRadioMode(
                    ((int) summitWiFiProfile.RadioMode).ToString(CultureInfo.InvariantCulture));

            (FindResource("tbPSK") as TextBox).Text = summitWiFiProfile.Psk;
            (FindResource("pbPSK") as PasswordBox).Password = summitWiFiProfile.Psk;

            (FindResource("tbWepKey1") as TextBox).Text = summitWiFiProfile.WepKeys;
            (FindResource("pbWepKey1") as PasswordBox).Password = summitWiFiProfile.WepKeys;

            (FindResource("chPSK") as CheckBox).IsChecked = summitUserDefines.PskUserDefine;
            (FindResource("chWepKey") as CheckBox).IsChecked = summitUserDefines.WepKeysUserDefine;

            // Only the fields that the profile's EAP type uses are loaded. Passwords go into both
            // the TextBox and the PasswordBox, so either display mode shows them. The stored
            // WepKeys value fills key 1 only.
            switch (summitWiFiProfile.EapType)
            {
                //Manual LEAP use case
                case SummitEap.SummitEap_MANUAL_LEAP: // MANUAL_LEAP
                    (FindResource("chUser") as CheckBox).IsChecked = summitUserDefines.UserNameUserDefine;
                    (FindResource("chPassword") as CheckBox).IsChecked = summitUserDefines.PasswordUserDefine;

                    (FindResource("tbUser") as TextBox).Text = summitWiFiProfile.UserName;
                    (FindResource("tbPassword") as TextBox).Text = summitWiFiProfile.Password;
                    (FindResource("pbPassword") as PasswordBox).Password = summitWiFiProfile.Password;
                    break;
                //AUTO EAP FAST use case
                case SummitEap.SummitEap_AUTO_EAP_FAST: // "AUTO_EAP_FAST"
                    (FindResource("chUser") as CheckBox).IsChecked = summitUserDefines.UserNameUserDefine;
                    (FindResource("chPassword") as CheckBox).IsChecked = summitUserDefines.PasswordUserDefine;
                    (FindResource("chPACFilename") as CheckBox).IsChecked = summitUserDefines.PacFileNameUserDefine;
                    (FindResource("chPACPassword") as CheckBox).IsChecked = summitUserDefines.PacPasswordUserDefine;

                    (FindResource("tbUser") as TextBox).Text = summitWiFiProfile.UserName;
                    (FindResource("tbPassword") as TextBox).Text = summitWiFiProfile.Password;
                    (FindResource("pbPassword") as PasswordBox).Password = summitWiFiProfile.Password;
                    (FindResource("tbPACFilename") as TextBox).Text = summitWiFiProfile.PacFileName;
                    (FindResource("tbPACPassword") as TextBox).Text = summitWiFiProfile.PacPassword;
                    (FindResource("pbPACPassword") as PasswordBox).Password = summitWiFiProfile.PacPassword;
                    break;
                // PEAP-MSCHAP, PEAP-GTC and EAP-TTLS load user, password and certificate.
                // cbCertValidate is checked exactly when ServerCertFileName is non-empty.
                case SummitEap.SummitEap_WPA_PEAP_MSCHAP: // WPA_PEAP_MSCHAP
                case SummitEap.SummitEap_WPA_PEAP_GTC: // WPA_PEAP_GTC
                case SummitEap.SummitEap_WPA2_EAP_TTLS: // WPA2_EAP_TTLS
                    (FindResource("chUser") as CheckBox).IsChecked = summitUserDefines.UserNameUserDefine;
                    (FindResource("chPassword") as CheckBox).IsChecked = summitUserDefines.PasswordUserDefine;
                    (FindResource("chCertFilename") as CheckBox).IsChecked =
                        summitUserDefines.ServerCertificateFileNameUserDefine;

                    (FindResource("tbUser") as TextBox).Text = summitWiFiProfile.UserName;
                    (FindResource("tbPassword") as TextBox).Text = summitWiFiProfile.Password;
                    (FindResource("pbPassword") as PasswordBox).Password = summitWiFiProfile.Password;

                    (FindResource("cbCertValidate") as CheckBox).IsChecked = summitWiFiProfile.ServerCertFileName.Length > 0;
                    (FindResource("tbCertFilename") as TextBox).Text = summitWiFiProfile.ServerCertFileName;
                    break;
                // TLS types load the user name and certificate, but no password.
                case SummitEap.SummitEap_WPA2_EAP_TLS: // WPA2_EAP_TLS
                case SummitEap.SummitEap_WPA2_PEAP_TLS: // WPA2_PEAP_TLS
                    (FindResource("chUser") as CheckBox).IsChecked = summitUserDefines.UserNameUserDefine;
                    (FindResource("chCertFilename") as CheckBox).IsChecked =
                        summitUserDefines.ServerCertificateFileNameUserDefine;

                    (FindResource("tbUser") as TextBox).Text = summitWiFiProfile.UserName;

                    (FindResource("cbCertValidate") as CheckBox).IsChecked = summitWiFiProfile.ServerCertFileName.Length > 0;
                    (FindResource("tbCertFilename") as TextBox).Text = summitWiFiProfile.ServerCertFileName;
                    break;
            }
        }

        /// <summary>
        /// Toggles the PSK row between masked and plain display. The value is copied first and then
        /// the input at child index 1 is replaced, so the text survives the swap. The caption and
        /// check box at indexes 0 and 2 stay in place.
        /// </summary>
        private void chPSKShowPassword_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                var tbPSK = FindResource("tbPSK") as TextBox;
                var pbPSK = FindResource("pbPSK") as PasswordBox;
                var gridCertPSK = FindResource("gridCertPSK") as Grid;
                // IsChecked.Value throws for an indeterminate box; the empty catch then leaves the
                // row unchanged.
                if (((CheckBox) sender).IsChecked.Value)
                {
                    tbPSK.Text = pbPSK.Password;
                    // RemoveAt frees index 1 so the other input can be inserted in its place,
                    // keeping the three-child order.
                    gridCertPSK.Children.RemoveAt(1);
                    gridCertPSK.Children.Insert(1, tbPSK);
                }
                else
                {
                    pbPSK.Password = tbPSK.Text;
                    gridCertPSK.Children.RemoveAt(1);
                    gridCertPSK.Children.Insert(1, pbPSK);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Makes the same swap for all four key rows at once, so the keys are always either all
        /// shown or all masked.
        /// </summary>
        private void chWebKeyShowPassword_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                var tbWepKey1 = FindResource("tbWepKey1") as TextBox;
                var tbWepKey2 = FindResource("tbWepKey2") as TextBox;
                var tbWepKey3 = FindResource("tbWepKey3") as TextBox;
                var tbWepKey4 = FindResource("tbWepKey4") as TextBox;
                var pbWepKey1 = FindResource("pbWepKey1") as PasswordBox;
                var pbWepKey2 = FindResource("pbWepKey2") as PasswordBox;
                var pbWepKey3 = FindResource("pbWepKey3") as PasswordBox;
                var pbWepKey4 = FindResource("pbWepKey4") as PasswordBox;

                var gridCertWepKey1 = FindResource("gridCertWepKey1") as Grid;
                var gridCertWepKey2 = FindResource("gridCertWepKey2") as Grid;
                var gridCertWepKey3 = FindResource("gridCertWepKey3") as Grid;
                var gridCertWepKey4 = FindResource("gridCertWepKey4") as Grid;


                // Each row's key box is at index 1 after its radio button, so the same index works
                // for all four rows.
                if (((CheckBox) sender).IsChecked.Value)
                {
                    tbWepKey1.Text = pbWepKey1.Password;
                    tbWepKey2.Text = pbWepKey2.Password;
                    tbWepKey3.Text = pbWepKey3.Password;
                    tbWepKey4.Text = pbWepKey4.Password;
                    gridCertWepKey1.Children.RemoveAt(1);
                    gridCertWepKey1.Children.Insert(1, tbWepKey1);
                    gridCertWepKey2.Children.RemoveAt(1);
                    gridCertWepKey2.Children.Insert(1, tbWepKey2);
                    gridCertWepKey3.Children.RemoveAt(1);
                    gridCertWepKey3.Children.Insert(1, tbWepKey3);
                    gridCertWepKey4.Children.RemoveAt(1);
                    gridCertWepKey4.Children.Insert(1, tbWepKey4);
                }
                else
                {
                    // Hiding copies the visible text back first, so edits made while shown are
                    // kept in the masked boxes.
                    pbWepKey1.Password = tbWepKey1.Text;
                    pbWepKey2.Password = tbWepKey2.Text;
                    pbWepKey3.Password = tbWepKey3.Text;
                    pbWepKey4.Password = tbWepKey4.Text;
                    gridCertWepKey1.Children.RemoveAt(1);
                    gridCertWepKey1.Children.Insert(1, pbWepKey1);
                    gridCertWepKey2.Children.RemoveAt(1);
                    gridCertWepKey2.Children.Insert(1, pbWepKey2);
                    gridCertWepKey3.Children.RemoveAt(1);
                    gridCertWepKey3.Children.Insert(1, pbWepKey3);
                    gridCertWepKey4.Children.RemoveAt(1);
                    gridCertWepKey4.Children.Insert(1, pbWepKey4);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Show/hide swap for the EAP password row, done the same way as for the PSK row.
        /// </summary>
        private void chPasswordShowPassword_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                var tbPassword = FindResource("tbPassword") as TextBox;
                var pbPassword = FindResource("pbPassword") as PasswordBox;
                var gridPassword = FindResource("gridPassword") as Grid;
                if (((CheckBox) sender).IsChecked.Value)
                {
                    tbPassword.Text = pbPassword.Password;
                    gridPassword.Children.RemoveAt(1);
                    gridPassword.Children.Insert(1, tbPassword);
                }
                else
                {
                    // The edited text goes back into the PasswordBox before it returns to index 1.
                    pbPassword.Password = tbPassword.Text;
                    gridPassword.Children.RemoveAt(1);
                    gridPassword.Children.Insert(1, pbPassword);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Show/hide swap for the PAC password row, done the same way as for the PSK row.
        /// </summary>
        private void chPACPasswordShowPassword_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                var tbPACPassword = FindResource("tbPACPassword") as TextBox;
                var pbPACPassword = FindResource("pbPACPassword") as PasswordBox;
                var gridPACPassword = FindResource("gridPACPassword") as Grid;
                // IsChecked.Value throws for an indeterminate box; the empty catch then leaves the
                // row unchanged.
                if (((CheckBox) sender).IsChecked.Value)
                {
                    tbPACPassword.Text = pbPACPassword.Password;
                    gridPACPassword.Children.RemoveAt(1);
                    gridPACPassword.Children.Insert(1, tbPACPassword);
                }
                else
                {
                    pbPACPassword.Password = tbPACPassword.Text;
                    gridPACPassword.Children.RemoveAt(1);
                    gridPACPassword.Children.Insert(1, pbPACPassword);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns false for null and true for an empty string. Otherwise it returns true only when
        /// every character passes the char overload. Example: abc12 passes, while a string
        /// containing a tab fails.
        /// </summary>
        public static bool isAsciiPrintable(string str)
        {
            if (str == null)
                return false;
            var sz = str.Length;
            // Stops at the first character that fails, so the rest of the string is not examined.
            for (var i = 0; i < sz; i++)
                if (!isAsciiPrintable(str[i]))
                    return false;
            return true;
        }

        public static bool isAsciiPrintable(char ch)
        {
            // Printable ASCII runs from code 32 (space) through 126; 127 and all control
            // characters below 32 fail.
            return ch >= 32 && ch < 127;
        }
    }
}
