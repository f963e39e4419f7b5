/*
 * Rebuilds the security section of a wireless settings panel each time the operating mode,
 * security mode, encryption type or tunnel authentication changes, or the chAtTime checkbox is
 * clicked. The controls that appear and disappear are fetched with FindResource and moved in and
 * out of the stackEncryptionType, stackCredential and stackAuthSecu panels. Security-mode changes
 * refill the encryption and authentication combo boxes and pick defaults. Encryption-type changes
 * clear the key fields and lay out WEP key slots or pre-shared key fields to match. Most handlers
 * end with ValidCombinationCheck, which tests the authentication and tunnel pair and enables or
 * disables the finish button.
 */
namespace MobiScan
{
    /// <summary>
    /// Interaction logic for FusionWirelessPanel.xaml
    /// </summary>
    public partial class FusionWirelessPanel : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Rebuilds the encryption area for the selected encryption type. It clears every child of
        /// stackEncryptionType after the first, resets all PSK and WEP inputs, then appends the
        /// controls that type needs. Cases match on the ComboBoxItem Name strings, so an item whose
        /// Name matches no case gets the bare cleared layout. The whole body sits in a try with an
        /// empty catch. Any exception ends the handler quietly, leaves the layout as far as it got,
        /// and skips ValidCombinationCheck.
        /// </summary>
        private void OnEncryptionTypeSelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            try
            {
                // The code relies on FindResource returning the same instance on every call. It
                // tests and changes each control's Parent across calls, and adds the same grids to
                // panels again and again.
                System.Windows.Controls.TextBlock encryptDescription = FindResource("tblockEncryptDescription") as System.Windows.Controls.TextBlock;
                System.Windows.Controls.TextBox pskText = FindResource("tbPSK") as System.Windows.Controls.TextBox;
                System.Windows.Controls.PasswordBox pskPwb = FindResource("pbPSK") as System.Windows.Controls.PasswordBox;
                System.Windows.Controls.RadioButton wepChoice1 = FindResource("radioWepKey1") as System.Windows.Controls.RadioButton;
                System.Windows.Controls.RadioButton wepChoice2 = FindResource("radioWepKey2") as System.Windows.Controls.RadioButton;
                System.Windows.Controls.RadioButton wepChoice3 = FindResource("radioWepKey3") as System.Windows.Controls.RadioButton;
                System.Windows.Controls.RadioButton wepChoice4 = FindResource("radioWepKey4") as System.Windows.Controls.RadioButton;
                System.Windows.Controls.TextBox wepText1 = FindResource("tbWepKey1") as System.Windows.Controls.TextBox;
                System.Windows.Controls.TextBox wepText2 = FindResource("tbWepKey2") as System.Windows.Controls.TextBox;
                System.Windows.Controls.TextBox wepText3 = FindResource("tbWepKey3") as System.Windows.Controls.TextBox;
                System.Windows.Controls.TextBox wepText4 = FindResource("tbWepKey4") as System.Windows.Controls.TextBox;
                System.Windows.Controls.PasswordBox wepPwb1 = FindResource("pbWepKey1") as System.Windows.Controls.PasswordBox;
                System.Windows.Controls.PasswordBox wepPwb2 = FindResource("pbWepKey2") as System.Windows.Controls.PasswordBox;
                System.Windows.Controls.PasswordBox wepPwb3 = FindResource("pbWepKey3") as System.Windows.Controls.PasswordBox;
                System.Windows.Controls.PasswordBox wepPwb4 = FindResource("pbWepKey4") as System.Windows.Controls.PasswordBox;
                System.Windows.Controls.Grid gridWepKey1 = FindResource("gridCertWepKey1") as System.Windows.Controls.Grid;
                System.Windows.Controls.Grid gridWepKey2 = FindResource("gridCertWepKey2") as System.Windows.Controls.Grid;
                System.Windows.Controls.Grid gridWepKey3 = FindResource("gridCertWepKey3") as System.Windows.Controls.Grid;
                System.Windows.Controls.Grid gridWepKey4 = FindResource("gridCertWepKey4") as System.Windows.Controls.Grid;
                System.Windows.Controls.Grid gridPsk = FindResource("gridCertPSK") as System.Windows.Controls.Grid;
                System.Windows.Controls.Grid gridPskShowPassword = FindResource("gridCertPSKShowPassword") as System.Windows.Controls.Grid;
                System.Windows.Controls.Grid gridWepKeyShowPassword = FindResource("gridCertWepKeyShowPassword") as System.Windows.Controls.Grid;
                System.Windows.Controls.CheckBox chPSK = FindResource("chPSK") as System.Windows.Controls.CheckBox;
                System.Windows.Controls.CheckBox chWepKey = FindResource("chWepKey") as System.Windows.Controls.CheckBox;
                System.Windows.Controls.Grid gridpk = FindResource("gridPresharedKey") as System.Windows.Controls.Grid;
                System.Windows.Controls.RadioButton hexRadioChoice = FindResource("radioPassPhrase") as System.Windows.Controls.RadioButton;
                System.Windows.Controls.RadioButton wepRadioChoice = FindResource("radioHexKeys") as System.Windows.Controls.RadioButton;
                System.Windows.Controls.Grid gridpk2 = FindResource("gridPresharedKey1") as System.Windows.Controls.Grid;
                System.Windows.Controls.CheckBox chAllowMixMode = FindResource("chAllowMixMode") as System.Windows.Controls.CheckBox;
                System.Windows.Controls.Grid gridMixMode = FindResource("gridAllowMixMode") as System.Windows.Controls.Grid;
                int num;
                // Counts down and stops before index 0, so the first child survives. Removing from
                // the end keeps the remaining indexes valid. E.g. with 6 children, indexes 5 down
                // to 1 are removed and only child 0 stays.
                for (num = stackEncryptionType.Children.Count - 1; num > 0; num--)
                {
                    stackEncryptionType.Children.RemoveAt(num);
                }
                // Puts chAllowMixMode back into gridMixMode if it has been detached, so the
                // mix-mode grid carries its checkbox again when it is next shown.
                if (chAllowMixMode.Parent == null)
                {
                    gridMixMode.Children.Add(chAllowMixMode);
                }
                // Every key field is blanked and the first WEP key slot selected, so a key typed
                // for one encryption type is not kept after switching to another.
                pskText.Text = "";
                pskPwb.Password = "";
                wepChoice1.IsChecked = true;
                wepText1.Text = "";
                wepText2.Text = "";
                wepText3.Text = "";
                wepText4.Text = "";
                wepPwb1.Password = "";
                wepPwb2.Password = "";
                wepPwb3.Password = "";
                wepPwb4.Password = "";
                chPSK.IsChecked = false;
                chWepKey.IsChecked = false;
                // Resets the key-format radio pair using the variables as named: radioHexKeys is
                // checked and radioPassPhrase cleared.
                wepRadioChoice.IsChecked = true;
                hexRadioChoice.IsChecked = false;
                // Only cbiEncryp is null-checked. Cases that read cbiSecu.Name or cbiAuth.Name
                // expect those combos to have a selection, and any exception they raise lands in
                // the empty catch.
                System.Windows.Controls.ComboBoxItem cbiEncryp = cbEncryptionType.SelectedItem as System.Windows.Controls.ComboBoxItem;
                System.Windows.Controls.ComboBoxItem cbiAuth = cbAuthType.SelectedItem as System.Windows.Controls.ComboBoxItem;
                System.Windows.Controls.ComboBoxItem cbiSecu = cbSecurityMode.SelectedItem as System.Windows.Controls.ComboBoxItem;
                if (cbiEncryp != null)
                {
                    string text;
                    if ((text = cbiEncryp.Name) != null)
                    {
                        switch (text)
                        {
                            // Open needs no key fields, so only the cleared layout remains.
                            case "CBI_ENCRYPTTYPE_OPEN":
                                break;

                            case "CBI_ENCRYPTTYPE_WEP40":
                            case "CBI_ENCRYPTTYPE_WEP104":
                                // WEP key rows are shown in three situations: ad hoc is selected
                                // (compared by reference), the security mode is neither Legacy nor
                                // None, or the mode is Legacy or None with authentication None.
                                // Legacy or None with an EAP method falls to the outer break and
                                // shows no key rows. E.g. Legacy + PEAP shows nothing here, while
                                // Legacy + None shows the four key slots.
                                if (CBI_OPERMODE_ADHOC == cbOperMode.SelectedItem ||
                                    (("CBI_SECURITYMODE_LEGACY" != cbiSecu.Name && "CBI_SECURITYMODE_NONE" != cbiSecu.Name) ||
                                    ("CBI_SECURITYMODE_LEGACY" == cbiSecu.Name && cbiAuth != null && "CBI_AUTHTYPE_NONE" == cbiAuth.Name) ||
                                    ("CBI_SECURITYMODE_NONE" == cbiSecu.Name && cbiAuth != null && "CBI_AUTHTYPE_NONE" == cbiAuth.Name)))
                                {                                    
                                    // Only the description text depends on the key length; the
                                    // rest of the WEP layout is shared by WEP40 and WEP104.
                                    if (cbiEncryp.Name == "CBI_ENCRYPTTYPE_WEP40")
                                        encryptDescription.Text = MobiScan.Properties.Resources.Fusion_Wep40_Description;
                                    else if (cbiEncryp.Name == "CBI_ENCRYPTTYPE_WEP104")
                                        encryptDescription.Text = MobiScan.Properties.Resources.Fusion_Wep104_Description;
                                    stackEncryptionType.Children.Add(encryptDescription);
                                    stackEncryptionType.Children.Add(gridpk);
                                    stackEncryptionType.Children.Add(gridpk2);
                                    // A grid that is already in the panel is removed and appended
                                    // again, which moves it to the end. The final order is:
                                    // description, the two pre-shared key grids, the show-password
                                    // grid, then key slots 1 to 4.
                                    if (gridWepKeyShowPassword.Parent == null)
                                        stackEncryptionType.Children.Add(gridWepKeyShowPassword);
                                    else
                                    {
                                        stackEncryptionType.Children.Remove(gridWepKeyShowPassword);
                                        stackEncryptionType.Children.Add(gridWepKeyShowPassword);
                                    }
                                    if (gridWepKey1.Parent == null)
                                        stackEncryptionType.Children.Add(gridWepKey1);
                                    else
                                    {
                                        stackEncryptionType.Children.Remove(gridWepKey1);
                                        stackEncryptionType.Children.Add(gridWepKey1);
                                    }
                                    if (gridWepKey2.Parent == null)
                                        stackEncryptionType.Children.Add(gridWepKey2);
                                    else
                                    {
                                        stackEncryptionType.Children.Remove(gridWepKey2);
                                        stackEncryptionType.Children.Add(gridWepKey2);
                                    }
                                    if (gridWepKey3.Parent == null)
                                        stackEncryptionType.Children.Add(gridWepKey3);
                                    else
                                    {
                                        stackEncryptionType.Children.Remove(gridWepKey3);
                                        stackEncryptionType.Children.Add(gridWepKey3);
                                    }
                                    if (gridWepKey4.Parent == null)
                                        stackEncryptionType.Children.Add(gridWepKey4);
                                    else
                                    {
                                        stackEncryptionType.Children.Remove(gridWepKey4);
                                        stackEncryptionType.Children.Add(gridWepKey4);
                                    }
                                    break;
                                }
                                break;

                            case "CBI_ENCRYPTTYPE_TKIP":
                                // TKIP shows the PSK layout only with authentication None. With an
                                // EAP method the area stays cleared.
                                if (cbiAuth.Name != "CBI_AUTHTYPE_NONE")
                                    break;
                                // The mix-mode grid is appended for WPA2 Enterprise and taken out
                                // for security mode None. In both cases it lands before the
                                // description.
                                if (cbiSecu.Name == "CBI_SECURITYMODE_WPA2_ENTERPRISE" && gridMixMode.Parent == null)
                                    stackEncryptionType.Children.Add(gridMixMode);
                                if (gridMixMode.Parent != null&& "CBI_SECURITYMODE_NONE" == cbiSecu.Name)
                                    stackEncryptionType.Children.Remove(gridMixMode);
                                        // Runs regardless of the if above; only the Remove belongs
                                        // to that if.
                                        encryptDescription.Text = STR_ENCRYPTION_PSK_DESCRIPTION;
                                stackEncryptionType.Children.Add(encryptDescription);
                                stackEncryptionType.Children.Add(gridpk);
                                stackEncryptionType.Children.Add(gridpk2);
                                stackEncryptionType.Children.Add(gridPsk);
                                stackEncryptionType.Children.Add(gridPskShowPassword);
                                break;

                            case "CBI_ENCRYPTTYPE_AES":
                                // AES with authentication None gets the PSK layout. The mix-mode
                                // grid is placed above the description unless the security mode is
                                // None, in which case it is taken out.
                                if (cbiAuth.Name == "CBI_AUTHTYPE_NONE")
                                {
                                    encryptDescription.Text = STR_ENCRYPTION_PSK_DESCRIPTION;
                                    if (gridMixMode.Parent == null && "CBI_SECURITYMODE_NONE" != cbiSecu.Name)
                                        stackEncryptionType.Children.Add(gridMixMode);
                                    else if (gridMixMode.Parent != null && "CBI_SECURITYMODE_NONE" == cbiSecu.Name)
                                        stackEncryptionType.Children.Remove(gridMixMode);
                                    stackEncryptionType.Children.Add(encryptDescription);
                                    stackEncryptionType.Children.Add(gridpk);
                                    stackEncryptionType.Children.Add(gridpk2);
                                    stackEncryptionType.Children.Add(gridPsk);
                                    stackEncryptionType.Children.Add(gridPskShowPassword);
                                }
                                else if (cbiAuth.Name != "CBI_AUTHTYPE_NONE" && "CBI_SECURITYMODE_WPA2_ENTERPRISE" == cbiSecu.Name)
                                {
                                    // WPA2 Enterprise with an EAP method shows only the mix-mode
                                    // grid and no key fields. Other modes with an EAP method leave
                                    // the area cleared.
                                    if (gridMixMode.Parent == null && "CBI_SECURITYMODE_NONE" != cbiSecu.Name)
                                        stackEncryptionType.Children.Add(gridMixMode);
                                    else if (gridMixMode.Parent != null && "CBI_SECURITYMODE_NONE" == cbiSecu.Name)
                                        stackEncryptionType.Children.Remove(gridMixMode);
                                }
                                break;
                            case "CBI_ENCRYPTTYPE_SMS4":
                                // SMS4 shows the same PSK layout as TKIP and AES, but only with
                                // authentication None. Any other authentication leaves the area
                                // cleared.
                                if (cbiAuth.Name == "CBI_AUTHTYPE_NONE")
                                {
                                    encryptDescription.Text = STR_ENCRYPTION_PSK_DESCRIPTION;
                                    stackEncryptionType.Children.Add(encryptDescription);
                                    stackEncryptionType.Children.Add(gridpk);
                                    stackEncryptionType.Children.Add(gridpk2);
                                    stackEncryptionType.Children.Add(gridPsk);
                                    stackEncryptionType.Children.Add(gridPskShowPassword);
                                }
                                break;
                        }
                    }
                }
                // Revalidates the authentication and tunnel pair after the layout change.
                ValidCombinationCheck();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows gridTimeCacheOptions while chAtTime is checked, and also gridTimeCacheOptions1
        /// when radioAt is checked; unchecking removes both. The handler reads the checkbox state
        /// rather than the event arguments, so the same body serves checking and unchecking.
        /// </summary>
        private void chAtTime_Checked(object sender, System.Windows.RoutedEventArgs e) {
            System.Windows.Controls.CheckBox chbox = FindResource("chAtTime") as System.Windows.Controls.CheckBox;
            System.Windows.Controls.Grid gridParent = FindResource("gridTimeCacheOptions") as System.Windows.Controls.Grid;
            System.Windows.Controls.Grid cache = FindResource("gridTimeCacheOptions1") as System.Windows.Controls.Grid;
            System.Nullable<bool> isChecked = chbox.IsChecked;
            // Value needs a definite state; an indeterminate (null) IsChecked would throw
            // InvalidOperationException.
            if (isChecked.Value)
            {
                // gridParent is added without a Contains test, unlike cache, so it must be absent
                // from stackCredential when the box becomes checked.
                stackCredential.Children.Add(gridParent);
                if ((FindResource("radioAt") as System.Windows.Controls.RadioButton).IsChecked.Value && !stackCredential.Children.Contains(cache))
                {
                    stackCredential.Children.Add(cache);
                }
            }
            else
            {
                stackCredential.Children.Remove(gridParent);
                // cache is in the panel only if radioAt was checked when the box was checked.
                if (stackCredential.Children.Contains(cache))
                {
                    stackCredential.Children.Remove(cache);
                }
            }
        }

        /// <summary>
        /// Sets which rows are visible for the operating mode; a Height of 0 collapses a row and
        /// NaN restores automatic sizing. Infrastructure hides the channel row and shows the
        /// security and authentication rows. Ad hoc does the opposite and forces Legacy security
        /// with authentication None, because those rows are then hidden from the user.
        /// </summary>
        private void OnOperModeSelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // opermode is dereferenced without a null check, so an operating mode must be selected
            // when this runs.
            System.Windows.Controls.ComboBoxItem opermode = cbOperMode.SelectedItem as System.Windows.Controls.ComboBoxItem;            
            (FindResource("tblockTxPower") as System.Windows.Controls.TextBlock).Text = "";
            string name;            
            // An item whose Name matches neither case leaves the row heights untouched, but the
            // transmit-power text is still cleared and the pair still revalidated.
            if ((name = opermode.Name) != null)
            {
                switch (name)
                {
                            case "CBI_OPERMODE_INFRASTRUCTURE":
                        gridChannel.Height = 0.0;
                        gridSecuMode.Height = double.NaN;
                        gridAuthType.Height = double.NaN;
                        break;

                            case "CBI_OPERMODE_ADHOC":
                        gridChannel.Height = double.NaN;
                        // Channel selection resets to the first entry on every switch to ad hoc.
                        cbChannel.SelectedIndex = 0;
                        gridSecuMode.Height = 0.0;
                        gridAuthType.Height = 0.0;
                        // Selections are made by reference to the named ComboBoxItem fields. That
                        // works because OnSecurityModeChanged fills the lists with those same
                        // field instances.
                        cbSecurityMode.SelectedItem = CBI_SECURITYMODE_LEGACY;
                        cbAuthType.SelectedItem = CBI_AUTHTYPE_NONE;
                        // Five entries is the list that the security-mode None branch builds
                        // outside infrastructure: Open, WEP40, WEP104, TKIP, AES. Removing index 3
                        // twice drops TKIP and then AES, leaving Open, WEP40 and WEP104.
                        if (cbEncryptionType.Items.Count == 5)
                        {
                            cbEncryptionType.Items.RemoveAt(3);
                            cbEncryptionType.Items.RemoveAt(3);
                        }
                        break;
                }
            }
            ValidCombinationCheck();
        }

        /// <summary>
        /// Shows gridTokenStaticOptions only for the EAP-GTC tunnel method. For every other choice,
        /// or no selection, it collapses the grid to zero height. It then revalidates, since the
        /// tunnel choice is half of the pair that ValidCombinationCheck tests.
        /// </summary>
        private void OnTunnelAuthTypeChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            System.Windows.Controls.Grid grid = FindResource("gridTunnelAuthType") as System.Windows.Controls.Grid;
            System.Windows.Controls.TextBlock tblock = FindResource("tblockTunnelAuthType") as System.Windows.Controls.TextBlock;
            System.Windows.Controls.ComboBox cb = FindResource("cbTunnelAuthType") as System.Windows.Controls.ComboBox;
            System.Windows.Controls.ComboBoxItem cbi = cb.SelectedItem as System.Windows.Controls.ComboBoxItem;
            System.Windows.Controls.Grid gridStatic = FindResource("gridTokenStaticOptions") as System.Windows.Controls.Grid;
            if (cbi != null && "CBI_TUNNELAUTHTYPE_EAP_GTC" == cbi.Name && gridStatic != null)
            {
                gridStatic.Height = double.NaN;
            }
            else if (gridStatic != null)
            {
                gridStatic.Height = 0.0;
            }
            ValidCombinationCheck();
        }

        /// <summary>
        /// Refills the encryption and authentication lists for the chosen security mode and selects
        /// their defaults. It also adjusts the PSK, mix-mode and CCKM controls shown beneath.
        /// </summary>
        private void OnSecurityModeChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Restores automatic height for the encryption group on any security-mode change.
            groupEncryptionType.Height = double.NaN;
            System.Windows.Controls.Grid gridpk = FindResource("gridPresharedKey") as System.Windows.Controls.Grid;
            System.Windows.Controls.Grid gridpk2 = FindResource("gridPresharedKey1") as System.Windows.Controls.Grid;
            System.Windows.Controls.Grid gridWepKeyShowPassword = FindResource("gridCertWepKeyShowPassword") as System.Windows.Controls.Grid;
            System.Windows.Controls.Grid gridMixMode = FindResource("gridAllowMixMode") as System.Windows.Controls.Grid;
            System.Windows.Controls.TextBlock encryptDescription = FindResource("tblockEncryptDescription") as System.Windows.Controls.TextBlock;
            System.Windows.Controls.Grid gridPsk = FindResource("gridCertPSK") as System.Windows.Controls.Grid;
            System.Windows.Controls.Grid gridPskShowPassword = FindResource("gridCertPSKShowPassword") as System.Windows.Controls.Grid;
            System.Windows.Controls.Grid gridCCKM = FindResource("gridCCKM") as System.Windows.Controls.Grid;
            System.Windows.Controls.ComboBoxItem secuMode = cbSecurityMode.SelectedItem as System.Windows.Controls.ComboBoxItem;
            System.Windows.Controls.ComboBoxItem selectedItem = cbAuthType.SelectedItem as System.Windows.Controls.ComboBoxItem;
            // Personal modes skip the cleanup, so PSK fields already shown are kept; every other
            // mode clears all children but the first. The Count == 1 tests in the personal cases
            // depend on this and build the PSK layout only when nothing beyond the first child is
            // left.
            if (secuMode != null && secuMode.Name != "CBI_SECURITYMODE_WPA_PERSONAL" && secuMode.Name != "CBI_SECURITYMODE_WPA2_PERSONAL")
            {
                for (int i = stackEncryptionType.Children.Count - 1 ; i > 0; i--)
                {
                    stackEncryptionType.Children.RemoveAt(i);
                }
            }
            // gridCCKM is taken out on every mode change and added back only in the WPA Enterprise
            // case, so it is shown in stackAuthSecu just while that mode is selected.
            if (secuMode != null && stackAuthSecu.Children.Contains(gridCCKM))
            {
                stackAuthSecu.Children.Remove(gridCCKM);
            }
            // secuMode.Name is read here without the null check used above, so a security mode
            // must be selected.
            switch (secuMode.Name)
            {
                case "CBI_SECURITYMODE_LEGACY":
                    // In infrastructure mode Legacy offers only WEP104. Otherwise it offers Open,
                    // WEP40 and WEP104, with Open selected. Authentication offers None plus five
                    // methods and defaults to None.
                    cbEncryptionType.Items.Clear();
                    if (CBI_OPERMODE_INFRASTRUCTURE == cbOperMode.SelectedItem)
                    {
                        cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_WEP104);
                        cbEncryptionType.SelectedItem = CBI_ENCRYPTTYPE_WEP104;
                    }
                    else
                    {
                        cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_OPEN);
                        cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_WEP40);
                        cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_WEP104);
                        cbEncryptionType.SelectedItem = CBI_ENCRYPTTYPE_OPEN;
                    }
                    cbAuthType.Items.Clear();
                    cbAuthType.Items.Add(CBI_AUTHTYPE_NONE);
                    cbAuthType.Items.Add(CBI_AUTHTYPE_EAP_TLS);
                    cbAuthType.Items.Add(CBI_AUTHTYPE_EAP_FAST);
                    cbAuthType.Items.Add(CBI_AUTHTYPE_PEAP);
                    cbAuthType.Items.Add(CBI_AUTHTYPE_LEAP);
                    cbAuthType.Items.Add(CBI_AUTHTYPE_TTLS);
                    cbAuthType.SelectedItem = CBI_AUTHTYPE_NONE;
                    break;
                case "CBI_SECURITYMODE_WPA_PERSONAL":
                    cbEncryptionType.Items.Clear();
                    cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_TKIP);
                    cbEncryptionType.SelectedItem = CBI_ENCRYPTTYPE_TKIP;
                    cbAuthType.Items.Clear();
                    cbAuthType.Items.Add(CBI_AUTHTYPE_NONE);
                    cbAuthType.SelectedItem = CBI_AUTHTYPE_NONE;
                    // Count 1 means only the fixed first child remains, so the PSK block is built
                    // once. If an earlier personal mode left it in place, it is kept as is.
                    if (stackEncryptionType.Children.Count == 1)
                    {
                        stackEncryptionType.Children.Remove(gridMixMode);
                        encryptDescription.Text = STR_ENCRYPTION_PSK_DESCRIPTION;
                        stackEncryptionType.Children.Add(encryptDescription);
                        stackEncryptionType.Children.Add(gridpk);
                        stackEncryptionType.Children.Add(gridpk2);
                        stackEncryptionType.Children.Add(gridPsk);
                        stackEncryptionType.Children.Add(gridPskShowPassword);
                    }
                    break;
                case "CBI_SECURITYMODE_WPA_ENTERPRISE":
                    cbEncryptionType.Items.Clear();
                    cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_TKIP);
                    cbEncryptionType.SelectedItem = CBI_ENCRYPTTYPE_TKIP;
                    cbAuthType.Items.Clear();
                    cbAuthType.Items.Add(CBI_AUTHTYPE_EAP_TLS);
                    cbAuthType.Items.Add(CBI_AUTHTYPE_EAP_FAST);
                    cbAuthType.Items.Add(CBI_AUTHTYPE_PEAP);
                    cbAuthType.Items.Add(CBI_AUTHTYPE_LEAP);
                    cbAuthType.Items.Add(CBI_AUTHTYPE_TTLS);
                    cbAuthType.SelectedItem = CBI_AUTHTYPE_EAP_TLS;
                    // Added only when it has no parent; the top of this method has already removed
                    // it from stackAuthSecu.
                    if (gridCCKM.Parent == null)
                    {
                        stackAuthSecu.Children.Add(gridCCKM);
                    }
                    break;
                case "CBI_SECURITYMODE_WPA2_PERSONAL":
                    cbEncryptionType.Items.Clear();
                    cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_TKIP);
                    cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_AES);
                    cbEncryptionType.SelectedItem = CBI_ENCRYPTTYPE_AES;
                    cbAuthType.Items.Clear();
                    cbAuthType.Items.Add(CBI_AUTHTYPE_NONE);
                    cbAuthType.SelectedItem = CBI_AUTHTYPE_NONE;
                    // Same guard as WPA Personal. Here the mix-mode grid goes first, above the
                    // description.
                    if (stackEncryptionType.Children.Count == 1)
                    {
                        encryptDescription.Text = STR_ENCRYPTION_PSK_DESCRIPTION;
                        if (gridMixMode.Parent == null)
                            stackEncryptionType.Children.Add(gridMixMode);
                        stackEncryptionType.Children.Add(encryptDescription);
                        stackEncryptionType.Children.Add(gridpk);
                        stackEncryptionType.Children.Add(gridpk2);
                        stackEncryptionType.Children.Add(gridPsk);
                        stackEncryptionType.Children.Add(gridPskShowPassword);
                    }
                    break;
                // The mix-mode grid for this mode is added after the switch rather than here.
                case "CBI_SECURITYMODE_WPA2_ENTERPRISE":
                    cbEncryptionType.Items.Clear();
                    cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_TKIP);
                    cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_AES);
                    cbEncryptionType.SelectedItem = CBI_ENCRYPTTYPE_AES;
                    cbAuthType.Items.Clear();
                    cbAuthType.Items.Add(CBI_AUTHTYPE_EAP_TLS);
                    cbAuthType.Items.Add(CBI_AUTHTYPE_EAP_FAST);
                    cbAuthType.Items.Add(CBI_AUTHTYPE_PEAP);
                    cbAuthType.Items.Add(CBI_AUTHTYPE_LEAP);
                    cbAuthType.Items.Add(CBI_AUTHTYPE_TTLS);
                    cbAuthType.SelectedItem = CBI_AUTHTYPE_EAP_TLS;
                    break;
                // WAPI offers only SMS4, with authentication None or Cert.
                case "CBI_SECURITYMODE_WAPI":
                    cbEncryptionType.Items.Clear();
                    cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_SMS4);
                    cbEncryptionType.SelectedItem = CBI_ENCRYPTTYPE_SMS4;
                    cbAuthType.Items.Clear();
                    cbAuthType.Items.Add(CBI_AUTHTYPE_NONE);
                    cbAuthType.Items.Add(CBI_AUTHTYPE_CERT);
                    cbAuthType.SelectedItem = CBI_AUTHTYPE_NONE;
                    break;                
                // Gives Legacy's encryption choices plus TKIP and AES at the end. Outside
                // infrastructure that is Open, WEP40, WEP104, TKIP, AES, the five-entry list the
                // ad-hoc branch trims to three. In infrastructure it is WEP104, TKIP, AES.
                case "CBI_SECURITYMODE_NONE":
                    cbEncryptionType.Items.Clear();
                    if (CBI_OPERMODE_INFRASTRUCTURE == cbOperMode.SelectedItem)
                    {
                        cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_WEP104);
                        cbEncryptionType.SelectedItem = CBI_ENCRYPTTYPE_WEP104;
                    }
                    else
                    {
                        cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_OPEN);
                        cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_WEP40);
                        cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_WEP104);
                        cbEncryptionType.SelectedItem = CBI_ENCRYPTTYPE_OPEN;
                    }
                    cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_TKIP);
                    cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_AES);                    
                    cbAuthType.Items.Clear();
                    cbAuthType.Items.Add(CBI_AUTHTYPE_NONE);
                    cbAuthType.Items.Add(CBI_AUTHTYPE_EAP_TLS);
                    cbAuthType.Items.Add(CBI_AUTHTYPE_EAP_FAST);
                    cbAuthType.Items.Add(CBI_AUTHTYPE_PEAP);
                    cbAuthType.Items.Add(CBI_AUTHTYPE_LEAP);
                    cbAuthType.Items.Add(CBI_AUTHTYPE_TTLS);
                    cbAuthType.SelectedItem = CBI_AUTHTYPE_NONE;
                    break;
            }
            // Runs after the switch so WPA2 Enterprise gets the mix-mode grid appended to the area
            // even though the cleanup above removed it.
            if (secuMode != null && "CBI_SECURITYMODE_WPA2_ENTERPRISE" == secuMode.Name && !stackEncryptionType.Children.Contains(gridMixMode))
                stackEncryptionType.Children.Add(gridMixMode); 
            ValidCombinationCheck();
        }

        /// <summary>
        /// Checks that the authentication method and the tunnel method fit together, shows a
        /// message if they do not, and sets the finish button's IsEnabled to match. The message is
        /// cleared and hidden first, so it stays visible only when a rule below fails on this call.
        /// </summary>
        private void ValidCombinationCheck()
        {
            System.Windows.Controls.ComboBox cbTunnel = FindResource("cbTunnelAuthType") as System.Windows.Controls.ComboBox;
            System.Windows.Controls.ComboBoxItem selectedItem = cbTunnel.SelectedItem as System.Windows.Controls.ComboBoxItem;
            System.Windows.Controls.ComboBoxItem selectedItem1 = cbAuthType.SelectedItem as System.Windows.Controls.ComboBoxItem;
            tBlockErrorMsg.Text = "";
            tBlockErrorMsg.Visibility = System.Windows.Visibility.Hidden;
            // If either combo has no selection, or the authentication Name matches no case (such
            // as Cert), the message stays hidden and the button keeps its previous state.
            if (selectedItem1 != null && selectedItem != null)
            {
                string text;
                if ((text = selectedItem1.Name) != null)
                {
                    switch (text)
                    {
                        // None, EAP-TLS and LEAP have no inner method, so any tunnel choice is
                        // accepted. The finish button is enabled.
                        case "CBI_AUTHTYPE_NONE":
                        case "CBI_AUTHTYPE_EAP_TLS":
                        case "CBI_AUTHTYPE_LEAP":
                            // m_btnDone is tested before each use; when it is null only the
                            // message is updated.
                            if (m_btnDone != null)
                                m_btnDone.IsEnabled = true;
                            break;
                        case "CBI_AUTHTYPE_EAP_FAST":
                        case "CBI_AUTHTYPE_PEAP":
                            // PEAP and EAP-FAST accept MS-CHAP-V2, TLS and EAP-GTC as the tunnel
                            // method. Any other tunnel item, or one without a Name, falls through
                            // to the error. E.g. PEAP + TLS enables the button; PEAP with any
                            // other tunnel item shows the message and disables it.
                            if ((text = selectedItem.Name) != null)
                            {
                                if (text == "CBI_TUNNELAUTHTYPE_MS_CHAP_V2" || text == "CBI_TUNNELAUTHTYPE_TLS" || text == "CBI_TUNNELAUTHTYPE_EAP_GTC")
                                {
                                    tBlockErrorMsg.Visibility = System.Windows.Visibility.Hidden;
                                    if (m_btnDone != null)
                                        m_btnDone.IsEnabled = true;
                                    // This break leaves the switch, which skips the error lines
                                    // below.
                                    break;
                                }
                            }
                            // The message is built from three resource strings around the two
                            // items' Content: part 1, the authentication Content, part 2, the
                            // tunnel Content, then part 3.
                            tBlockErrorMsg.Text = MobiScan.Properties.Resources.ErrorMessage_Authentication_NotMatch_1 + selectedItem1.Content + MobiScan.Properties.Resources.ErrorMessage_Authentication_NotMatch_2 + selectedItem.Content + MobiScan.Properties.Resources.ErrorMessage_Encryption_NotMatch_3;
                            tBlockErrorMsg.Visibility = System.Windows.Visibility.Visible;
                            if (m_btnDone != null)
                                m_btnDone.IsEnabled = false;
                            break;
                        case "CBI_AUTHTYPE_TTLS":
                            // TTLS works the other way round: TLS and EAP-GTC are rejected and
                            // every other tunnel item, including MS-CHAP-V2, is accepted. E.g.
                            // TTLS + EAP-GTC shows the message and disables the button, while TTLS
                            // + MS-CHAP-V2 enables it.
                            if ((text = selectedItem.Name) != null)
                            {
                                if (text == "CBI_TUNNELAUTHTYPE_TLS" || text == "CBI_TUNNELAUTHTYPE_EAP_GTC")
                                {
                                    tBlockErrorMsg.Text = MobiScan.Properties.Resources.ErrorMessage_Authentication_NotMatch_1 + selectedItem1.Content + MobiScan.Properties.Resources.ErrorMessage_Authentication_NotMatch_2 + selectedItem.Content + MobiScan.Properties.Resources.ErrorMessage_Encryption_NotMatch_3;
                                    tBlockErrorMsg.Visibility = System.Windows.Visibility.Visible;
                                    if (m_btnDone != null)
                                        m_btnDone.IsEnabled = false;
                                    break;
                                }
                            }
                            // Reached for every accepted tunnel item, and also when the tunnel
                            // item has no Name.
                            tBlockErrorMsg.Visibility = System.Windows.Visibility.Hidden;
                            if (m_btnDone != null)
                                m_btnDone.IsEnabled = true;
                            break;
                    }
                }
            }
        }
    }
}
