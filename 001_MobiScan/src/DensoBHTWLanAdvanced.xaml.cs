/*
 * A WPF dialog that edits advanced wireless settings held by a DensoBHTWLanPanel. It copies values
 * out of TextBlock and CheckBox resources on that panel into its own controls, lets the user
 * change them, and writes them back. The panel-taking constructor loads the values. The OK handler
 * checks the three numeric fields against fixed ranges, and only then calls
 * SaveToDensoBHTWLanPanel and closes. Cancel closes without writing, so the panel's resources keep
 * their earlier values. Load and save look up the same resource keys by string name, so the two
 * lists must stay in step.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Dratavo.MobiControlStage.Service;
using System.Globalization;
using MobiScan;
using MobiScan.Properties;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;

namespace MobiScan
{
    public partial class DensoBHTWLanAdvanced : Window
    {
        /// <summary>
        /// Set only by the panel-taking constructor; SaveToDensoBHTWLanPanel and the load steps
        /// read every resource through it.
        /// </summary>
        private DensoBHTWLanPanel _dwp;
        public DensoBHTWLanAdvanced()
        {
            InitializeComponent();
        }

        internal DensoBHTWLanAdvanced(UserControl _panel)
        {
            InitializeComponent();

            // In any display mode other than Config, the window gets an opaque light grey
            // background (240, 240, 240); in Config mode the background from the markup stays.
            if (!(App.APP_DISPLAY_MODE.Equals(MobiScanApp.Config)))
            {
                this.Background = new SolidColorBrush(Color.FromArgb(255, 240, 240, 240));
            }

            // Every lookup below reads this panel's resources, so the panel passed in is expected
            // to be a DensoBHTWLanPanel.
            _dwp = _panel as DensoBHTWLanPanel;

            TextBlock _tbPowerSave = _dwp.FindResource("tblockPowerSave") as TextBlock;
            // The stored text is a combo box index; saving writes SelectedIndex back as
            // invariant-culture digits, so "2" loads as index 2 and saves as "2" again.
            cbPowerSave.SelectedIndex = Utility.StringAsInt(_tbPowerSave.Text);
            TextBlock _tbRadioMode = _dwp.FindResource("tblockRadioMode") as TextBlock;
            cbRadioMode.SelectedIndex = Utility.StringAsInt(_tbRadioMode.Text);
            TextBlock _tbPreamble = _dwp.FindResource("tblockPreamble") as TextBlock;
            // A preamble of 0 checks Long and 1 checks Short; any other value leaves both radio
            // buttons unchecked.
            radioLong.IsChecked = (0 == Utility.StringAsInt(_tbPreamble.Text));
            radioShort.IsChecked = (1 == Utility.StringAsInt(_tbPreamble.Text));
            TextBlock _tbRoamingLevel = _dwp.FindResource("tblockRoamingLevel") as TextBlock;
            // Roaming values are copied as raw text here and are range-checked only when OK is
            // pressed.
            tbRoamingLevel.Text = _tbRoamingLevel.Text;
            TextBlock _tbRoamingLevel5GHZ = _dwp.FindResource("tblockRoamingLevel5GHZ") as TextBlock;
            tbRoamingLevel5GHZ.Text = _tbRoamingLevel5GHZ.Text;
            TextBlock _tbRoamingBeaconLost = _dwp.FindResource("tblockRoamingBeaconLost") as TextBlock;
            tbRoamingBeaconLost.Text = _tbRoamingBeaconLost.Text;
            TextBlock _tbWmmSupport = _dwp.FindResource("tblockWmmSupport") as TextBlock;
            radioDisable.IsChecked = (0 == Utility.StringAsInt(_tbWmmSupport.Text));
            radioEnable.IsChecked = (1 == Utility.StringAsInt(_tbWmmSupport.Text));

            // IsChecked is a nullable bool, so each channel box's checked, unchecked or
            // indeterminate state is copied exactly, here and on save.
            CheckBox _cbChW52 = _dwp.FindResource("chW52") as CheckBox;
            chW52_1.IsChecked = _cbChW52.IsChecked;
            CheckBox _cbChW53 = _dwp.FindResource("chW53") as CheckBox;
            chW53_1.IsChecked = _cbChW53.IsChecked;
            CheckBox _cbChW56 = _dwp.FindResource("chW56") as CheckBox;
            chW56_1.IsChecked = _cbChW56.IsChecked;
            CheckBox _cbChW58 = _dwp.FindResource("chW58") as CheckBox;
            chW58_1.IsChecked = _cbChW58.IsChecked;
        }

        internal void SaveToDensoBHTWLanPanel()
        {
            TextBlock _tbPowerSave = _dwp.FindResource("tblockPowerSave") as TextBlock;
            _tbPowerSave.Text = cbPowerSave.SelectedIndex.ToString(CultureInfo.InvariantCulture);

            TextBlock _tbRadioMode = _dwp.FindResource("tblockRadioMode") as TextBlock;
            _tbRadioMode.Text = cbRadioMode.SelectedIndex.ToString(CultureInfo.InvariantCulture);

            TextBlock _tbPreamble = _dwp.FindResource("tblockPreamble") as TextBlock;
            // Writes "1" only when Short is checked and "0" otherwise, so a preamble that loaded
            // with neither button checked saves as "0".
            _tbPreamble.Text = ((bool)radioShort.IsChecked) ? "1" : "0";
            TextBlock _tbRoamingLevel = _dwp.FindResource("tblockRoamingLevel") as TextBlock;
            _tbRoamingLevel.Text = tbRoamingLevel.Text;
            TextBlock _tbRoamingLevel5GHZ = _dwp.FindResource("tblockRoamingLevel5GHZ") as TextBlock;
            _tbRoamingLevel5GHZ.Text = tbRoamingLevel5GHZ.Text;
            TextBlock _tbRoamingBeaconLost = _dwp.FindResource("tblockRoamingBeaconLost") as TextBlock;
            _tbRoamingBeaconLost.Text = tbRoamingBeaconLost.Text;
            TextBlock _tbWmmSupport = _dwp.FindResource("tblockWmmSupport") as TextBlock;
            // WMM follows the same rule: "1" when Enable is checked, "0" otherwise.
            _tbWmmSupport.Text = ((bool)radioEnable.IsChecked) ? "1" : "0";

            CheckBox _cbChW52 = _dwp.FindResource("chW52") as CheckBox;
            _cbChW52.IsChecked = chW52_1.IsChecked;
            CheckBox _cbChW53 = _dwp.FindResource("chW53") as CheckBox;
            _cbChW53.IsChecked = chW53_1.IsChecked;
            CheckBox _cbChW56 = _dwp.FindResource("chW56") as CheckBox;
            _cbChW56.IsChecked = chW56_1.IsChecked;
            CheckBox _cbChW58 = _dwp.FindResource("chW58") as CheckBox;
            _cbChW58.IsChecked = chW58_1.IsChecked;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Roaming level must be non-empty and between 60 and 100 inclusive; for example
                // "59" or "101" shows the error and keeps the dialog open, while "60" passes.
                if (string.IsNullOrEmpty(tbRoamingLevel.Text) || (Utility.StringAsInt(tbRoamingLevel.Text) > 100) || (Utility.StringAsInt(tbRoamingLevel.Text) < 60))
                {
                    MessageBox.Show(Properties.Resources.Denso_BHT_RoamingLevel + " " + Properties.Resources.ErrorMessage_Denso_BHT_Range + " " +
                        Properties.Resources.Denso_BHT_RoamingLevel_Range,
                        Properties.Resources.ErrorMessage_InformationRequired,
                        MessageBoxButton.OK,
                        MessageBoxImage.Hand);
                    return;
                }

                // The 5 GHz level uses the same 60–100 range and shows the same roaming-level
                // message text as the first check.
                if (string.IsNullOrEmpty(tbRoamingLevel5GHZ.Text) || (Utility.StringAsInt(tbRoamingLevel5GHZ.Text) > 100) || (Utility.StringAsInt(tbRoamingLevel5GHZ.Text) < 60))
                {
                    MessageBox.Show(Properties.Resources.Denso_BHT_RoamingLevel + " " + Properties.Resources.ErrorMessage_Denso_BHT_Range + " " +
                        Properties.Resources.Denso_BHT_RoamingLevel_Range,
                        Properties.Resources.ErrorMessage_InformationRequired,
                        MessageBoxButton.OK,
                        MessageBoxImage.Hand);
                    return;
                }

                // Beacon-lost count must be between 1 and 10 inclusive.
                if (string.IsNullOrEmpty(tbRoamingBeaconLost.Text) || (Utility.StringAsInt(tbRoamingBeaconLost.Text) > 10) || (Utility.StringAsInt(tbRoamingBeaconLost.Text) < 1))
                {
                    MessageBox.Show(Properties.Resources.Denso_BHT_RoamingBeaconLost + " " + Properties.Resources.ErrorMessage_Denso_BHT_Range + " " +
                        Properties.Resources.Denso_BHT_RoamingBeaconLost_Range,
                        Properties.Resources.ErrorMessage_InformationRequired,
                        MessageBoxButton.OK,
                        MessageBoxImage.Hand);
                    return;
                }

                // Runs only after all three checks pass; each failed check returns first, so
                // nothing is written to the panel.
                SaveToDensoBHTWLanPanel();
                this.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Closes without calling SaveToDensoBHTWLanPanel, so the panel's resources stay as they
        /// were.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Filters key presses for numeric text boxes. Marking the event handled drops the key, so
        /// a letter such as Key.A never reaches the text. Top-row and numpad digits, Back, Delete
        /// and Tab pass through.
        /// </summary>
        private void OnTextboxKeyDown(object sender, KeyEventArgs e)
        {
            if (((e.Key < Key.D0) || (e.Key > Key.D9)) && ((e.Key < Key.NumPad0) || (e.Key > Key.NumPad9)))
            {
                if ((e.Key != Key.Back) && (e.Key != Key.Delete) && (e.Key != Key.Tab))
                {
                    e.Handled = true;
                }
            }
        }
    }
}
