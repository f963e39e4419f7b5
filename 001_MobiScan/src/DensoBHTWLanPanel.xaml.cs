/*
 * Edits one Wi-Fi profile in a WPF user control: the SSID, authentication mode, encryption, EAP
 * method, keys or credentials, and a set of advanced radio values. Most input controls are
 * resources. InitializeMoreComponent places each of them once into a small resource grid, and the
 * selection handlers for authentication, encryption and EAP then clear stack8021x and add back
 * only the grids the current combination needs. LoadPanel fills the controls from a profile
 * object, Copy duplicates another panel's state, and btnDone_Click checks required fields and
 * lists every missing one in a single message. Some values live only as text in resource
 * TextBlocks: the selected WEP key, the provisioning choice and the advanced settings.
 * InitializeMoreComponent must run before any other member, because every later lookup expects the
 * grids to be already populated.
 */
namespace MobiScan {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media;
    using System.Collections.Generic;
    using System.Windows.Input;
    using System.Windows.Resources;
    using Microsoft.Win32;

    public partial class DensoBHTWLanPanel : System.Windows.Controls.UserControl {
        /// <summary>
        /// Text placed into the tblockEncryptDescription TextBlock each time the four WEP key rows
        /// are added to stack8021x, both from the encryption handler and from the EAP handler.
        /// </summary>
        string STR_ENCRYPTION_WEB_KEY_DESCRIPTION = MobiScan.Properties.Resources.Summit_WEP_Description;
        Button m_btnDone;
        private bool bLoadError;

        /// <summary>
        /// InitializeComponent builds the XAML tree and its named controls (cbAuthMode,
        /// cbEncryption, stack8021x and so on). InitializeMoreComponent must come after it, because
        /// it sets indexes on those named controls and assembles the resource grids that every
        /// other method looks up.
        /// </summary>
        internal DensoBHTWLanPanel() {
            InitializeComponent();

            InitializeMoreComponent();
        }

        /// <summary>
        /// Chaining to the parameterless constructor runs the full control setup first; only after
        /// that is the passed button stored.
        /// </summary>
        internal DensoBHTWLanPanel(Button btnDone)
            : this() {
            m_btnDone = btnDone;
        }

        internal bool Error {
            get {
                return bLoadError;
            }
        }

        /// <summary>
        /// Sets the starting selections and builds each resource grid from its resource children.
        /// WPF lets an element have only one parent, so each control is added to exactly one grid
        /// here. Later handlers move whole grids in and out of stack8021x instead of moving the
        /// controls. The exceptions are the show-password swaps, which exchange the entry field of
        /// a grid. The plain-text boxes tbWepKey1-4, tbPSK and tbPassword are fetched but not
        /// added; they stay detached until chShowPassword_Checked swaps them in.
        /// </summary>
        private void InitializeMoreComponent() {
            // Each of the three combo boxes starts on its first item. LoadPanel and Copy overwrite
            // these indexes when a profile or another panel is loaded.
            cbAuthMode.SelectedIndex = 0;
            cbEncryption.SelectedIndex = 0;
            cbConnectsTo.SelectedIndex = 0;

            //re-parenting panel
            TextBlock tblockEAP = FindResource("tblockEAP") as TextBlock;
            // cbEAP is a resource, not a named field, so every method fetches it with
            // FindResource. The code relies on each lookup returning the same instance, so a
            // selection or item change made in one method is seen by all the others.
            ComboBox cbEAP = FindResource("cbEAP") as ComboBox;
            // Starts on the first EAP entry. The encryption and auth-mode handlers later replace
            // or restore the item at index 0 depending on the mode.
            cbEAP.SelectedIndex = 0;
            Grid gridEAP = FindResource("gridEAP") as Grid;

            // The EAP grid holds its caption and the EAP selector. Adding gridEAP first in the WEP
            // and WPA branches puts it at index 0 of stack8021x, which is the child
            // OnEAPSelectionChanged keeps.
            gridEAP.Children.Add(tblockEAP);
            gridEAP.Children.Add(cbEAP);

            //re-parenting panel
            TextBlock tblockRadioWepKeySelected = FindResource("tblockRadioWepKeySelected") as TextBlock;
            RadioButton radioWepKey1 = FindResource("radioWepKey1") as RadioButton;
            RadioButton radioWepKey2 = FindResource("radioWepKey2") as RadioButton;
            RadioButton radioWepKey3 = FindResource("radioWepKey3") as RadioButton;
            RadioButton radioWepKey4 = FindResource("radioWepKey4") as RadioButton;
            TextBox tblockWepKey1 = FindResource("tbWepKey1") as TextBox;
            PasswordBox pbWepKey1 = FindResource("pbWepKey1") as PasswordBox;
            TextBox tblockWepKey2 = FindResource("tbWepKey2") as TextBox;
            PasswordBox pbWepKey2 = FindResource("pbWepKey2") as PasswordBox;
            TextBox tblockWepKey3 = FindResource("tbWepKey3") as TextBox;
            PasswordBox pbWepKey3 = FindResource("pbWepKey3") as PasswordBox;
            TextBox tblockWepKey4 = FindResource("tbWepKey4") as TextBox;
            PasswordBox pbWepKey4 = FindResource("pbWepKey4") as PasswordBox;
            CheckBox chWepKey = FindResource("chWepKey") as CheckBox;
            Grid gridCertWepKey1 = FindResource("gridCertWepKey1") as Grid;
            Grid gridCertWepKey2 = FindResource("gridCertWepKey2") as Grid;
            Grid gridCertWepKey3 = FindResource("gridCertWepKey3") as Grid;
            Grid gridCertWepKey4 = FindResource("gridCertWepKey4") as Grid;

            // The order of the Add calls fixes the child indexes: the radio button is at 0 and the
            // password box at 1 (and chWepKey at 2 in the first row). chShowPassword_Checked
            // replaces index 1 with the matching text box and back, so the entry field must stay
            // second.
            gridCertWepKey1.Children.Add(radioWepKey1);
            gridCertWepKey1.Children.Add(pbWepKey1);
            gridCertWepKey1.Children.Add(chWepKey);
            gridCertWepKey2.Children.Add(radioWepKey2);
            gridCertWepKey2.Children.Add(pbWepKey2);
            gridCertWepKey3.Children.Add(radioWepKey3);
            gridCertWepKey3.Children.Add(pbWepKey3);
            gridCertWepKey4.Children.Add(radioWepKey4);
            gridCertWepKey4.Children.Add(pbWepKey4);

            // Key 1 is the default selection. The four radios sit in different grids, so the code
            // sets all four states explicitly instead of relying on WPF grouping.
            radioWepKey1.IsChecked = true;
            radioWepKey2.IsChecked = false;
            radioWepKey3.IsChecked = false;
            radioWepKey4.IsChecked = false;

            //re-parenting panel
            TextBlock tblockPSK = FindResource("tblockPSK") as TextBlock;
            TextBox tbPSK = FindResource("tbPSK") as TextBox;
            PasswordBox pbPSK = FindResource("pbPSK") as PasswordBox;
            CheckBox chPSK = FindResource("chPSK") as CheckBox;
            Grid gridPSK = FindResource("gridPSK") as Grid;

            // As with the WEP rows, pbPSK must be the child at index 1. The PSK branch of
            // chShowPassword_Checked swaps index 1 between pbPSK and tbPSK.
            gridPSK.Children.Add(tblockPSK);
            gridPSK.Children.Add(pbPSK);
            gridPSK.Children.Add(chPSK);

            //show checkbox
            CheckBox chShowPassword = FindResource("chShowPassword") as CheckBox;
            Grid gridShowPassword = FindResource("gridShowPassword") as Grid;

            gridShowPassword.Children.Add(chShowPassword);

            //re-parenting panel
            TextBlock tblockUser = FindResource("tblockUser") as TextBlock;
            TextBox tbUser = FindResource("tbUser") as TextBox;
            CheckBox chUser = FindResource("chUser") as CheckBox;
            Grid gridUser = FindResource("gridUser") as Grid;

            // The user row has no hidden variant, so its text box is added directly. chUser marks
            // the field as allowed to be empty during validation.
            gridUser.Children.Add(tblockUser);
            gridUser.Children.Add(tbUser);
            gridUser.Children.Add(chUser);

            TextBlock tblockPassword = FindResource("tblockPassword") as TextBlock;
            TextBox tbPassword = FindResource("tbPassword") as TextBox;
            PasswordBox pbPassword = FindResource("pbPassword") as PasswordBox;
            CheckBox chPassword = FindResource("chPassword") as CheckBox;
            Grid gridPassword = FindResource("gridPassword") as Grid;

            // gridPassword starts with pbPassword only. The EAP branch of chShowPassword_Checked
            // adds and removes by element, not by index, so tbPassword is appended after
            // chPassword when shown.
            gridPassword.Children.Add(tblockPassword);
            gridPassword.Children.Add(pbPassword);
            gridPassword.Children.Add(chPassword);

            //re-parenting panel
            TextBlock tblockAnonyID = FindResource("tblockAnonyID") as TextBlock;
            TextBox tbAnonyID = FindResource("tbAnonyID") as TextBox;
            CheckBox chAnonyID = FindResource("chAnonyID") as CheckBox;
            Grid gridAnonyID = FindResource("gridAnonyID") as Grid;

            gridAnonyID.Children.Add(tblockAnonyID);
            gridAnonyID.Children.Add(tbAnonyID);
            gridAnonyID.Children.Add(chAnonyID);

            //re-parenting panel
            TextBlock tblockClientCert = FindResource("tblockClientCert") as TextBlock;
            TextBox tbClientCert = FindResource("tbClientCert") as TextBox;
            CheckBox chClientCert = FindResource("chClientCert") as CheckBox;
            Grid gridClientCert = FindResource("gridClientCert") as Grid;

            gridClientCert.Children.Add(tblockClientCert);
            gridClientCert.Children.Add(tbClientCert);
            gridClientCert.Children.Add(chClientCert);

            // The server-validation checkbox is only shown for PEAP and TLS, by
            // OnEAPSelectionChanged.
            CheckBox chServerValidate = FindResource("chServerValidate") as CheckBox;
            Grid gridServerValidate = FindResource("gridServerValidate") as Grid;

            gridServerValidate.Children.Add(chServerValidate);

            //re-parenting panel
            RadioButton radioManualProvision = FindResource("radioManualProvision") as RadioButton;
            RadioButton radioAutoProvision = FindResource("radioAutoProvision") as RadioButton;
            Grid gridAutoProvisioning = FindResource("gridAutoProvisioning") as Grid;
            Grid gridManualProvisioning = FindResource("gridManualProvisioning") as Grid;

            // Each provisioning radio gets its own grid so that the EAP-FAST layout can stack them
            // as separate rows. Manual provisioning is the default choice.
            gridAutoProvisioning.Children.Add(radioAutoProvision);
            gridManualProvisioning.Children.Add(radioManualProvision);

            radioManualProvision.IsChecked = true;

            //re-parenting panel
            CheckBox chW52 = FindResource("chW52") as CheckBox;
            CheckBox chW53 = FindResource("chW53") as CheckBox;
            CheckBox chW56 = FindResource("chW56") as CheckBox;
            CheckBox chW58 = FindResource("chW58") as CheckBox;
            chW52.IsChecked = true;
            chW53.IsChecked = false;
            chW56.IsChecked = false;
            chW58.IsChecked = false;

            // A height of 0 hides the EAP group until an encryption that needs it is chosen. The
            // encryption handler restores automatic sizing by setting the height to double.NaN.
            EAPGroup.Height = 0;
            //re-parent end
        }
        /// <summary>
        /// Marks an empty text box or password box with a light red background and a red border,
        /// and restores a transparent look once it has content. Any sender that is not a
        /// PasswordBox is cast to TextBox, so the handler can only be attached to those two control
        /// types.
        /// </summary>
        private void TextInput_Changed(object sender, RoutedEventArgs e) {
            if (sender is PasswordBox) {
                if (((PasswordBox)sender).Password.Length != 0) {
                    ((PasswordBox)sender).Background = Brushes.Transparent;
                    ((PasswordBox)sender).BorderBrush = Brushes.AliceBlue;
                }
                else {
                    ((PasswordBox)sender).Background = Brushes.MistyRose;
                    ((PasswordBox)sender).BorderBrush = Brushes.IndianRed;
                }
            }
            else {
                if (((TextBox)sender).Text.Length != 0) {
                    ((TextBox)sender).Background = Brushes.Transparent;
                    ((TextBox)sender).BorderBrush = Brushes.AliceBlue;
                }
                else {
                    ((TextBox)sender).Background = Brushes.MistyRose;
                    ((TextBox)sender).BorderBrush = Brushes.IndianRed;
                }
            }
        }
        /// <summary>
        /// Fills the panel from a stored setting. The setting must be the Wi-Fi profile type and
        /// carry the matching user-define object. Otherwise the as-casts give null, and the first
        /// member access throws a NullReferenceException.
        /// </summary>
        internal void LoadPanel(Dratavo.MobiControlStage.Contracts.Data.MobiScanSetting mobiScanSetting) {
            Dratavo.MobiControlStage.Contracts.Data.DensoBhtWiFiProfile WClass = mobiScanSetting as Dratavo.MobiControlStage.Contracts.Data.DensoBhtWiFiProfile;
            Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.DensoBhtWiFiUserDefines WUserDefines = mobiScanSetting.SettingUserDefines as Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.DensoBhtWiFiUserDefines;
            // When the utility classes the setting name as a radio action, nothing is loaded and
            // every control keeps its current value.
            if (Dratavo.MobiControlStage.Service.Utility.IsRadioAction(WClass.SettingName))
                return;

            //load the basic parameters
            tbSSID.Text = WClass.Ssid;
            // Each user-define flag goes into the checkbox beside its field. btnDone_Click accepts
            // an empty field when that checkbox is checked.
            chSSID.IsChecked = WUserDefines.SsidUserDefine;

            //load the authentication and encryption method here
            cbAuthMode.SelectedIndex = (int)WClass.Authentication;
            cbEncryption.SelectedIndex = (int)WClass.Encryption;

            // This first switch loads only what depends on the authentication mode: WEP keys for
            // Open+WEP, the EAP choice for WPA and WPA2, and the PSK. Credentials tied to the EAP
            // method are loaded by the switch that follows.
            switch (WClass.Authentication) {
                case Dratavo.MobiControlStage.Contracts.Data.Denso.DensoBhtAuthentication.OPEN:
                    { //Open
                        switch (WClass.Encryption) {
                            case Dratavo.MobiControlStage.Contracts.Data.Denso.DensoBhtEncryption.NONE:
                                { //Open+None

                                }
                                break;
                            case Dratavo.MobiControlStage.Contracts.Data.Denso.DensoBhtEncryption.WEP:
                                {   //Open+WEP
                                    (FindResource("cbEAP") as ComboBox).SelectedIndex = (int)WClass.EapType;
                                    // Keys are loaded only for plain WEP, where the EAP type is
                                    // the one shown as "Disabled". WEP combined with an EAP method
                                    // gets its credentials from the EAP switch instead.
                                    if (WClass.EapType == Dratavo.MobiControlStage.Contracts.Data.Denso.DensoBhtEapType.EAP_NONE) //wep
                                    {
                                        (FindResource("tblockRadioWepKeySelected") as TextBlock).Text = WClass.WepKey.KeyIndex.ToString(System.Globalization.CultureInfo.InvariantCulture);
                                        (FindResource("radioWepKey" + WClass.WepKey.KeyIndex.ToString(System.Globalization.CultureInfo.InvariantCulture)) as RadioButton).IsChecked = true;
                                        (FindResource("tbWepKey1") as TextBox).Text = (string.IsNullOrEmpty(WClass.WepKey.Key1)) ? "" : WClass.WepKey.Key1;
                                        (FindResource("tbWepKey2") as TextBox).Text = (string.IsNullOrEmpty(WClass.WepKey.Key2)) ? "" : WClass.WepKey.Key2;
                                        (FindResource("tbWepKey3") as TextBox).Text = (string.IsNullOrEmpty(WClass.WepKey.Key3)) ? "" : WClass.WepKey.Key3;
                                        (FindResource("tbWepKey4") as TextBox).Text = (string.IsNullOrEmpty(WClass.WepKey.Key4)) ? "" : WClass.WepKey.Key4;
                                        (FindResource("pbWepKey1") as PasswordBox).Password = (string.IsNullOrEmpty(WClass.WepKey.Key1)) ? "" : WClass.WepKey.Key1;
                                        (FindResource("pbWepKey2") as PasswordBox).Password = (string.IsNullOrEmpty(WClass.WepKey.Key2)) ? "" : WClass.WepKey.Key2;
                                        (FindResource("pbWepKey3") as PasswordBox).Password = (string.IsNullOrEmpty(WClass.WepKey.Key3)) ? "" : WClass.WepKey.Key3;
                                        (FindResource("pbWepKey4") as PasswordBox).Password = (string.IsNullOrEmpty(WClass.WepKey.Key4)) ? "" : WClass.WepKey.Key4;
                                        (FindResource("chWepKey") as CheckBox).IsChecked = WUserDefines.WepKeysUserDefine;
                                    }
                                }
                                break;
                        }
                    }
                    break;
                // For WPA and WPA2 only the EAP selection is set here. The user, password and
                // certificate fields follow from the EapType switch below.
                case Dratavo.MobiControlStage.Contracts.Data.Denso.DensoBhtAuthentication.WPA:
                case Dratavo.MobiControlStage.Contracts.Data.Denso.DensoBhtAuthentication.WPA2:
                    { //WPA or WPA2
                        (FindResource("cbEAP") as ComboBox).SelectedIndex = (int)WClass.EapType;
                    }
                    break;
                case Dratavo.MobiControlStage.Contracts.Data.Denso.DensoBhtAuthentication.WPA_PSK:
                case Dratavo.MobiControlStage.Contracts.Data.Denso.DensoBhtAuthentication.WPA2_PSK:
                    { //WPA-PSK or WPA2-PSK
                        (FindResource("tbPSK") as TextBox).Text = WClass.Psk;
                        (FindResource("pbPSK") as PasswordBox).Password = WClass.Psk;
                        (FindResource("chPSK") as CheckBox).IsChecked = WUserDefines.PskUserDefine;
                    }
                    break;
            }

            // Runs for every authentication mode and is keyed on EapType alone. It fills only the
            // rows that OnEAPSelectionChanged shows for that method, and leaves the other
            // credential controls untouched.
            switch (WClass.EapType) {
                case Dratavo.MobiControlStage.Contracts.Data.Denso.DensoBhtEapType.EAP_PEAP:
                    { //peap
                        (FindResource("tbUser") as TextBox).Text = WClass.UserId;
                        (FindResource("chUser") as CheckBox).IsChecked = WUserDefines.UserIdUserDefine;
                        (FindResource("tbPassword") as TextBox).Text = WClass.Password;
                        (FindResource("pbPassword") as PasswordBox).Password = WClass.Password;
                        (FindResource("chPassword") as CheckBox).IsChecked = WUserDefines.PasswordUserDefine;

                        (FindResource("chServerValidate") as CheckBox).IsChecked = WClass.ValidateServer;
                    }
                    break;
                case Dratavo.MobiControlStage.Contracts.Data.Denso.DensoBhtEapType.EAP_TLS:
                    { //tls
                        (FindResource("tbUser") as TextBox).Text = WClass.UserId;
                        (FindResource("chUser") as CheckBox).IsChecked = WUserDefines.UserIdUserDefine;
                        (FindResource("tbClientCert") as TextBox).Text = WClass.ClientCertificateId;
                        (FindResource("chClientCert") as CheckBox).IsChecked = WUserDefines.ClientCertificateIdUserDefine;

                        (FindResource("chServerValidate") as CheckBox).IsChecked = WClass.ValidateServer;
                    }
                    break;
                case Dratavo.MobiControlStage.Contracts.Data.Denso.DensoBhtEapType.EAP_LEAP:
                    { //leap
                        (FindResource("tbUser") as TextBox).Text = WClass.UserId;
                        (FindResource("chUser") as CheckBox).IsChecked = WUserDefines.UserIdUserDefine;
                        (FindResource("tbPassword") as TextBox).Text = WClass.Password;
                        (FindResource("pbPassword") as PasswordBox).Password = WClass.Password;
                        (FindResource("chPassword") as CheckBox).IsChecked = WUserDefines.PasswordUserDefine;
                    }
                    break;
                case Dratavo.MobiControlStage.Contracts.Data.Denso.DensoBhtEapType.EAP_FAST:
                    { //eap-fast
                        (FindResource("tbUser") as TextBox).Text = WClass.UserId;
                        (FindResource("chUser") as CheckBox).IsChecked = WUserDefines.UserIdUserDefine;
                        (FindResource("tbPassword") as TextBox).Text = WClass.Password;
                        (FindResource("pbPassword") as PasswordBox).Password = WClass.Password;
                        (FindResource("chPassword") as CheckBox).IsChecked = WUserDefines.PasswordUserDefine;
                        (FindResource("tbAnonyID") as TextBox).Text = WClass.AnonymousId;
                        (FindResource("chAnonyID") as CheckBox).IsChecked = WUserDefines.AnonymousIdUserDefine;

                        (FindResource("radioManualProvision") as RadioButton).IsChecked =
                            (WClass.PacProvision == Dratavo.MobiControlStage.Contracts.Data.Denso.DensoBhtPacProvisionType.MANUAL_PROVISIONING_ENABLED) ? true : false;
                        (FindResource("radioAutoProvision") as RadioButton).IsChecked =
                            (WClass.PacProvision == Dratavo.MobiControlStage.Contracts.Data.Denso.DensoBhtPacProvisionType.AUTO_PROVISIONING) ? true : false;
                        (FindResource("tblockRadioProvision") as TextBlock).Text =
                            (WClass.PacProvision == Dratavo.MobiControlStage.Contracts.Data.Denso.DensoBhtPacProvisionType.AUTO_PROVISIONING) ? "1" : "0";
                    }
                    break;
                // Neither of these EAP types has extra credential fields to load.
                case Dratavo.MobiControlStage.Contracts.Data.Denso.DensoBhtEapType.EAP_NONE:
                    break;
                case Dratavo.MobiControlStage.Contracts.Data.Denso.DensoBhtEapType.EAP_PSK:
                    break;
            }

            //advanced
            (FindResource("tblockPreamble") as TextBlock).Text = (WClass.Preamble == Dratavo.MobiControlStage.Contracts.Data.Denso.DensoBhtPreambleType.PREAMBLE_SHORT) ? "1" : "0";
            (FindResource("tblockPowerSave") as TextBlock).Text = ((int)WClass.PowerMode).ToString(System.Globalization.CultureInfo.InvariantCulture);
            (FindResource("tblockRoamingLevel") as TextBlock).Text = WClass.RoamingLevel.ToString(System.Globalization.CultureInfo.InvariantCulture);
            (FindResource("tblockRoamingLevel5GHZ") as TextBlock).Text = WClass.RoamingLevel5Ghz.ToString(System.Globalization.CultureInfo.InvariantCulture);
            (FindResource("tblockRoamingBeaconLost") as TextBlock).Text = WClass.RoamingBeaconLost.ToString(System.Globalization.CultureInfo.InvariantCulture);
            (FindResource("tblockRadioMode") as TextBlock).Text = ((int)WClass.RadioMode).ToString(System.Globalization.CultureInfo.InvariantCulture);
            (FindResource("tblockWmmSupport") as TextBlock).Text = (WClass.WmmSupport) ? "1" : "0";
            (FindResource("chW52") as CheckBox).IsChecked = WClass.AvailableBandW52;
            (FindResource("chW53") as CheckBox).IsChecked = WClass.AvailableBandW53;
            (FindResource("chW56") as CheckBox).IsChecked = WClass.AvailableBandW56;
            (FindResource("chW58") as CheckBox).IsChecked = WClass.AvailableBandW58;

            // Only a value of exactly 1 checks these two boxes. Both 0 and any other number, such
            // as 2, leave them unchecked.
            cbConnectsTo.SelectedIndex = (int)WClass.ConnectsTo;
            chWait.IsChecked = (1 == WClass.WaitForConnection) ? true : false;
            chEnableRadio.IsChecked = (1 == WClass.EnableRadio) ? true : false;
        }
        /// <summary>
        /// Checks the required fields for the current authentication, encryption and EAP selection.
        /// It returns true only when none is missing. Each missing field adds a newline and its
        /// display name to result, and all of them are shown together in one message box. Any
        /// exception during the checks ends in false without a message.
        /// </summary>
        internal bool btnDone_Click() {
            try {
                // Records the provisioning radio as "1" (auto) or "0" (manual) in the mirror
                // TextBlock that Copy reads. IsChecked.Value throws when the radio's state is
                // null, and the fallback then stores "0".
                try {
                    (FindResource("tblockRadioProvision") as TextBlock).Text = ((FindResource("radioAutoProvision") as RadioButton).IsChecked.Value) ? "1" : "0"; //provision select
                }
                catch (Exception) {
                    (FindResource("tblockRadioProvision") as TextBlock).Text = "0";
                }

                string result = "";

                // The SSID may be empty only when its user-define box is checked. Because the test
                // is `== false`, a null checkbox state also skips the error.
                if (tbSSID.Text == "" && (chSSID.IsChecked == false))
                    result += "\n" + MobiScan.Properties.Resources.Summit_SSID;

                ComboBoxItem cbiAuthMode = cbAuthMode.SelectedItem as ComboBoxItem;
                ComboBoxItem cbiEncy = cbEncryption.SelectedItem as ComboBoxItem;
                ComboBoxItem cbiEAP;
                // When show-password is on, the visible text boxes hold the latest edits. The
                // checks below therefore copy each text box into its password box first, and then
                // test only the password box.
                CheckBox chShowPassword = (FindResource("chShowPassword") as CheckBox);

                if (cbiAuthMode != null && cbiEncy != null) {
                    // The item names come from the XAML. Only the Open and PSK modes need checks
                    // here; WPA and WPA2 credentials are checked by the EAP switch below.
                    switch (cbiAuthMode.Name) {
                        case "CBI_AUTHMODE_OPEN": {
                                // WEP keys are required only for WEP with the EAP set to
                                // "Disabled". If cbEAP has no selection, reading Name throws, and
                                // the outer catch returns false.
                                if (cbiEncy.Name == "CBI_ENCRYPTION_WEP" && "CBI_EAP_NONE" == ((FindResource("cbEAP") as ComboBox).SelectedItem as ComboBoxItem).Name) { //wep key
                                    RadioButton radioWepKey1 = FindResource("radioWepKey1") as RadioButton;
                                    RadioButton radioWepKey2 = FindResource("radioWepKey2") as RadioButton;
                                    RadioButton radioWepKey3 = FindResource("radioWepKey3") as RadioButton;
                                    RadioButton radioWepKey4 = FindResource("radioWepKey4") as RadioButton;
                                    TextBox tblockWepKey1 = FindResource("tbWepKey1") as TextBox;
                                    PasswordBox pbWepKey1 = FindResource("pbWepKey1") as PasswordBox;
                                    TextBox tblockWepKey2 = FindResource("tbWepKey2") as TextBox;
                                    PasswordBox pbWepKey2 = FindResource("pbWepKey2") as PasswordBox;
                                    TextBox tblockWepKey3 = FindResource("tbWepKey3") as TextBox;
                                    PasswordBox pbWepKey3 = FindResource("pbWepKey3") as PasswordBox;
                                    TextBox tblockWepKey4 = FindResource("tbWepKey4") as TextBox;
                                    PasswordBox pbWepKey4 = FindResource("pbWepKey4") as PasswordBox;
                                    TextBlock tblockRadioWepKeySelected = FindResource("tblockRadioWepKeySelected") as TextBlock;

                                    if ((bool)chShowPassword.IsChecked) { // wep
                                        pbWepKey1.Password = tblockWepKey1.Text;
                                        pbWepKey2.Password = tblockWepKey2.Text;
                                        pbWepKey3.Password = tblockWepKey3.Text;
                                        pbWepKey4.Password = tblockWepKey4.Text;
                                    }

                                    // Only the selected key has to be filled. The branch also
                                    // stores its number in the mirror TextBlock. For example, with
                                    // radio 3 checked the text becomes "3" and pbWepKey3's value
                                    // is tested. If no radio is checked, targetString stays empty
                                    // and the key is reported as missing.
                                    string targetString = "";
                                    if (radioWepKey1.IsChecked.Value) {
                                        tblockRadioWepKeySelected.Text = "1";
                                        targetString = pbWepKey1.Password;
                                    }
                                    else if (radioWepKey2.IsChecked.Value) {
                                        tblockRadioWepKeySelected.Text = "2";
                                        targetString = pbWepKey2.Password;
                                    }
                                    else if (radioWepKey3.IsChecked.Value) {
                                        tblockRadioWepKeySelected.Text = "3";
                                        targetString = pbWepKey3.Password;
                                    }
                                    else if (radioWepKey4.IsChecked.Value) {
                                        tblockRadioWepKeySelected.Text = "4";
                                        targetString = pbWepKey4.Password;
                                    }
                                    // A checked chWepKey waives the key requirement, in the same
                                    // way each field's user-define checkbox waives it elsewhere.
                                    if (targetString == "" && !((bool)(FindResource("chWepKey") as CheckBox).IsChecked))
                                        result += "\n" + MobiScan.Properties.Resources.Devicescape_WEPKey;
                                }
                            }
                            break;
                        case "CBI_AUTHMODE_WPA_PSK":
                        case "CBI_AUTHMODE_WPA2_PSK": {    //wpa-psk & wpa2-psk Key
                                if ((bool)chShowPassword.IsChecked) {
                                    (FindResource("pbPSK") as PasswordBox).Password = (FindResource("tbPSK") as TextBox).Text;
                                }

                                // The PSK is required unless its user-define box is checked. The
                                // masked box is tested after the optional copy above.
                                if ((FindResource("pbPSK") as PasswordBox).Password == "" && !((bool)(FindResource("chPSK") as CheckBox).IsChecked))
                                    result += "\n" + MobiScan.Properties.Resources.Summit_PSK;
                            }
                            break;
                    }
                }

                // The EAP checks run whenever both combo boxes have a selection, independent of
                // the auth-mode switch above. Their messages are appended after any key or PSK
                // messages.
                ComboBox cbEAP = FindResource("cbEAP") as ComboBox;

                if (cbEAP != null && cbiAuthMode != null && cbiEncy != null) {
                    cbiEAP = (FindResource("cbEAP") as ComboBox).SelectedItem as ComboBoxItem;
                    if (cbiEAP != null) {
                        switch (cbiEAP.Name) {
                            case "CBI_EAP_NONE":
                                break;
                            case "CBI_EAP_PEAP":
                                {
                                    if ((bool)chShowPassword.IsChecked) {
                                        (FindResource("pbPassword") as PasswordBox).Password = (FindResource("tbPassword") as TextBox).Text;
                                    }

                                    // PEAP needs a user ID and a password, and each of them can be
                                    // waived by its own checkbox.
                                    if ((FindResource("tbUser") as TextBox).Text == "" && !((bool)(FindResource("chUser") as CheckBox).IsChecked)) { //peap
                                        result += "\n" + MobiScan.Properties.Resources.Denso_BHT_UserId2;
                                    }
                                    if ((FindResource("pbPassword") as PasswordBox).Password == "" && !((bool)(FindResource("chPassword") as CheckBox).IsChecked)) { //peap
                                        result += "\n" + MobiScan.Properties.Resources.Main_Password2;
                                    }
                                }
                                break;
                            case "CBI_EAP_TLS":
                                {
                                    // TLS requires only the user ID here; the client certificate
                                    // field is not checked. A null chUser state counts as not
                                    // waived.
                                    if ((FindResource("tbUser") as TextBox).Text == "" && ((FindResource("chUser") as CheckBox).IsChecked == false)) {
                                        result += "\n" + MobiScan.Properties.Resources.Denso_BHT_UserId2;
                                    }
                                }
                                break;
                            case "CBI_EAP_LEAP":
                                {
                                    if ((bool)chShowPassword.IsChecked) {
                                        (FindResource("pbPassword") as PasswordBox).Password = (FindResource("tbPassword") as TextBox).Text;
                                    }

                                    if ((FindResource("tbUser") as TextBox).Text == "" && !((bool)(FindResource("chUser") as CheckBox).IsChecked)) { //leap
                                        result += "\n" + MobiScan.Properties.Resources.Denso_BHT_UserId2;
                                    }
                                    if ((FindResource("pbPassword") as PasswordBox).Password == "" && !((bool)(FindResource("chPassword") as CheckBox).IsChecked)) { //leap
                                        result += "\n" + MobiScan.Properties.Resources.Main_Password2;
                                    }
                                }
                                break;
                            case "CBI_EAP_EAPFAST":
                                {
                                    if ((bool)chShowPassword.IsChecked) {
                                        (FindResource("pbPassword") as PasswordBox).Password = (FindResource("tbPassword") as TextBox).Text;
                                    }

                                    // EAP-FAST needs a user ID, a password and an anonymous ID, so
                                    // up to three lines can be added to result here.
                                    if ((FindResource("tbUser") as TextBox).Text == "" && !((bool)(FindResource("chUser") as CheckBox).IsChecked)) { //eap-fast
                                        result += "\n" + MobiScan.Properties.Resources.Denso_BHT_UserId2;
                                    }
                                    if ((FindResource("pbPassword") as PasswordBox).Password == "" && !((bool)(FindResource("chPassword") as CheckBox).IsChecked)) { //eap-fast
                                        result += "\n" + MobiScan.Properties.Resources.Main_Password2;
                                    }
                                    if ((FindResource("tbAnonyID") as TextBox).Text == "" && !((bool)(FindResource("chAnonyID") as CheckBox).IsChecked)) { //eap-fast
                                        result += "\n" + MobiScan.Properties.Resources.DeviceScape_AnonyId2;
                                    }
                                }
                                break;
                        }
                    }
                }

                // A non-empty result means at least one field is missing. The heading and the
                // collected lines are shown in one box, and false tells the caller the input is
                // incomplete.
                if (!result.Equals("")) {
                    MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_FollowingNoEmpty + "\n" + result, MobiScan.Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
                    return false;
                }

                return true;
            }
            catch {
                return false;
            }
        }
        /// <summary>
        /// Makes this panel show the same settings as another panel, control by control, reading
        /// each value from the source's own resources. The order matters: the auth and encryption
        /// indexes are set before their selected items are read, and the EAP index is set inside
        /// the auth branch before the EAP switch reads it. Only the fields that belong to the
        /// copied mode are copied; all the others keep their current values.
        /// </summary>
        internal void Copy(DensoBHTWLanPanel source) {
            tbSSID.Text = source.tbSSID.Text;
            chSSID.IsChecked = source.chSSID.IsChecked;
            //advanced
            (FindResource("tblockPreamble") as TextBlock).Text = (source.FindResource("tblockPreamble") as TextBlock).Text;
            (FindResource("tblockPowerSave") as TextBlock).Text = (source.FindResource("tblockPowerSave") as TextBlock).Text;
            (FindResource("tblockRoamingLevel") as TextBlock).Text = (source.FindResource("tblockRoamingLevel") as TextBlock).Text;
            (FindResource("tblockRoamingLevel5GHZ") as TextBlock).Text = (source.FindResource("tblockRoamingLevel5GHZ") as TextBlock).Text;
            (FindResource("tblockRoamingBeaconLost") as TextBlock).Text = (source.FindResource("tblockRoamingBeaconLost") as TextBlock).Text;
            (FindResource("tblockRadioMode") as TextBlock).Text = (source.FindResource("tblockRadioMode") as TextBlock).Text;
            (FindResource("tblockWmmSupport") as TextBlock).Text = (source.FindResource("tblockWmmSupport") as TextBlock).Text;
            (FindResource("chW52") as CheckBox).IsChecked = (source.FindResource("chW52") as CheckBox).IsChecked;
            (FindResource("chW53") as CheckBox).IsChecked = (source.FindResource("chW53") as CheckBox).IsChecked;
            (FindResource("chW56") as CheckBox).IsChecked = (source.FindResource("chW56") as CheckBox).IsChecked;
            (FindResource("chW58") as CheckBox).IsChecked = (source.FindResource("chW58") as CheckBox).IsChecked;
            //load the authentication and encryption method here
            cbAuthMode.SelectedIndex = source.cbAuthMode.SelectedIndex;
            cbEncryption.SelectedIndex = source.cbEncryption.SelectedIndex;

            ComboBoxItem cbiAuthMode = cbAuthMode.SelectedItem as ComboBoxItem;
            ComboBoxItem cbiEncy = cbEncryption.SelectedItem as ComboBoxItem;

            if (cbiAuthMode != null && cbiEncy != null) {
                switch (cbiAuthMode.Name) {
                    case "CBI_AUTHMODE_OPEN": {
                            if (cbiEncy.Name == "CBI_ENCRYPTION_WEP") {
                                ((FindResource("cbEAP") as ComboBox)).SelectedIndex = ((source.FindResource("cbEAP") as ComboBox)).SelectedIndex;
                                // The WEP key selection is restored from the source's mirror text,
                                // not from its radios. "1" to "4" check that radio. Any other
                                // text, such as an empty string on a source that was never loaded
                                // or validated, falls back to key 1. All four radios are set each
                                // time, because they sit in separate grids.
                                if ("CBI_EAP_NONE" == ((FindResource("cbEAP") as ComboBox).SelectedItem as ComboBoxItem).Name) { //wep key
                                    (FindResource("tblockRadioWepKeySelected") as TextBlock).Text = (source.FindResource("tblockRadioWepKeySelected") as TextBlock).Text;
                                    if ("1" == (FindResource("tblockRadioWepKeySelected") as TextBlock).Text) {
                                        (FindResource("radioWepKey1") as RadioButton).IsChecked = true;
                                        (FindResource("radioWepKey2") as RadioButton).IsChecked = false;
                                        (FindResource("radioWepKey3") as RadioButton).IsChecked = false;
                                        (FindResource("radioWepKey4") as RadioButton).IsChecked = false;
                                    }
                                    else if ("2" == (FindResource("tblockRadioWepKeySelected") as TextBlock).Text) {
                                        (FindResource("radioWepKey2") as RadioButton).IsChecked = true;
                                        (FindResource("radioWepKey1") as RadioButton).IsChecked = false;
                                        (FindResource("radioWepKey3") as RadioButton).IsChecked = false;
                                        (FindResource("radioWepKey4") as RadioButton).IsChecked = false;
                                    }
                                    else if ("3" == (FindResource("tblockRadioWepKeySelected") as TextBlock).Text) {
                                        (FindResource("radioWepKey3") as RadioButton).IsChecked = true;
                                        (FindResource("radioWepKey2") as RadioButton).IsChecked = false;
                                        (FindResource("radioWepKey1") as RadioButton).IsChecked = false;
                                        (FindResource("radioWepKey4") as RadioButton).IsChecked = false;
                                    }
                                    else if ("4" == (FindResource("tblockRadioWepKeySelected") as TextBlock).Text) {
                                        (FindResource("radioWepKey4") as RadioButton).IsChecked = true;
                                        (FindResource("radioWepKey2") as RadioButton).IsChecked = false;
                                        (FindResource("radioWepKey3") as RadioButton).IsChecked = false;
                                        (FindResource("radioWepKey1") as RadioButton).IsChecked = false;
                                    }
                                    else {
                                        (FindResource("radioWepKey1") as RadioButton).IsChecked = true;
                                        (FindResource("radioWepKey2") as RadioButton).IsChecked = false;
                                        (FindResource("radioWepKey3") as RadioButton).IsChecked = false;
                                        (FindResource("radioWepKey4") as RadioButton).IsChecked = false;
                                    }

                                    (FindResource("tbWepKey1") as TextBox).Text = (source.FindResource("tbWepKey1") as TextBox).Text;
                                    (FindResource("tbWepKey2") as TextBox).Text = (source.FindResource("tbWepKey2") as TextBox).Text;
                                    (FindResource("tbWepKey3") as TextBox).Text = (source.FindResource("tbWepKey3") as TextBox).Text;
                                    (FindResource("tbWepKey4") as TextBox).Text = (source.FindResource("tbWepKey4") as TextBox).Text;
                                    (FindResource("pbWepKey1") as PasswordBox).Password = (source.FindResource("pbWepKey1") as PasswordBox).Password;
                                    (FindResource("pbWepKey2") as PasswordBox).Password = (source.FindResource("pbWepKey2") as PasswordBox).Password;
                                    (FindResource("pbWepKey3") as PasswordBox).Password = (source.FindResource("pbWepKey3") as PasswordBox).Password;
                                    (FindResource("pbWepKey4") as PasswordBox).Password = (source.FindResource("pbWepKey4") as PasswordBox).Password;

                                    (FindResource("chWepKey") as CheckBox).IsChecked = (source.FindResource("chWepKey") as CheckBox).IsChecked;
                                }
                            }
                        }
                        break;
                    // WPA and WPA2 copy only the EAP index. The credentials follow from the EAP
                    // switch below.
                    case "CBI_AUTHMODE_WPA1":
                    case "CBI_AUTHMODE_WPA2": {
                            ((FindResource("cbEAP") as ComboBox)).SelectedIndex = ((source.FindResource("cbEAP") as ComboBox)).SelectedIndex;
                        }
                        break;
                    case "CBI_AUTHMODE_WPA_PSK":
                    case "CBI_AUTHMODE_WPA2_PSK": {    //wpa2-psk Key
                            (FindResource("tbPSK") as TextBox).Text = (source.FindResource("tbPSK") as TextBox).Text;
                            (FindResource("pbPSK") as PasswordBox).Password = (source.FindResource("pbPSK") as PasswordBox).Password;
                            (FindResource("chPSK") as CheckBox).IsChecked = (source.FindResource("chPSK") as CheckBox).IsChecked;
                        }
                        break;
                }
            }

            // This switch mirrors LoadPanel's EAP switch, but reads the source panel's controls
            // and runs on the EAP item now selected in this panel.
            ComboBox cbEAP = FindResource("cbEAP") as ComboBox;

            if (cbEAP != null && cbiAuthMode != null && cbiEncy != null) {
                ComboBoxItem cbiEAP = (FindResource("cbEAP") as ComboBox).SelectedItem as ComboBoxItem;
                if (cbiEAP != null) {
                    switch (cbiEAP.Name) {
                        case "CBI_EAP_NONE":
                            break;
                        case "CBI_EAP_PEAP":
                            { //peap
                                (FindResource("tbUser") as TextBox).Text = (source.FindResource("tbUser") as TextBox).Text;
                                (FindResource("chUser") as CheckBox).IsChecked = (source.FindResource("chUser") as CheckBox).IsChecked;
                                (FindResource("tbPassword") as TextBox).Text = (source.FindResource("tbPassword") as TextBox).Text;
                                (FindResource("pbPassword") as PasswordBox).Password = (source.FindResource("pbPassword") as PasswordBox).Password;
                                (FindResource("chPassword") as CheckBox).IsChecked = (source.FindResource("chPassword") as CheckBox).IsChecked;

                                (FindResource("chServerValidate") as CheckBox).IsChecked = (source.FindResource("chServerValidate") as CheckBox).IsChecked;
                            }
                            break;
                        case "CBI_EAP_TLS":
                            { //tls
                                (FindResource("tbUser") as TextBox).Text = (source.FindResource("tbUser") as TextBox).Text;
                                (FindResource("chUser") as CheckBox).IsChecked = (source.FindResource("chUser") as CheckBox).IsChecked;
                                (FindResource("tbClientCert") as TextBox).Text = (source.FindResource("tbClientCert") as TextBox).Text;
                                (FindResource("chClientCert") as CheckBox).IsChecked = (source.FindResource("chClientCert") as CheckBox).IsChecked;

                                (FindResource("chServerValidate") as CheckBox).IsChecked = (source.FindResource("chServerValidate") as CheckBox).IsChecked;
                            }
                            break;
                        case "CBI_EAP_LEAP":
                            { //leap
                                (FindResource("tbUser") as TextBox).Text = (source.FindResource("tbUser") as TextBox).Text;
                                (FindResource("chUser") as CheckBox).IsChecked = (source.FindResource("chUser") as CheckBox).IsChecked;
                                (FindResource("tbPassword") as TextBox).Text = (source.FindResource("tbPassword") as TextBox).Text;
                                (FindResource("pbPassword") as PasswordBox).Password = (source.FindResource("pbPassword") as PasswordBox).Password;
                                (FindResource("chPassword") as CheckBox).IsChecked = (source.FindResource("chPassword") as CheckBox).IsChecked;
                            }
                            break;
                        case "CBI_EAP_EAPFAST":
                            { //eap-fast
                                (FindResource("tbUser") as TextBox).Text = (source.FindResource("tbUser") as TextBox).Text;
                                (FindResource("chUser") as CheckBox).IsChecked = (source.FindResource("chUser") as CheckBox).IsChecked;
                                (FindResource("tbPassword") as TextBox).Text = (source.FindResource("tbPassword") as TextBox).Text;
                                (FindResource("pbPassword") as PasswordBox).Password = (source.FindResource("pbPassword") as PasswordBox).Password;
                                (FindResource("chPassword") as CheckBox).IsChecked = (source.FindResource("chPassword") as CheckBox).IsChecked;
                                (FindResource("tbAnonyID") as TextBox).Text = (source.FindResource("tbAnonyID") as TextBox).Text;
                                (FindResource("chAnonyID") as CheckBox).IsChecked = (source.FindResource("chAnonyID") as CheckBox).IsChecked;

                                (FindResource("radioManualProvision") as RadioButton).IsChecked = ("0" == (source.FindResource("tblockRadioProvision") as TextBlock).Text) ? true : false;
                                (FindResource("radioAutoProvision") as RadioButton).IsChecked = ("1" == (source.FindResource("tblockRadioProvision") as TextBlock).Text) ? true : false;
                            }
                            break;
                    }
                }
            }

            // The connection options are copied last, independent of the security mode.
            cbConnectsTo.SelectedIndex = source.cbConnectsTo.SelectedIndex;
            chWait.IsChecked = source.chWait.IsChecked;
            chEnableRadio.IsChecked = source.chEnableRadio.IsChecked;
        }
        /// <summary>
        /// Rebuilds the encryption choices for the selected authentication mode, and empties
        /// stack8021x so that only the new mode's sections come back. The list always has four
        /// slots, in which collapsed placeholder items hold the positions of options the mode does
        /// not offer. This keeps the real items at fixed indexes (NONE 0, WEP 1, TKIP 2, AES 3),
        /// which the enum-to-index mapping in LoadPanel relies on.
        /// </summary>
        private void OnAuthModeChanged(object sender, SelectionChangedEventArgs e) {
            Grid gridEAP = FindResource("gridEAP") as Grid;
            Grid gridCertWepKey1 = FindResource("gridCertWepKey1") as Grid;
            Grid gridCertWepKey2 = FindResource("gridCertWepKey2") as Grid;
            Grid gridCertWepKey3 = FindResource("gridCertWepKey3") as Grid;
            Grid gridCertWepKey4 = FindResource("gridCertWepKey4") as Grid;
            Grid gridUser = FindResource("gridUser") as Grid;
            Grid gridPassword = FindResource("gridPassword") as Grid;
            Grid gridAnonyID = FindResource("gridAnonyID") as Grid;
            Grid gridPSK = FindResource("gridPSK") as Grid;
            Grid gridShowPassword = FindResource("gridShowPassword") as Grid;
            Grid gridClientCert = FindResource("gridClientCert") as Grid;
            Grid gridServerValidate = FindResource("gridServerValidate") as Grid;
            Grid gridAutoProvisioning = FindResource("gridAutoProvisioning") as Grid;
            Grid gridManualProvisioning = FindResource("gridManualProvisioning") as Grid;

            // Fresh placeholder items are created on each call. A ComboBoxItem can belong to only
            // one list, and cbEncryption.Items.Clear releases the previous ones.
            ComboBoxItem cbiEnc = new ComboBoxItem() { Visibility = Visibility.Collapsed }; // disable(open)
            ComboBoxItem cbi = new ComboBoxItem() { Visibility = Visibility.Collapsed }; //disable

            ComboBoxItem cbiNone = new ComboBoxItem() { Visibility = Visibility.Collapsed }; //disable

            ComboBox cbEAP = FindResource("cbEAP") as ComboBox;

            stack8021x.Children.Clear();

            // A selected item must exist; otherwise the as-cast yields null and reading Name
            // throws.
            switch ((cbAuthMode.SelectedItem as ComboBoxItem).Name) {
                case "CBI_AUTHMODE_OPEN":
                    cbEncryption.Items.Clear();
                    cbEncryption.Items.Add(CBI_ENCRYPTION_NONE);
                    cbEncryption.Items.Add(CBI_ENCRYPTION_WEP);
                    cbEncryption.Items.Add(cbiEnc);
                    cbEncryption.Items.Add(cbi);
                    // The Open mode offers NONE and WEP in slots 0 and 1, with placeholders in
                    // slots 2 and 3, and starts on NONE.
                    cbEncryption.SelectedItem = CBI_ENCRYPTION_NONE;
                    break;
                case "CBI_AUTHMODE_WPA1":
                case "CBI_AUTHMODE_WPA2": { // ieee802.1x
                        cbEncryption.Items.Clear();
                        cbEncryption.Items.Add(cbiEnc);
                        cbEncryption.Items.Add(cbi);
                        cbEncryption.Items.Add(CBI_ENCRYPTION_TKIP);
                        cbEncryption.Items.Add(CBI_ENCRYPTION_AES);
                        cbEncryption.SelectedItem = CBI_ENCRYPTION_TKIP;
                        // Selecting index 0 first exposes which item sits there. If it is the
                        // "Disabled" entry, it is replaced with a collapsed placeholder, so WPA
                        // cannot run without EAP while the other EAP items keep their positions.
                        // Index 2 then becomes the default EAP choice. The WEP branch of
                        // OnEncryptionSelectionChanged puts a "Disabled" item back at 0.
                        cbEAP.SelectedIndex = 0;

                        if ("CBI_EAP_NONE" == (cbEAP.SelectedItem as ComboBoxItem).Name) {
                            cbEAP.Items.RemoveAt(0);
                            cbEAP.Items.Insert(0, cbiNone);
                        }
                        cbEAP.SelectedIndex = 2;
                    }
                    break;
                case "CBI_AUTHMODE_WPA_PSK":
                case "CBI_AUTHMODE_WPA2_PSK": { //psk
                        cbEncryption.Items.Clear();
                        cbEncryption.Items.Add(cbiEnc);
                        cbEncryption.Items.Add(cbi);
                        cbEncryption.Items.Add(CBI_ENCRYPTION_TKIP);
                        cbEncryption.Items.Add(CBI_ENCRYPTION_AES);
                        cbEncryption.SelectedItem = CBI_ENCRYPTION_TKIP;

                        // PSK modes need no EAP selector. The PSK grid is added right away, and
                        // the encryption handler adds it again only if it is missing.
                        if (!stack8021x.Children.Contains(gridPSK)) {
                            stack8021x.Children.Add(gridPSK);
                        }
                    }
                    break;
                default: {
                    }
                    break;
            }
        }
        /// <summary>
        /// Rebuilds stack8021x for the chosen encryption. NONE hides the whole section by setting
        /// its height to 0. WEP shows the EAP selector (with "Disabled" at index 0) and the four
        /// key rows. TKIP and AES show the EAP selector under WPA or WPA2, and the PSK entry under
        /// the PSK modes. double.NaN restores WPF's automatic height after an earlier 0.
        /// </summary>
        private void OnEncryptionSelectionChanged(object sender, SelectionChangedEventArgs e) {
            Grid gridEAP = FindResource("gridEAP") as Grid;
            Grid gridCertWepKey1 = FindResource("gridCertWepKey1") as Grid;
            Grid gridCertWepKey2 = FindResource("gridCertWepKey2") as Grid;
            Grid gridCertWepKey3 = FindResource("gridCertWepKey3") as Grid;
            Grid gridCertWepKey4 = FindResource("gridCertWepKey4") as Grid;
            Grid gridUser = FindResource("gridUser") as Grid;
            Grid gridPassword = FindResource("gridPassword") as Grid;
            Grid gridAnonyID = FindResource("gridAnonyID") as Grid;
            Grid gridPSK = FindResource("gridPSK") as Grid;
            Grid gridShowPassword = FindResource("gridShowPassword") as Grid;
            Grid gridClientCert = FindResource("gridClientCert") as Grid;
            Grid gridServerValidate = FindResource("gridServerValidate") as Grid;
            Grid gridAutoProvisioning = FindResource("gridAutoProvisioning") as Grid;
            Grid gridManualProvisioning = FindResource("gridManualProvisioning") as Grid;
            TextBlock tblockEncryDescription = FindResource("tblockEncryptDescription") as TextBlock;

            ComboBoxItem cbi = new ComboBoxItem() { Visibility = Visibility.Collapsed }; //disable

            ComboBoxItem cbiNone = new ComboBoxItem() { Visibility = Visibility.Collapsed }; //disable
            ComboBox cbEAP = FindResource("cbEAP") as ComboBox;

            stack8021x.Children.Clear();

            // Clearing the items in OnAuthModeChanged can leave the list empty or with no
            // selection. The guard skips that state instead of reading Name from a null item.
            if (cbEncryption.Items.Count > 0 && cbEncryption.SelectedItem != null) {
                switch ((cbEncryption.SelectedItem as ComboBoxItem).Name) {
                    case "CBI_ENCRYPTION_NONE": { //none wep aes tkip
                            EAPGroup.Height = 0;
                            stack8021x.Height = 0;//未設定の項目の非表示設定
                        }
                        break;
                    case "CBI_ENCRYPTION_WEP": {
                            EAPGroup.Height = double.NaN;
                            stack8021x.Height = double.NaN;//EAP＆WEPKeyの表示設定
                            if (!stack8021x.Children.Contains(gridEAP)) {
                                stack8021x.Children.Add(gridEAP);
                                // Going to index 0 and checking its name tells whether "Disabled"
                                // was replaced by the WPA placeholder. If so, a new "Disabled"
                                // item replaces it at 0, so WEP can be used without EAP.
                                cbEAP.SelectedIndex = 0;
                                // The new item carries the "Disabled" resource text and the
                                // CBI_EAP_NONE name, so every name-based switch treats it like the
                                // original entry.
                                ComboBoxItem cbiEAP = new ComboBoxItem()
                                {
                                    Content = MobiScan.Properties.Resources.ZeroConfig_Disabled,
                                    Name = "CBI_EAP_NONE"
                                };
                                if ("CBI_EAP_NONE" != (cbEAP.SelectedItem as ComboBoxItem).Name) {
                                    cbEAP.Items.RemoveAt(0);
                                    cbEAP.Items.Insert(0, cbiEAP);
                                }

                                if (cbEAP.Items.Contains(cbi)) {
                                    cbEAP.Items.Remove(cbi);
                                }
                                // Selecting index 0 leaves "Disabled" chosen, which is the
                                // plain-WEP case whose key rows are added next.
                                cbEAP.SelectedIndex = 0;
                            }
                            // If setting the EAP selection has already added the WEP rows, this
                            // check prevents adding them a second time. WPF rejects an element
                            // that is already a child of the panel.
                            if (!stack8021x.Children.Contains(gridCertWepKey1)) {
                                tblockEncryDescription.Text = STR_ENCRYPTION_WEB_KEY_DESCRIPTION;
                                stack8021x.Children.Add(tblockEncryDescription);
                                stack8021x.Children.Add(gridCertWepKey1);
                                stack8021x.Children.Add(gridCertWepKey2);
                                stack8021x.Children.Add(gridCertWepKey3);
                                stack8021x.Children.Add(gridCertWepKey4);
                                stack8021x.Children.Add(gridShowPassword);
                            }
                        }
                        break;
                    case "CBI_ENCRYPTION_TKIP":
                    case "CBI_ENCRYPTION_AES": {
                            // Compares the selected item by reference with the named WPA items,
                            // not by name.
                            if ((CBI_AUTHMODE_WPA1 == this.cbAuthMode.SelectedItem) || (CBI_AUTHMODE_WPA2 == this.cbAuthMode.SelectedItem)) {
                                EAPGroup.Height = double.NaN;
                                stack8021x.Height = double.NaN;//EAPの表示設定
                                if (!stack8021x.Children.Contains(gridEAP)) {
                                    stack8021x.Children.Add(gridEAP);
                                }

                                if (null != cbEAP) {
                                    // Setting the same index again would raise no change. If PEAP
                                    // is already selected, moving the index up one and back forces
                                    // two selection changes, so the EAP handler rebuilds the PEAP
                                    // rows after stack8021x was cleared above. Any other selection
                                    // is replaced by index 2.
                                    if ("CBI_EAP_PEAP" == (cbEAP.SelectedItem as ComboBoxItem).Name) {//Update UI for peap
                                        cbEAP.SelectedIndex++;
                                        cbEAP.SelectedIndex--;
                                    }
                                    else {
                                        cbEAP.SelectedIndex = 2;
                                    }
                                }
                            }
                            else {
                                // PSK modes use only the PSK entry and the show-password box, so
                                // the EAP selector is removed if present.
                                EAPGroup.Height = double.NaN;
                                stack8021x.Height = double.NaN;//PSKの表示設定
                                if (stack8021x.Children.Contains(gridEAP)) {
                                    stack8021x.Children.Remove(gridEAP);
                                }
                                if (!stack8021x.Children.Contains(gridPSK)) {
                                    stack8021x.Children.Add(gridPSK);
                                }
                                if (!stack8021x.Children.Contains(gridShowPassword)) {
                                    stack8021x.Children.Add(gridShowPassword);
                                }
                            }
                        }
                        break;
                    default: {
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Shows the credential rows for the selected EAP method. stack8021x is trimmed down to its
        /// first child, which the WEP and WPA paths add as gridEAP, and then refilled. The WEP key
        /// rows are added only for "Disabled" with WEP encryption; PEAP, TLS, LEAP and EAP-FAST
        /// each add their own rows.
        /// </summary>
        private void OnEAPSelectionChanged(object sender, SelectionChangedEventArgs e) {
            Grid gridEAP = FindResource("gridEAP") as Grid;
            Grid gridCertWepKey1 = FindResource("gridCertWepKey1") as Grid;
            Grid gridCertWepKey2 = FindResource("gridCertWepKey2") as Grid;
            Grid gridCertWepKey3 = FindResource("gridCertWepKey3") as Grid;
            Grid gridCertWepKey4 = FindResource("gridCertWepKey4") as Grid;
            Grid gridUser = FindResource("gridUser") as Grid;
            Grid gridPassword = FindResource("gridPassword") as Grid;
            Grid gridAnonyID = FindResource("gridAnonyID") as Grid;
            Grid gridPSK = FindResource("gridPSK") as Grid;
            Grid gridShowPassword = FindResource("gridShowPassword") as Grid;
            Grid gridClientCert = FindResource("gridClientCert") as Grid;
            Grid gridServerValidate = FindResource("gridServerValidate") as Grid;
            Grid gridAutoProvisioning = FindResource("gridAutoProvisioning") as Grid;
            Grid gridManualProvisioning = FindResource("gridManualProvisioning") as Grid;
            TextBlock tblockEncryDescription = FindResource("tblockEncryptDescription") as TextBlock;

            ComboBoxItem cbi = new ComboBoxItem() { Visibility = Visibility.Collapsed }; //disabled
            ComboBoxItem cbio = new ComboBoxItem() { Visibility = Visibility.Collapsed }; // disable(open)

            ComboBox cbEAP = FindResource("cbEAP") as ComboBox;

            // Restores automatic height, in case the NONE encryption collapsed the stack earlier.
            stack8021x.Height = double.NaN;

            //reset the Stack810
            for (int n = stack8021x.Children.Count - 1; n > 0; n--) {
                stack8021x.Children.RemoveAt(n);
            }

            if (cbEAP.Items.Count > 0 && cbEAP.SelectedItem != null) {
                switch ((cbEAP.SelectedItem as ComboBoxItem).Name) {
                    case "CBI_EAP_NONE": { //disable
                            // With "Disabled" selected, the key rows belong only to WEP. Under
                            // other encryptions the stack is left with just the selector.
                            if ((CBI_ENCRYPTION_WEP == this.cbEncryption.SelectedItem) && !stack8021x.Children.Contains(gridCertWepKey1)) {
                                tblockEncryDescription.Text = STR_ENCRYPTION_WEB_KEY_DESCRIPTION;
                                stack8021x.Children.Add(tblockEncryDescription);
                                stack8021x.Children.Add(gridCertWepKey1);
                                stack8021x.Children.Add(gridCertWepKey2);
                                stack8021x.Children.Add(gridCertWepKey3);
                                stack8021x.Children.Add(gridCertWepKey4);
                                stack8021x.Children.Add(gridShowPassword);
                            }
                        }
                        break;
                    case "CBI_EAP_PEAP": { //peap
                            // PEAP shows user and password rows, the shared show-password box, and
                            // server validation.
                            stack8021x.Children.Add(gridUser);
                            stack8021x.Children.Add(gridPassword);
                            stack8021x.Children.Add(gridShowPassword);
                            stack8021x.Children.Add(gridServerValidate);// server validate
                        }
                        break;
                    case "CBI_EAP_TLS": { //tls
                            // TLS has no password row, so gridShowPassword is not added.
                            stack8021x.Children.Add(gridUser);
                            stack8021x.Children.Add(gridClientCert);
                            stack8021x.Children.Add(gridServerValidate);// server validate
                        }
                        break;
                    case "CBI_EAP_LEAP": { //leap
                            stack8021x.Children.Add(gridUser);
                            stack8021x.Children.Add(gridPassword);
                            stack8021x.Children.Add(gridShowPassword);
                        }
                        break;
                    case "CBI_EAP_EAPFAST": { //eap-fast
                            // EAP-FAST adds the anonymous ID and both provisioning radios after
                            // the user and password rows.
                            stack8021x.Children.Add(gridUser);
                            stack8021x.Children.Add(gridPassword);
                            stack8021x.Children.Add(gridShowPassword);
                            stack8021x.Children.Add(gridAnonyID);
                            stack8021x.Children.Add(gridManualProvisioning);
                            stack8021x.Children.Add(gridAutoProvisioning);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Handles both checking and unchecking of the show-password box by reading its current
        /// state. For the PSK and WEP keys it swaps the entry field at child index 1 between the
        /// plain and the masked control. Before each swap it copies the current value into the
        /// control about to appear, so no edit is lost. Any exception is swallowed, and the layout
        /// stays as it was.
        /// </summary>
        private void chShowPassword_Checked(object sender, RoutedEventArgs e) {
            try {
                if (CBI_AUTHMODE_WPA_PSK == this.cbAuthMode.SelectedItem || CBI_AUTHMODE_WPA2_PSK == this.cbAuthMode.SelectedItem) {//PSK
                    TextBox tbPSK = FindResource("tbPSK") as TextBox;
                    PasswordBox pbPSK = FindResource("pbPSK") as PasswordBox;
                    Grid gridPassword = FindResource("gridPSK") as Grid;
                    // Checked: the masked PSK is copied into the text box, which then replaces the
                    // password box at index 1.
                    if ((bool)(((CheckBox)sender).IsChecked)) { //check
                        tbPSK.Text = pbPSK.Password;
                        gridPassword.Children.RemoveAt(1);
                        gridPassword.Children.Insert(1, tbPSK);
                    }
                    else { //uncheck
                        // Unchecked: the visible text is copied back into the password box, which
                        // then takes index 1 again.
                        pbPSK.Password = tbPSK.Text;
                        gridPassword.Children.RemoveAt(1);
                        gridPassword.Children.Insert(1, pbPSK);
                    }
                }
                else { //open mode
                    // Despite its label, this branch runs for every mode other than the PSK modes,
                    // including WPA and WPA2 with EAP.
                    ComboBox cbEAP = FindResource("cbEAP") as ComboBox;

                    if (cbEAP != null) {
                        ComboBoxItem cbiEAP = (FindResource("cbEAP") as ComboBox).SelectedItem as ComboBoxItem;
                        if (cbiEAP != null) {
                            // Only plain WEP (WEP encryption with "Disabled" EAP) swaps the four
                            // key fields. Each key row keeps its entry field at index 1.
                            if (CBI_ENCRYPTION_WEP == this.cbEncryption.SelectedItem && "CBI_EAP_NONE" == cbiEAP.Name) {
                                TextBox tbWepKey1 = FindResource("tbWepKey1") as TextBox;
                                TextBox tbWepKey2 = FindResource("tbWepKey2") as TextBox;
                                TextBox tbWepKey3 = FindResource("tbWepKey3") as TextBox;
                                TextBox tbWepKey4 = FindResource("tbWepKey4") as TextBox;
                                PasswordBox pbWepKey1 = FindResource("pbWepKey1") as PasswordBox;
                                PasswordBox pbWepKey2 = FindResource("pbWepKey2") as PasswordBox;
                                PasswordBox pbWepKey3 = FindResource("pbWepKey3") as PasswordBox;
                                PasswordBox pbWepKey4 = FindResource("pbWepKey4") as PasswordBox;
                                Grid gridPasswordWepKey1 = FindResource("gridCertWepKey1") as Grid;
                                Grid gridPasswordWepKey2 = FindResource("gridCertWepKey2") as Grid;
                                Grid gridPasswordWepKey3 = FindResource("gridCertWepKey3") as Grid;
                                Grid gridPasswordWepKey4 = FindResource("gridCertWepKey4") as Grid;
                                if (!(bool)(((CheckBox)sender).IsChecked)) { //uncheck
                                    pbWepKey1.Password = tbWepKey1.Text;
                                    pbWepKey2.Password = tbWepKey2.Text;
                                    pbWepKey3.Password = tbWepKey3.Text;
                                    pbWepKey4.Password = tbWepKey4.Text;
                                    gridPasswordWepKey1.Children.RemoveAt(1);
                                    gridPasswordWepKey1.Children.Insert(1, pbWepKey1);
                                    gridPasswordWepKey2.Children.RemoveAt(1);
                                    gridPasswordWepKey2.Children.Insert(1, pbWepKey2);
                                    gridPasswordWepKey3.Children.RemoveAt(1);
                                    gridPasswordWepKey3.Children.Insert(1, pbWepKey3);
                                    gridPasswordWepKey4.Children.RemoveAt(1);
                                    gridPasswordWepKey4.Children.Insert(1, pbWepKey4);
                                }
                                else { //check
                                    tbWepKey1.Text = pbWepKey1.Password;
                                    tbWepKey2.Text = pbWepKey2.Password;
                                    tbWepKey3.Text = pbWepKey3.Password;
                                    tbWepKey4.Text = pbWepKey4.Password;
                                    gridPasswordWepKey1.Children.RemoveAt(1);
                                    gridPasswordWepKey1.Children.Insert(1, tbWepKey1);
                                    gridPasswordWepKey2.Children.RemoveAt(1);
                                    gridPasswordWepKey2.Children.Insert(1, tbWepKey2);
                                    gridPasswordWepKey3.Children.RemoveAt(1);
                                    gridPasswordWepKey3.Children.Insert(1, tbWepKey3);
                                    gridPasswordWepKey4.Children.RemoveAt(1);
                                    gridPasswordWepKey4.Children.Insert(1, tbWepKey4);
                                }
                            }
                            else if ("CBI_EAP_PEAP" == cbiEAP.Name || "CBI_EAP_LEAP" == cbiEAP.Name || "CBI_EAP_EAPFAST" == cbiEAP.Name) {
                                TextBox tbPassword = FindResource("tbPassword") as TextBox;
                                PasswordBox pbPassword = FindResource("pbPassword") as PasswordBox;
                                Grid gridPassword = FindResource("gridPassword") as Grid;
                                if (!gridPassword.Children.Contains(tbPassword)) {
                                    gridPassword.Children.Add(tbPassword);
                                }
                                if (!gridPassword.Children.Contains(pbPassword)) {
                                    gridPassword.Children.Add(pbPassword);
                                }
                                // Checked: the masked password is copied into tbPassword and the
                                // password box is hidden.
                                if ((bool)(((CheckBox)sender).IsChecked)) { //check
                                    tbPassword.Text = pbPassword.Password;
                                    gridPassword.Children.Remove(pbPassword);
                                }
                                else { //uncheck
                                    pbPassword.Password = tbPassword.Text;
                                    gridPassword.Children.Remove(tbPassword);
                                }
                            }
                        }
                    }
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Opens the advanced settings dialog as a modal window and hands it this panel. An empty
        /// tblockPreamble means no profile has been loaded and the dialog has not been seeded yet,
        /// so the defaults are written first. LoadPanel always writes "0" or "1" there, so loaded
        /// values are never overwritten. Any exception, including one from the dialog, is
        /// swallowed.
        /// </summary>
        private void btnAdvanced_Click(object sender, RoutedEventArgs e) {
            try {
                if (String.IsNullOrEmpty((FindResource("tblockPreamble") as TextBlock).Text)) { // first load parameter
                    (FindResource("tblockPreamble") as TextBlock).Text = "0"; //long peremble default
                    (FindResource("tblockPowerSave") as TextBlock).Text = "2"; //Maximum power default
                    (FindResource("tblockRoamingLevel") as TextBlock).Text = "80"; //2.4GHz Roaming Level 80 default
                    (FindResource("tblockRoamingLevel5GHZ") as TextBlock).Text = "80"; //Enable 5GHz Roaming Level 80 default
                    (FindResource("tblockRoamingBeaconLost") as TextBlock).Text = "3"; //Roaming Beacon Lost
                    (FindResource("tblockRadioMode") as TextBlock).Text = "0"; //Radio Mode default
                    (FindResource("tblockWmmSupport") as TextBlock).Text = "0"; //WMM support default
                    //default
                    (FindResource("chW52") as CheckBox).IsChecked = true;
                    (FindResource("chW53") as CheckBox).IsChecked = false;
                    (FindResource("chW56") as CheckBox).IsChecked = false;
                    (FindResource("chW58") as CheckBox).IsChecked = false;
                }

                // ShowDialog blocks until the dialog closes. It receives the panel itself, whose
                // advanced TextBlocks were filled above or by LoadPanel or Copy.
                DensoBHTWLanAdvanced advDialog = new DensoBHTWLanAdvanced(this);
                advDialog.ShowDialog();
            }
            catch {
            }
        }
    }
}
