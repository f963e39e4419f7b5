/*
 * Shows and edits the wireless options held by a FusionOptions setting in a WPF panel. LoadPanel
 * fills the check boxes, country list and WLAN-manager radio buttons from a setting object. Copy
 * mirrors another panel's controls into this one, and btnDone_Click stores the chosen WLAN manager
 * in m_bFusionWLAN. That field is the shared state: LoadPanel and btnDone_Click write it, and Copy
 * reads it from the source panel. The two band handlers enable each band's combo box only while
 * its band box is checked.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using Dratavo.MobiControlStage.Contracts.Data;

namespace MobiScan
{
    /// <summary>
    /// Interaction logic for FusionOptionPanel.xaml
    /// </summary>
    public partial class FusionOptionPanel : UserControl
    {
        /// <summary>
        /// True means the Fusion radio button is the chosen WLAN manager. It starts false, so
        /// copying from a panel that was never loaded or confirmed selects the Windows radio
        /// button.
        /// </summary>
        internal bool m_bFusionWLAN = false; 
        bool bLoadError = false;

        internal FusionOptionPanel()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because the named controls exist only once the XAML
            // has been loaded.
            InitializeMoreComponent();
        }

        private void InitializeMoreComponent()
        {
            // The 2.4 GHz band is checked until LoadPanel or Copy overwrites it.
            this.ch24GHzBand.IsChecked = true; // Default Value
        }

        internal bool Error
        {
            get { return this.bLoadError; }
        }

        /// <summary>
        /// Reading Value throws InvalidOperationException when IsChecked is null. In that case the
        /// method returns false and leaves m_bFusionWLAN unchanged; otherwise it returns true.
        /// </summary>
        internal bool btnDone_Click()
        {
            try
            {
                this.m_bFusionWLAN = this.radioFusionWLAN.IsChecked.Value;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        internal void Copy(FusionOptionPanel source)
        {
            // Only the index is copied, so both panels' country lists must hold their items in the
            // same order.
            this.cbCountryCode.SelectedIndex = source.cbCountryCode.SelectedIndex;

            this.chEnable802_11d.IsChecked = source.chEnable802_11d.IsChecked;
            this.ch24GHzBand.IsChecked = source.ch24GHzBand.IsChecked;
            this.ch5GHZBand.IsChecked = source.ch5GHZBand.IsChecked;
            this.chProfileRoaming.IsChecked = source.chProfileRoaming.IsChecked;
            this.chEnableIPv4.IsChecked = source.chEnableIPv4.IsChecked;
            this.chAutoTimeConfig.IsChecked = source.chAutoTimeConfig.IsChecked;
            this.chProvisioning.IsChecked = source.chProvisioning.IsChecked;
            this.chRefreshing.IsChecked = source.chRefreshing.IsChecked;
            this.chEnableIPv6.IsChecked = source.chEnableIPv6.IsChecked;

            this.chChannel_1.IsChecked = source.chChannel_1.IsChecked;
            this.chChannel_2.IsChecked = source.chChannel_2.IsChecked;
            this.chChannel_3.IsChecked = source.chChannel_3.IsChecked;
            this.chChannel_4.IsChecked = source.chChannel_4.IsChecked;
            this.chChannel_5.IsChecked = source.chChannel_5.IsChecked;
            this.chChannel_6.IsChecked = source.chChannel_6.IsChecked;
            this.chChannel_7.IsChecked = source.chChannel_7.IsChecked;
            this.chChannel_8.IsChecked = source.chChannel_8.IsChecked;
            this.chChannel_9.IsChecked = source.chChannel_9.IsChecked;
            this.chChannel_10.IsChecked = source.chChannel_10.IsChecked;
            this.chChannel_11.IsChecked = source.chChannel_11.IsChecked;
            this.chChannel_12.IsChecked = source.chChannel_12.IsChecked;
            this.chChannel_13.IsChecked = source.chChannel_13.IsChecked;
            this.chChannel_14.IsChecked = source.chChannel_14.IsChecked;

            this.chChannel_36.IsChecked = source.chChannel_36.IsChecked;
            this.chChannel_40.IsChecked = source.chChannel_40.IsChecked;
            this.chChannel_44.IsChecked = source.chChannel_44.IsChecked;
            this.chChannel_48.IsChecked = source.chChannel_48.IsChecked;
            this.chChannel_52.IsChecked = source.chChannel_52.IsChecked;
            this.chChannel_56.IsChecked = source.chChannel_56.IsChecked;
            this.chChannel_60.IsChecked = source.chChannel_60.IsChecked;
            this.chChannel_64.IsChecked = source.chChannel_64.IsChecked;
            this.chChannel_100.IsChecked = source.chChannel_100.IsChecked;
            this.chChannel_104.IsChecked = source.chChannel_104.IsChecked;
            this.chChannel_108.IsChecked = source.chChannel_108.IsChecked;
            this.chChannel_112.IsChecked = source.chChannel_112.IsChecked;
            this.chChannel_116.IsChecked = source.chChannel_116.IsChecked;
            this.chChannel_120.IsChecked = source.chChannel_120.IsChecked;
            this.chChannel_124.IsChecked = source.chChannel_124.IsChecked;
            this.chChannel_128.IsChecked = source.chChannel_128.IsChecked;
            this.chChannel_132.IsChecked = source.chChannel_132.IsChecked;
            this.chChannel_136.IsChecked = source.chChannel_136.IsChecked;
            this.chChannel_140.IsChecked = source.chChannel_140.IsChecked;
            this.chChannel_149.IsChecked = source.chChannel_149.IsChecked;
            this.chChannel_153.IsChecked = source.chChannel_153.IsChecked;
            this.chChannel_157.IsChecked = source.chChannel_157.IsChecked;
            this.chChannel_161.IsChecked = source.chChannel_161.IsChecked;
            this.chChannel_165.IsChecked = source.chChannel_165.IsChecked;

            // The selection follows the source's stored field, not its radio buttons, so a radio
            // change on the source that btnDone_Click has not recorded is not carried over.
            if (source.m_bFusionWLAN)
            {
                this.radioFusionWLAN.IsChecked = true; 
            }
            else
            {
                this.radioWindowsWLAN.IsChecked = true; 

            }
        }

        private void ch24GHzBand_Checked(object sender, RoutedEventArgs e)
        {
            // Negating the nullable IsChecked and casting to bool throws if the box is in its null
            // state. Otherwise an unchecked box disables the 2.4 GHz combo box and a checked one
            // enables it.
            if ((bool)(!((CheckBox)sender).IsChecked))
                this.cb2_4GHZ.IsEnabled = false;
            else
                this.cb2_4GHZ.IsEnabled = true;
        }

        private void ch5GHzBand_Checked(object sender, RoutedEventArgs e)
        {
            // Same rule as the 2.4 GHz handler, applied to the 5 GHz combo box.
            if ((bool)(!((CheckBox)sender).IsChecked))
                this.cb5GHZ.IsEnabled = false;
            else
                this.cb5GHZ.IsEnabled = true;
        }

        internal void LoadPanel(MobiScanSetting mobiScanSetting)
        {
            // The as cast yields null for any setting that is not FusionOptions, and the next line
            // would then throw NullReferenceException, so callers must pass FusionOptions.
            FusionOptions fusionOptions = mobiScanSetting as FusionOptions;

            // The stored country code goes through FusionWirelessAdvanced.Short2IntCountry to get
            // the list index that is selected.
            this.cbCountryCode.SelectedIndex = FusionWirelessAdvanced.Short2IntCountry(fusionOptions.CountryCode);
            // Only the value 1 checks a box; 0 or any other value, such as 2, leaves it unchecked.
            this.chEnable802_11d.IsChecked = (1 == fusionOptions.Enable80211D);
            this.ch24GHzBand.IsChecked = (1 == fusionOptions.Enable24GhzBand);
            this.ch5GHZBand.IsChecked = (1 == fusionOptions.Enable5GhzBand);
            this.chProfileRoaming.IsChecked = (1 == fusionOptions.EnableProfileRoaming);
            this.chEnableIPv4.IsChecked = (1 == fusionOptions.EnableIpV4);
            this.chAutoTimeConfig.IsChecked = (1 == fusionOptions.EnableAutoTimeConfig);
            this.chProvisioning.IsChecked = (1 == fusionOptions.EnableProvisioning); 
            this.chRefreshing.IsChecked = (1 == fusionOptions.EnableRefreshing); 
            this.chEnableIPv6.IsChecked = (1 == fusionOptions.EnableIpV6);

            // Select WLAN
            this.m_bFusionWLAN = (0 == fusionOptions.WlanManagementSelected) ? true : false;
            // A WlanManagementSelected of 0 selects Fusion and 1 selects Windows. Any other value,
            // such as 2, clears both radio buttons and leaves m_bFusionWLAN false.
            this.radioFusionWLAN.IsChecked = (0 == fusionOptions.WlanManagementSelected) ? true : false;
            this.radioWindowsWLAN.IsChecked = (1 == fusionOptions.WlanManagementSelected) ? true : false;
        }
    }
}
