/*
 * Backs a dialog that edits the advanced IP, DNS, WINS, country, power-save and transmit-power
 * settings held by a FusionWirelessPanel. On construction it copies values from the panel's
 * checkbox and text-block resources into its own controls. While the dialog is open, it shows or
 * hides rows by switching their Height between 0 (collapsed) and NaN (auto size) as checkboxes
 * change. On OK it validates the addresses and checks the transmit power against the panel's
 * operating mode, then writes everything back to the same resources. Static helpers convert
 * between country codes, country names and positions, and between stored indexes and names for
 * power save and transmit power, using parallel App arrays. The panel is kept in a static field,
 * so every member works against whichever panel the most recent constructor received.
 */
namespace MobiScan
{
    using System;
    using System.Net;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using MobiScan.Properties;

    using Dratavo.MobiControlStage.Contracts.Data;
    using Dratavo.MobiControlStage.Service;
    using MobiScanConfig = Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;

    /// <summary>
    /// Interaction logic for FusionWirelessAdvanced.xaml
    /// </summary>
    public partial class FusionWirelessAdvanced
    {
        /// <summary>
        /// Set by the panel-taking constructor and read by SaveToFusionWirelessPanel, btnOK_Click
        /// and the static Index2StringTxPower. Because it is static, it holds the panel from the
        /// latest construction, and the parameterless constructor leaves it unchanged.
        /// </summary>
        private static FusionWirelessPanel fwp;

        /// <summary>
        /// Only loads the XAML; no panel values are copied and fwp keeps whatever panel an earlier
        /// construction stored.
        /// </summary>
        internal FusionWirelessAdvanced()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sets the layout first and then copies the panel's values, so that checkbox handlers
        /// fired by the copies start from the default layout.
        /// </summary>
        internal FusionWirelessAdvanced(UserControl panel)
        {
            this.InitializeComponent();

            // IPv4 Section
            this.gridIPAddr.Height = double.NaN;

            // WINS & DNS
            this.chWINS.Height = 0;
            // The starting layout matches an unchecked chIP: the static address rows are visible
            // and the DNS and WINS checkboxes are collapsed.
            this.chDNS.Height = 0;

            // Static Options
            this.gridIPAddr.Height = double.NaN;
            this.gridSubnet.Height = double.NaN;
            this.gridPrefGateway.Height = double.NaN;
            this.gridAlterGateway.Height = double.NaN;

            // Over Rider Options
            this.gridSetStatic.Height = double.NaN;
            // The override address rows start collapsed; they only appear once a DNS or WINS
            // checkbox handler decides they apply.
            this.gridPrefDNS.Height = 0;
            this.gridAlterDNS.Height = 0;
            this.gridPrefWINS.Height = 0;
            this.gridAlterWINS.Height = 0; 
           
            // Outside the Executable display mode, a fixed opaque grey brush replaces whatever
            // background the XAML sets.
            if (App.APP_DISPLAY_MODE != MobiScanConfig.MobiScanApp.Executable)
            {
                this.Background = new SolidColorBrush(Color.FromArgb(255, 240, 240, 240));
            }

            // With the "as" cast, a panel of any other type becomes null, and the first
            // FindResource call below then throws a NullReferenceException.
            fwp = panel as FusionWirelessPanel;

            int iIndex = -1;

            // IPv4 Section
            CheckBox chIP1 = fwp.FindResource("chIP1") as CheckBox;
            // The panel's resources serve as the store for these settings. Each key looked up here
            // must match the key SaveToFusionWirelessPanel writes, or a value is lost between
            // openings of the dialog.
            this.chIP.IsChecked = chIP1.IsChecked;

            // WINS & DNS
            CheckBox chDNS1 = fwp.FindResource("chDNS1") as CheckBox;
            this.chDNS.IsChecked = chDNS1.IsChecked;
            CheckBox chWINS1 = fwp.FindResource("chWINS1") as CheckBox;
            this.chWINS.IsChecked = chWINS1.IsChecked;

            // Static Options
            TextBlock tblockIPv4Address = fwp.FindResource("tblockIPv4Address") as TextBlock;
            this.tbIPv4Address.Text = tblockIPv4Address.Text;

            TextBlock tblockSubnetMask = fwp.FindResource("tblockSubnetMask") as TextBlock;
            this.tbSubnetMask.Text = tblockSubnetMask.Text;

            TextBlock tblockPrefGateway = fwp.FindResource("tblockPrefGateway") as TextBlock;
            this.tbPrefGateway.Text = tblockPrefGateway.Text;

            TextBlock tblockAlterGateway = fwp.FindResource("tblockAlterGateway") as TextBlock;
            this.tbAlterGateway.Text = tblockAlterGateway.Text;

            // Override Enables
            CheckBox chSetDNS1 = fwp.FindResource("chSetDNS1") as CheckBox;
            this.chSetDNS.IsChecked = chSetDNS1.IsChecked;
            CheckBox chSetWINS1 = fwp.FindResource("chSetWINS1") as CheckBox;
            this.chSetWINS.IsChecked = chSetWINS1.IsChecked;

            TextBlock tblockPrefDNS = fwp.FindResource("tblockPrefDNS") as TextBlock;
            this.tbPrefDNS.Text = tblockPrefDNS.Text;

            TextBlock tblockAlterDNS = fwp.FindResource("tblockAlterDNS") as TextBlock;
            this.tbAlterDNS.Text = tblockAlterDNS.Text;

            TextBlock tblockPrefWINS = fwp.FindResource("tblockPrefWINS") as TextBlock;
            this.tbPrefWINS.Text = tblockPrefWINS.Text;

            TextBlock tblockAlterWINS = fwp.FindResource("tblockAlterWINS") as TextBlock;
            this.tbAlterWINS.Text = tblockAlterWINS.Text;

            // Reg. Domain
            TextBlock tblockCountry = fwp.FindResource("tblockCountry") as TextBlock;
            // The stored text is a country name. String2ShortCountry turns it into the code at the
            // same array position, and Short2IntCountry turns that code back into its position,
            // which is used directly as the combo index. The combo items are therefore taken to
            // follow astrCountry order. Both helpers fall back to position 106, so for non-null
            // text the result is never negative.
            iIndex = FusionWirelessAdvanced.Short2IntCountry(FusionWirelessAdvanced.String2ShortCountry(tblockCountry.Text));
            if (iIndex >= 0)
            {
                this.cbCountry.SelectedIndex = iIndex;
            }

            // PowerSave
            TextBlock tblockPowerSave = fwp.FindResource("tblockPowerSave") as TextBlock;
            // The match is against item content text. With no match (-1), the selection stays at
            // its XAML default.
            iIndex = this.GetComboBoxItemIndex(2, tblockPowerSave.Text);
            if (iIndex >= 0)
            {
                this.cbPowerSave.SelectedIndex = iIndex;
            }

            // TxPower
            TextBlock tblockTxPower = fwp.FindResource("tblockTxPower") as TextBlock;
            // When no item matches, the default depends on the panel's operating mode: FULL in ad
            // hoc mode and AUTO otherwise. These are choices that btnOK_Click accepts for each
            // mode.
            iIndex = this.GetComboBoxItemIndex(3, tblockTxPower.Text);
            if (iIndex >= 0)
            {
                this.cbTxPower.SelectedIndex = iIndex;
            }
            else
            {
                // update it if not recorded
                if (fwp.CBI_OPERMODE_ADHOC == fwp.cbOperMode.SelectedItem)
                {
                    this.cbTxPower.SelectedItem = this.CBI_TXPOWER_FULL;
                }
                else
                {
                    this.cbTxPower.SelectedItem = this.CBI_TXPOWER_AUTO;
                }
            }
        }

        /// <summary>
        /// Selects the combo by number: 1 is country, 2 is power save and 3 is transmit power. Any
        /// other number returns -1. For a ComboBoxItem, ToString gives the type name, a colon and
        /// the content, so cutting at the first colon and trimming leaves the content. For example,
        /// "System.Windows.Controls.ComboBoxItem: Auto" becomes "Auto". The comparison is exact and
        /// case-sensitive, and a null name throws.
        /// </summary>
        internal int GetComboBoxItemIndex(Int32 iComboBoxNumber, String name)
        {
            ComboBox pCombobox = null;

            if (1 == iComboBoxNumber)
            {
                pCombobox = this.cbCountry;
            }
            else if (2 == iComboBoxNumber)
            {
                pCombobox = this.cbPowerSave;
            }
            else if (3 == iComboBoxNumber)
            {
                pCombobox = this.cbTxPower;
            }
            else
            {
                return -1;
            }

            for (int i = 0; i < pCombobox.Items.Count; i++)
            {
                // Each item is cast to ComboBoxItem, so the combos are expected to hold only
                // ComboBoxItem entries.
                string sItem = ((ComboBoxItem)pCombobox.Items[i]).ToString();
                sItem = sItem.Substring(sItem.IndexOf(':') + 1).Trim();
                if (name.Equals(sItem))
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Convert ComboBox item index to full string
        /// </summary>
        /// <returns>string</returns>
        internal string GetComboBoxItemString(Int32 iComboBoxNumber, String sIndex)
        {
            Int32 iIndex = -1;
            try
            {
                // A parse exception or a parsed value of -1 both return an empty string before any
                // combo is touched.
                iIndex = Utility.StringAsInt(sIndex);
            }
            catch
            {
                iIndex = -1;
            }

            if (-1 == iIndex)
            {
                return string.Empty;
            }

            ComboBox pCombobox = null;
            Int32 idx;

            if (1 == iComboBoxNumber)
            {
                pCombobox = this.cbCountry;
            }
            else if (2 == iComboBoxNumber)
            {
                pCombobox = this.cbPowerSave;
            }
            else if (3 == iComboBoxNumber)
            {
                pCombobox = this.cbTxPower;
                // For transmit power, sIndex is a raw value rather than a position. Its first
                // position in App.aiTxPower becomes the item index; for example, if 30 sits at
                // position 3 of that array, item 3 is read. A value not in the array is used
                // unchanged as the index.
                for (idx = 0; idx < App.aiTxPower.Length; idx++)
                {
                    if (iIndex == App.aiTxPower[idx])
                    {
                        iIndex = idx;
                        break;
                    }
                }
            }
            else
            {
                return string.Empty;
            }

            // A negative value other than -1, or an index past the item count, makes Items[iIndex]
            // throw ArgumentOutOfRangeException, which is not caught here.
            string sItem = ((ComboBoxItem)pCombobox.Items[iIndex]).ToString();
            sItem = sItem.Substring(sItem.IndexOf(':') + 1).Trim();

            return sItem;
        }

        /// <summary>
        /// Save settings back to Fusion Wireless Panel
        /// </summary>
        internal void SaveToFusionWirelessPanel()
        {
            // Writes back every value the constructor read, under the same resource keys, so
            // reopening the dialog shows what was saved.
            string sContent = string.Empty;
            
            // IPv4 Section
            CheckBox chIP1 = fwp.FindResource("chIP1") as CheckBox;
            chIP1.IsChecked = this.chIP.IsChecked;

            // WINS & DNS
            CheckBox chDNS1 = fwp.FindResource("chDNS1") as CheckBox;
            chDNS1.IsChecked = this.chDNS.IsChecked;
            CheckBox chWINS1 = fwp.FindResource("chWINS1") as CheckBox;
            chWINS1.IsChecked = this.chWINS.IsChecked;

            // Static Options
            TextBlock tblockIPv4Address = fwp.FindResource("tblockIPv4Address") as TextBlock;
            tblockIPv4Address.Text = this.tbIPv4Address.Text;

            TextBlock tblockSubnetMask = fwp.FindResource("tblockSubnetMask") as TextBlock;
            tblockSubnetMask.Text = this.tbSubnetMask.Text;

            TextBlock tblockPrefGateway = fwp.FindResource("tblockPrefGateway") as TextBlock;
            tblockPrefGateway.Text = this.tbPrefGateway.Text;

            TextBlock tblockAlterGateway = fwp.FindResource("tblockAlterGateway") as TextBlock;
            tblockAlterGateway.Text = this.tbAlterGateway.Text;

            // Override Enables
            CheckBox chSetDNS1 = fwp.FindResource("chSetDNS1") as CheckBox;
            chSetDNS1.IsChecked = this.chSetDNS.IsChecked;
            CheckBox chSetWINS1 = fwp.FindResource("chSetWINS1") as CheckBox;
            chSetWINS1.IsChecked = this.chSetWINS.IsChecked;

            TextBlock tblockPrefDNS = fwp.FindResource("tblockPrefDNS") as TextBlock;
            tblockPrefDNS.Text = this.tbPrefDNS.Text;

            TextBlock tblockAlterDNS = fwp.FindResource("tblockAlterDNS") as TextBlock;
            tblockAlterDNS.Text = this.tbAlterDNS.Text;

            TextBlock tblockPrefWINS = fwp.FindResource("tblockPrefWINS") as TextBlock;
            tblockPrefWINS.Text = this.tbPrefWINS.Text;

            TextBlock tblockAlterWINS = fwp.FindResource("tblockAlterWINS") as TextBlock;
            tblockAlterWINS.Text = this.tbAlterWINS.Text;

            // Reg. Domain
            TextBlock tblockCountry = fwp.FindResource("tblockCountry") as TextBlock;
            // The selected value is cut at its first colon and trimmed in the same way as the item
            // strings, so the stored text is the country name. The constructor converts that name
            // back to a position. A null selection throws here.
            sContent = this.cbCountry.SelectedValue.ToString();
            sContent = sContent.Substring(sContent.IndexOf(':') + 1).Trim();
            tblockCountry.Text = sContent;
            
            // PowerSave
            TextBlock tblockPowerSave = fwp.FindResource("tblockPowerSave") as TextBlock;
            // Stores the content text, which is the form GetComboBoxItemIndex matches against when
            // the dialog is next opened.
            sContent = ((ComboBoxItem)this.cbPowerSave.SelectedItem).ToString();
            sContent = sContent.Substring(sContent.IndexOf(':') + 1).Trim();
            tblockPowerSave.Text = sContent;

            // TxPower
            TextBlock tblockTxPower = fwp.FindResource("tblockTxPower") as TextBlock;
            sContent = ((ComboBoxItem)this.cbTxPower.SelectedItem).ToString();
            sContent = sContent.Substring(sContent.IndexOf(':') + 1).Trim();
            tblockTxPower.Text = sContent;
        }

        /// <summary>
        /// When chIP is checked, the static address rows and gridSetStatic collapse and the DNS and
        /// WINS checkboxes appear. When it is unchecked, the reverse happens.
        /// </summary>
        private void HandleIPCheckbox(object sender, RoutedEventArgs e)
        {
            bool? bEnId = this.chIP.IsChecked;
            if (bEnId == true)
            {
                this.gridIPAddr.Height = 0;
                this.gridSubnet.Height = 0;
                this.gridPrefGateway.Height = 0;
                this.gridAlterGateway.Height = 0;
                this.gridSetStatic.Height = 0;

                this.chWINS.Height = double.NaN;
                this.chDNS.Height = double.NaN;
                // Flipping a box twice leaves true or false unchanged (null ends as false).
                // Because IsChecked changes twice, the box raises its Checked and Unchecked
                // events, so any handlers bound to them recompute the DNS and WINS rows for the
                // new chIP state.
                this.chDNS.IsChecked = this.chDNS.IsChecked == true ? false : true;
                this.chDNS.IsChecked = this.chDNS.IsChecked == true ? false : true;               
                this.chWINS.IsChecked = this.chWINS.IsChecked == true ? false : true;
                this.chWINS.IsChecked = this.chWINS.IsChecked == true ? false : true;
            }
            else
            {
                this.gridIPAddr.Height = double.NaN;
                this.gridSubnet.Height = double.NaN;
                this.gridPrefGateway.Height = double.NaN;
                this.gridAlterGateway.Height = double.NaN;
                this.gridSetStatic.Height = double.NaN;

                this.chWINS.Height = 0;
                this.chDNS.Height = 0;
                // The same double flip on the override checkboxes, so their handlers redo the DNS
                // and WINS rows for the static case.
                this.chSetDNS.IsChecked = this.chSetDNS.IsChecked == true ? false : true;
                this.chSetDNS.IsChecked = this.chSetDNS.IsChecked == true ? false : true;                
                this.chSetWINS.IsChecked = this.chSetWINS.IsChecked == true ? false : true;
                this.chSetWINS.IsChecked = this.chSetWINS.IsChecked == true ? false : true; 
            }
        }

        /// <summary>
        /// The DNS address rows show only when chDNS is unchecked and either chIP or chSetDNS is
        /// checked. For example, chIP false, chSetDNS true and chDNS false shows them; chDNS true
        /// always hides them.
        /// </summary>
        private void HandleDNSCheckbox(object sender, RoutedEventArgs e)
        {
            bool? bEnId = this.chDNS.IsChecked;
            if (bEnId == false)
            {
                if (this.chIP.IsChecked == true || this.chSetDNS.IsChecked == true)
                {
                    this.gridPrefDNS.Height = double.NaN;
                    this.gridAlterDNS.Height = double.NaN;
                }
                else
                {
                    this.gridPrefDNS.Height = 0;
                    this.gridAlterDNS.Height = 0;
                }
            }
            else
            {
                this.gridPrefDNS.Height = 0;
                this.gridAlterDNS.Height = 0;
            }
        }

        /// <summary>
        /// Same rule as HandleDNSCheckbox, applied to the WINS rows with chWINS and chSetWINS.
        /// </summary>
        private void HandleWINSCheckbox(object sender, RoutedEventArgs e)
        {
            bool? bEnId = this.chWINS.IsChecked;
            if (bEnId == false)
            {
                if (this.chIP.IsChecked == true || this.chSetWINS.IsChecked == true)
                {
                    this.gridPrefWINS.Height = double.NaN;
                    this.gridAlterWINS.Height = double.NaN;
                }
                else
                {
                    this.gridPrefWINS.Height = 0;
                    this.gridAlterWINS.Height = 0;
                }
            }
            else
            {
                this.gridPrefWINS.Height = 0;
                this.gridAlterWINS.Height = 0;
            }
        }

        /// <summary>
        /// chDNS is forced to the opposite of chSetDNS, which agrees with HandleDNSCheckbox:
        /// checking chSetDNS clears chDNS and shows the rows, and unchecking it sets chDNS and
        /// hides them.
        /// </summary>
        private void HandleSetDNSCheckbox(object sender, RoutedEventArgs e)
        {
            if (this.chSetDNS.IsChecked == true)
            {
                this.gridPrefDNS.Height = double.NaN;
                this.gridAlterDNS.Height = double.NaN;
                this.chDNS.IsChecked = false;
            }
            else
            {
                this.gridPrefDNS.Height = 0;
                this.gridAlterDNS.Height = 0;
                this.chDNS.IsChecked = true;
            }
        }

        /// <summary>
        /// Mirrors HandleSetDNSCheckbox for WINS: chWINS is forced to the opposite of chSetWINS.
        /// </summary>
        private void HandleSetWINSCheckbox(object sender, RoutedEventArgs e)
        {
            if (this.chSetWINS.IsChecked == true)
            {
                this.gridPrefWINS.Height = double.NaN;
                this.gridAlterWINS.Height = double.NaN;
                this.chWINS.IsChecked = false;
            }
            else
            {
                this.gridPrefWINS.Height = 0;
                this.gridAlterWINS.Height = 0;
                this.chWINS.IsChecked = true;
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the cbTxPower control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void OnTxPowerChanged(object sender, SelectionChangedEventArgs e)
        {
            var selectedItem = this.cbTxPower.SelectedItem as ComboBoxItem;
            // Positions 0 and 1, and -1 when nothing is selected, hide the warning. Position 2 and
            // above show a warning built from resource strings and the selected item's content.
            // The null check covers the event firing during InitializeComponent, before the text
            // block exists.
            if (this.cbTxPower.SelectedIndex < 2)
            {
                if (tBlockErrorMsg != null)
                {
                    this.tBlockErrorMsg.Visibility = Visibility.Hidden;
                }
            }
            else
            {
                tBlockErrorMsg.Text = Properties.Resources.Fusion_Warning + Properties.Resources.Summit_TxPower + selectedItem.Content + Properties.Resources.Fusion_ErrorSupport;
                this.tBlockErrorMsg.Visibility = Visibility.Visible;
            }
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string sErrorEmptyField = string.Empty;
                string sErrorInvalidIP = string.Empty;

                // Validation rules for when chIP is unchecked: IPv4 address, subnet mask and
                // preferred gateway are required and must parse, while the alternate gateway is
                // optional but must parse if filled. Each failing field's label is appended on its
                // own line to one of two lists.
                if (this.chIP.IsChecked == false)
                {
                    if (this.tbIPv4Address.Text == string.Empty)
                    {
                        sErrorEmptyField += "\n" + Properties.Resources.Fusion_IPv4Address;
                    }
                    else if (false == this.IsAddressValid(this.tbIPv4Address.Text))
                    {
                        sErrorInvalidIP += "\n" + Properties.Resources.Fusion_IPv4Address;
                    }

                    if (this.tbSubnetMask.Text == string.Empty)
                    {
                        sErrorEmptyField += "\n" + Properties.Resources.Fusion_SubnetMask;
                    }
                    else if (false == this.IsAddressValid(this.tbSubnetMask.Text))
                    {
                        sErrorInvalidIP += "\n" + Properties.Resources.Fusion_SubnetMask;
                    }

                    if (this.tbPrefGateway.Text == string.Empty)
                    {
                        sErrorEmptyField += "\n" + Properties.Resources.Fusion_PrefGateway;
                    }
                    else if (false == this.IsAddressValid(this.tbPrefGateway.Text))
                    {
                        sErrorInvalidIP += "\n" + Properties.Resources.Fusion_PrefGateway;
                    }

                    if (this.tbAlterGateway.Text != string.Empty && false == this.IsAddressValid(this.tbAlterGateway.Text))
                    {
                        sErrorInvalidIP += "\n" + Properties.Resources.Fusion_AlterGateway;
                    }

                    // The override DNS and WINS addresses are checked only when their override box
                    // is ticked, which is also when HandleSetDNSCheckbox and HandleSetWINSCheckbox
                    // show those rows.
                    if (this.chSetDNS.IsChecked == true)
                    {
                        if (this.tbPrefDNS.Text == string.Empty)
                        {
                            sErrorEmptyField += "\n" + Properties.Resources.Fusion_PrefDNS;
                        }
                        else if (false == this.IsAddressValid(this.tbPrefDNS.Text))
                        {
                            sErrorInvalidIP += "\n" + Properties.Resources.Fusion_PrefDNS;
                        }

                        if (this.tbAlterDNS.Text != string.Empty && false == this.IsAddressValid(this.tbAlterDNS.Text))
                        {
                            sErrorInvalidIP += "\n" + Properties.Resources.Fusion_AlterDNS;
                        }
                    }

                    if (this.chSetWINS.IsChecked == true)
                    {
                        if (this.tbPrefWINS.Text == string.Empty)
                        {
                            sErrorEmptyField += "\n" + Properties.Resources.Fusion_PrefWINS;
                        }
                        else if (false == this.IsAddressValid(this.tbPrefWINS.Text))
                        {
                            sErrorInvalidIP += "\n" + Properties.Resources.Fusion_PrefWINS;
                        }

                        if (this.tbAlterWINS.Text != string.Empty && false == this.IsAddressValid(this.tbAlterWINS.Text))
                        {
                            sErrorInvalidIP += "\n" + Properties.Resources.Fusion_AlterWINS;
                        }
                    }
                }
                else
                {
                    // When chIP is checked, the DNS and WINS addresses are required only while
                    // chDNS or chWINS is unchecked, which is when HandleDNSCheckbox and
                    // HandleWINSCheckbox show those rows.
                    if (this.chDNS.IsChecked == false)
                    {
                        if (this.tbPrefDNS.Text == string.Empty)
                        {
                            sErrorEmptyField += "\n" + Properties.Resources.Fusion_PrefDNS;
                        }
                        else if (false == this.IsAddressValid(this.tbPrefDNS.Text))
                        {
                            sErrorInvalidIP += "\n" + Properties.Resources.Fusion_PrefDNS;
                        }

                        if (this.tbAlterDNS.Text != string.Empty && false == this.IsAddressValid(this.tbAlterDNS.Text))
                        {
                            sErrorInvalidIP += "\n" + Properties.Resources.Fusion_AlterDNS;
                        }
                    }

                    if (this.chWINS.IsChecked == false)
                    {
                        if (this.tbPrefWINS.Text == string.Empty)
                        {
                            sErrorEmptyField += "\n" + Properties.Resources.Fusion_PrefWINS;
                        }
                        else if (false == this.IsAddressValid(this.tbPrefWINS.Text))
                        {
                            sErrorInvalidIP += "\n" + Properties.Resources.Fusion_PrefWINS;
                        }

                        if (this.tbAlterWINS.Text != string.Empty && false == this.IsAddressValid(this.tbAlterWINS.Text))
                        {
                            sErrorInvalidIP += "\n" + Properties.Resources.Fusion_AlterWINS;
                        }
                    }
                }
               
                // Only one message box appears per click. Empty fields take precedence over
                // invalid addresses, which take precedence over the transmit-power rules. Any of
                // these keeps the dialog open without saving.
                if (!sErrorEmptyField.Equals(string.Empty))
                {
                    System.Windows.MessageBox.Show(string.Format("{0}\n{1}",Properties.Resources.ErrorMessage_FollowingNoEmpty,sErrorEmptyField), Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Error);
                }
                else if (!sErrorInvalidIP.Equals(string.Empty))
                {
                    System.Windows.MessageBox.Show(string.Format("{0}\n{1}",Properties.Resources.ErrorMessage_InvalidIPAddr, sErrorInvalidIP), Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Error);
                }
                else if (fwp.CBI_OPERMODE_INFRASTRUCTURE == fwp.cbOperMode.SelectedItem &&
                         this.CBI_TXPOWER_AUTO != this.cbTxPower.SelectedItem &&
                         this.CBI_TXPOWER_PLUS != this.cbTxPower.SelectedItem)
                {
                    // In infrastructure mode, only AUTO or PLUS is accepted, and the message lists
                    // those two item contents.
                    System.Windows.MessageBox.Show(string.Format("{0}{1}:\n{2}\n{3}",Properties.Resources.ErrorMessage_InvalidTransmitPowerLevel, fwp.CBI_OPERMODE_INFRASTRUCTURE.Content, this.CBI_TXPOWER_AUTO.Content, this.CBI_TXPOWER_PLUS.Content), Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Error);
                }
                else if (fwp.CBI_OPERMODE_ADHOC == fwp.cbOperMode.SelectedItem &&
                   (this.CBI_TXPOWER_AUTO == this.cbTxPower.SelectedItem ||
                    this.CBI_TXPOWER_PLUS == this.cbTxPower.SelectedItem))
                {
                    // In ad hoc mode, AUTO and PLUS are rejected and the message lists the five
                    // other power items. Any other operating mode skips both power checks.
                    System.Windows.MessageBox.Show(string.Format("{0}{1}:\n{2}\n{3}\n{4}\n{5}\n{6}", Properties.Resources.ErrorMessage_InvalidTransmitPowerLevel, fwp.CBI_OPERMODE_ADHOC.Content, this.CBI_TXPOWER_FULL.Content, this.CBI_TXPOWER_30.Content, this.CBI_TXPOWER_15.Content, this.CBI_TXPOWER_5.Content, this.CBI_TXPOWER_1.Content), Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Error);
                }
                else
                {
                    // Saves before closing. An exception here or in any step above is swallowed by
                    // the empty catch, leaving the dialog open with no message.
                    this.SaveToFusionWirelessPanel();
                    this.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Closes without writing anything back, so the panel keeps the values it had when the
        /// dialog opened.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps a code to the name at the same position in the parallel arrays, using an exact
        /// comparison without trimming, unlike Short2IntCountry. An empty code or an unmatched code
        /// gives entry 106.
        /// </summary>
        internal static string Short2StringCountry(string sIndex)
        {
            if (sIndex != string.Empty)
            {
                try
                {
                    for (int i = 0; i < App.astrCountryCode.Length; i++)
                    {
                        if (sIndex == App.astrCountryCode[i])
                        {
                            return App.astrCountry[i];
                        }
                    }

                    return App.astrCountry[106];
                }
                catch
                {
                }
            }

            return App.astrCountry[106];
        }

        /// <summary>
        /// Trims both sides before comparing, so a code padded with spaces still matches. The
        /// returned position is what the constructor uses as the combo index.
        /// </summary>
        internal static int Short2IntCountry(string sIndex)
        {
            if (sIndex != string.Empty)
            {
                try
                {
                    for (int i = 0; i < App.astrCountryCode.Length; i++)
                    {
                        if (string.Equals(sIndex.Trim(), App.astrCountryCode[i].Trim()))
                        {
                            return i;
                        }
                    }

                    return 106;
                }
                catch
                {
                }
            }

            return 106; // UNITED STATES
        }

        /// <summary>
        /// Name-to-position lookup with the same trimming and the same fallback to position 106 as
        /// Short2IntCountry.
        /// </summary>
        internal static int String2IntCountry(string sIndex)
        {
            if (sIndex != string.Empty)
            {
                try
                {
                    for (int i = 0; i < App.astrCountry.Length; i++)
                    {
                        if (string.Equals(sIndex.Trim(), App.astrCountry[i].Trim()))
                        {
                            return i;
                        }
                    }
                    
                    return 106;
                }
                catch
                {
                }
            }

            return 106; // UNITED STATES
        }

        /// <summary>
        /// Convert int Index to String Name
        /// </summary>
        /// <returns>string</returns>
        internal static string Index2StringPowerSave(string sIndex)
        {
            if (sIndex != string.Empty)
            {
                try
                {
                    int iIndex = Utility.StringAsInt(sIndex);
                    return (App.astrPowerSave[iIndex]);
                }
                catch
                {
                }
            }

            return (App.astrPowerSave[2]); // MAXIMUM
        }

        /// <summary>
        /// Convert int Index to String Name
        /// </summary>
        /// <returns>string</returns>
        internal static string Index2StringTxPower(string sIndex)
        {
            if (sIndex != string.Empty)
            {
                try
                {
                    int iIndex = Utility.StringAsInt(sIndex);
                    return App.astrFusionTxPower[iIndex];
                }
                catch
                {
                }
            }

            // AUTO for Infrastructure (Default); FULL for Adhoc
            if (fwp.CBI_OPERMODE_INFRASTRUCTURE == fwp.cbOperMode.SelectedItem)
            {
                return App.astrFusionTxPower[0];
            }

            return App.astrFusionTxPower[2];
        }

        /// <summary>
        /// Has no empty-string guard or try block, so a null value throws. An unmatched name
        /// returns the code at position 106.
        /// </summary>
        internal static string String2ShortCountry(string sValue)
        {
            for (int i = 0; i < App.astrCountry.Length; i++)
            {
                if (string.Equals(sValue.Trim(), App.astrCountry[i].Trim()))
                {
                    return App.astrCountryCode[i];
                }
            }

            return App.astrCountryCode[106];
        }

        /// <summary>
        /// Convert string to Index
        /// </summary>
        /// <returns>int</returns>
        internal static int String2IndexPowerSave(string sValue)
        {
            for (int i = 0; i < App.astrPowerSave.Length; i++)
            {
                if (sValue == App.astrPowerSave[i])
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Convert string to Index
        /// </summary>
        /// <returns>int</returns>
        internal static int String2IndexTxPower(string sValue)
        {
            for (int i = 0; i < App.astrFusionTxPower.Length; i++)
            {
                if (sValue == App.astrFusionTxPower[i])
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Check if a IP address is valid
        /// </summary>
        /// <returns>bool</returns>
        internal bool IsAddressValid(string addrString)
        {
            IPAddress address;
            // IPAddress.TryParse also accepts IPv6 text and shortened IPv4 forms; for example,
            // "10.1" parses as 10.0.0.1. It does not check that a subnet mask has contiguous bits.
            return IPAddress.TryParse(addrString, out address);
        }
    }
}
