/*
 * A WPF panel for the settings of a Wi-Fi profile: SSID, authentication mode, connection options,
 * and the WEP, PSK or EAP entries of the chosen mode. Rows made of a label, an input and a
 * user-defined check box are held as resources; InitializeMoreComponent builds them into grids,
 * and OnAuthModeChanged and OnEAPSelectionChanged move those grids in and out of stackAuthEncrypt
 * and stackCredCert. LoadPanel fills the controls from a DsaWiFiProfile, btnDone_Click checks them
 * and reports missing or malformed entries, and Copy moves one panel's entries into another. Text
 * blocks that sit in no grid hold the WEP choices as codes; btnDone_Click and LoadPanel write them
 * and Copy reads them.
 */
using System;
using System.Windows.Controls;
using Dratavo.MobiControlStage.Service;
using Dratavo.MobiControlStage.Contracts.Data;
using System.Windows;
using System.Windows.Media;
using Dratavo.MobiControlStage.Contracts.Data.Devicescape;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using System.Text.RegularExpressions;

namespace MobiScan
{
    public partial class DevicescapePanel : UserControl
    {
        // Member variables
        private Button m_btnDone;
        private bool bLoadError;

        // Default constructor
        internal DevicescapePanel()
        {
            // InitializeComponent builds the XAML-declared controls and resources, such as
            // cbAuthMode, stackAuthEncrypt, stackCredCert and CredCertGroup. It must run before
            // InitializeMoreComponent, which looks up those resources by key and sets selections
            // on those controls; with the order swapped, the lookups and property sets would meet
            // controls that do not exist yet.
            InitializeComponent();
            // Builds the resource rows and sets their defaults once per panel, because each
            // control added to a grid gets that grid as its parent. A second run would try to add
            // the same objects to the same grids again, and WPF refuses to give an element a
            // second parent.
            InitializeMoreComponent();
        }

        // Constructor with the done button
        internal DevicescapePanel(Button btnDone) : this()
        {
            // Chains to the default constructor through this(), so the whole control setup has
            // finished before the button is stored.
            m_btnDone = btnDone;
        }

        /// <summary>
        /// Exposes the value of bLoadError to the owner as read-only. Code outside the panel can
        /// read the flag but has no way to set it.
        /// </summary>
        internal bool Error
        {
            get { return bLoadError; }
        }

        /// <summary>
        /// Assembles the resource-held controls into their row grids and gives each control its
        /// starting value. The grids are not placed on screen here; OnAuthModeChanged later adds
        /// them to stackAuthEncrypt or stackCredCert. The panel keeps no fields for these controls,
        /// so every later FindResource call on the same key must return the very object set up
        /// here. LoadPanel, btnDone_Click, Copy and the layout handlers all depend on that when
        /// they read and write values through repeated lookups.
        /// </summary>
        private void InitializeMoreComponent()
        {
            // Index 0 picks the first item of each combo. cbAuthMode's selected item decides,
            // through its Name, which rows OnAuthModeChanged lays out and which checks
            // btnDone_Click runs.
            cbAuthMode.SelectedIndex = 0;
            cbConnectsTo.SelectedIndex = 0;

            //Encryption
            TextBlock tblockEncryption = this.FindResource("tblockEncryption") as TextBlock;
            // Each block below follows the same steps: fetch the label, input and optional check
            // box by resource key, add them to that row's grid, then set a default value.
            ComboBox cbEncryption = this.FindResource("cbEncryption") as ComboBox;
            Grid gridEncryption = this.FindResource("gridEncryption") as Grid;
            gridEncryption.Children.Add(tblockEncryption);
            gridEncryption.Children.Add(cbEncryption);
            // Encryption starts at the first item; LoadPanel and Copy overwrite this index for the
            // WPA and CCKM modes.
            cbEncryption.SelectedIndex = 0;

            //EAP/TTLS Type
            TextBlock tblockEAP = this.FindResource("tblockEAP") as TextBlock;
            // The EAP combo is the control whose item Name drives OnEAPSelectionChanged, and whose
            // index drives the checks in btnDone_Click.
            ComboBox cbEAP = this.FindResource("cbEAP") as ComboBox;
            Grid gridEAP = this.FindResource("gridEAP") as Grid;
            gridEAP.Children.Add(tblockEAP);
            gridEAP.Children.Add(cbEAP);
            // Index 0 is the item that btnDone_Click's EAP switch handles as Fast. That same item
            // is the Fast set of rows OnAuthModeChanged adds when it resets the EAP choice.
            cbEAP.SelectedIndex = 0;


            //WEP Authentication
            TextBlock tblockWEPAuth = this.FindResource("tblockWEPAuth") as TextBlock;
            // WEP auth is a pair of radio buttons. btnDone_Click turns the pair into "1" for
            // shared or "0" for open in tblockWEPA.
            RadioButton radioOpen = this.FindResource("radioOpen") as RadioButton;
            RadioButton radioShared = this.FindResource("radioShared") as RadioButton;
            Grid gridWEPAuth = this.FindResource("gridWEPAuth") as Grid;
            gridWEPAuth.Children.Add(tblockWEPAuth);
            gridWEPAuth.Children.Add(radioOpen);
            gridWEPAuth.Children.Add(radioShared);
            radioOpen.IsChecked = true; //By default, it is Open.
            // Both buttons of the pair get a definite value. btnDone_Click casts IsChecked to
            // bool, and that cast throws on null; the catch there would then reject the panel
            // without showing any message.
            radioShared.IsChecked = false;


            //Length
            TextBlock tblockKeyLength = this.FindResource("tblockKeyLength") as TextBlock;
            // The key length pair is turned by btnDone_Click into "1" for 128-bit or "0" for
            // 64-bit in tblockKeyL. That code picks the required key length.
            RadioButton radio64bit = this.FindResource("radio64bit") as RadioButton;
            RadioButton radio128bit = this.FindResource("radio128bit") as RadioButton;
            Grid gridKeyLength = this.FindResource("gridKeyLength") as Grid;
            gridKeyLength.Children.Add(tblockKeyLength);
            gridKeyLength.Children.Add(radio64bit);
            gridKeyLength.Children.Add(radio128bit);
            radio64bit.IsChecked = true; //By default, it is 64 bit
            // radio128bit starts clear. Together with the hex default below, a new panel asks for
            // a 10-digit hex key.
            radio128bit.IsChecked = false;

            //Value Type
            TextBlock tblockKeyType = this.FindResource("tblockKeyType") as TextBlock;
            // The value type pair is turned into "1" for hex or "0" for ASCII in tblockKeyT. That
            // code decides whether the key must pass the hex-digit pattern.
            RadioButton radioASCII = this.FindResource("radioASCII") as RadioButton;
            RadioButton radioHexKeys = this.FindResource("radioHexKeys") as RadioButton;
            Grid gridKeyType = this.FindResource("gridKeyType") as Grid;
            gridKeyType.Children.Add(tblockKeyType);
            gridKeyType.Children.Add(radioASCII);
            gridKeyType.Children.Add(radioHexKeys);
            // ASCII starts clear. With hex selected, btnDone_Click applies the hex-digit pattern
            // and the 10- or 26-character lengths, instead of the 5- or 13-character ASCII
            // lengths.
            radioASCII.IsChecked = false;
            radioHexKeys.IsChecked = true; //By default, it is hex.


            // These four text blocks are added to no grid. Their Text serves as stored state: WEP
            // auth, key length and key type as "0" or "1", and the chosen key slot as "1" to "4".
            // btnDone_Click writes all four and LoadPanel writes the first three. Copy reads them
            // from the source panel instead of reading its radios.
            TextBlock tblockWEPA = this.FindResource("tblockWEPA") as TextBlock;
            TextBlock tblockKeyL = this.FindResource("tblockKeyL") as TextBlock;
            TextBlock tblockKeyT = this.FindResource("tblockKeyT") as TextBlock;
            TextBlock tblockRadioWepKeySelected = this.FindResource("tblockRadioWepKeySelected") as TextBlock;

            // Four slot radios choose which of the four key boxes btnDone_Click validates and
            // which slot number it records in tblockRadioWepKeySelected.
            RadioButton radioWepKey1 = this.FindResource("radioWepKey1") as RadioButton;
            RadioButton radioWepKey2 = this.FindResource("radioWepKey2") as RadioButton;
            RadioButton radioWepKey3 = this.FindResource("radioWepKey3") as RadioButton;
            RadioButton radioWepKey4 = this.FindResource("radioWepKey4") as RadioButton;
            TextBox tbWepKey1 = this.FindResource("tbWepKey1") as TextBox;
            TextBox tbWepKey2 = this.FindResource("tbWepKey2") as TextBox;
            TextBox tbWepKey3 = this.FindResource("tbWepKey3") as TextBox;
            TextBox tbWepKey4 = this.FindResource("tbWepKey4") as TextBox;
            // Only the first key row gets chWepKey. One user-defined flag therefore covers all
            // four key boxes, and LoadPanel sets it from WepKeysUserDefine.
            CheckBox chWepKey = this.FindResource("chWepKey") as CheckBox;
            Grid gridCertWepKey1 = this.FindResource("gridCertWepKey1") as Grid;
            gridCertWepKey1.Children.Add(radioWepKey1);
            gridCertWepKey1.Children.Add(tbWepKey1);
            gridCertWepKey1.Children.Add(chWepKey);
            Grid gridCertWepKey2 = this.FindResource("gridCertWepKey2") as Grid;
            gridCertWepKey2.Children.Add(radioWepKey2);
            gridCertWepKey2.Children.Add(tbWepKey2);
            Grid gridCertWepKey3 = this.FindResource("gridCertWepKey3") as Grid;
            gridCertWepKey3.Children.Add(radioWepKey3);
            gridCertWepKey3.Children.Add(tbWepKey3);
            Grid gridCertWepKey4 = this.FindResource("gridCertWepKey4") as Grid;
            gridCertWepKey4.Children.Add(radioWepKey4);
            gridCertWepKey4.Children.Add(tbWepKey4);
            // Slot 1 is checked at start, so btnDone_Click has a key box to read. When no slot
            // radio is checked, the key it validates is the empty string.
            radioWepKey1.IsChecked = true;


            //Username
            TextBlock tblockUser = this.FindResource("tblockUser") as TextBlock;
            // Every credential row pairs a text box with a user-defined check box. btnDone_Click
            // asks for a value only when the box is empty and its check box is unchecked.
            TextBox tbUser = this.FindResource("tbUser") as TextBox;
            CheckBox chUser = this.FindResource("chUser") as CheckBox;
            Grid gridUser = this.FindResource("gridUser") as Grid;
            gridUser.Children.Add(tblockUser);
            gridUser.Children.Add(tbUser);
            gridUser.Children.Add(chUser);

            //Password
            TextBlock tblockPassword = this.FindResource("tblockPassword") as TextBlock;
            // The password input is a TextBox resource, so LoadPanel and Copy move its content
            // through Text. The PasswordBox branch of TextInput_Changed does not apply to it.
            TextBox tbPassword = this.FindResource("tbPassword") as TextBox;
            CheckBox chPassword = this.FindResource("chPassword") as CheckBox;
            Grid gridPassword = this.FindResource("gridPassword") as Grid;
            gridPassword.Children.Add(tblockPassword);
            gridPassword.Children.Add(tbPassword);
            gridPassword.Children.Add(chPassword);

            //Anonymous ID
            TextBlock tblockAnonyID = this.FindResource("tblockAnonyID") as TextBlock;
            // btnDone_Click requires the anonymous ID for no EAP method; LoadPanel and Copy still
            // carry it for Fast, the PEAP methods and TLS.
            TextBox tbAnonyID = this.FindResource("tbAnonyID") as TextBox;
            CheckBox chAnonyID = this.FindResource("chAnonyID") as CheckBox;
            Grid gridAnonyID = this.FindResource("gridAnonyID") as Grid;
            gridAnonyID.Children.Add(tblockAnonyID);
            gridAnonyID.Children.Add(tbAnonyID);
            gridAnonyID.Children.Add(chAnonyID);

            //Tunnel PAC filename
            TextBlock tblockTunnelPACFilename = this.FindResource("tblockTunnelPACFilename") as TextBlock;
            // The tunnel and machine PAC rows are laid out only for Fast. btnDone_Click requires
            // both of them only when the EAP index is 0.
            TextBox tbTunnelPACFilename = this.FindResource("tbTunnelPACFilename") as TextBox;
            CheckBox chTunnelPACFilename = this.FindResource("chTunnelPACFilename") as CheckBox;
            Grid gridTunnelPACFilename = this.FindResource("gridTunnelPACFilename") as Grid;
            gridTunnelPACFilename.Children.Add(tblockTunnelPACFilename);
            gridTunnelPACFilename.Children.Add(tbTunnelPACFilename);
            gridTunnelPACFilename.Children.Add(chTunnelPACFilename);

            //Machine PAC filename
            TextBlock tblockMachPACFilename = this.FindResource("tblockMachPACFilename") as TextBlock;
            // The machine PAC row mirrors the tunnel row: a text box plus its own user-defined
            // flag, loaded from PacMachine and PacMachineUserDefine.
            TextBox tbMachPACFilename = this.FindResource("tbMachPACFilename") as TextBox;
            CheckBox chMachPACFilename = this.FindResource("chMachPACFilename") as CheckBox;
            Grid gridMachPACFilename = this.FindResource("gridMachPACFilename") as Grid;
            gridMachPACFilename.Children.Add(tblockMachPACFilename);
            gridMachPACFilename.Children.Add(tbMachPACFilename);
            gridMachPACFilename.Children.Add(chMachPACFilename);

            //Fast provisioning
            TextBlock tblockProvisioning = this.FindResource("tblockProvisioning") as TextBlock;
            // The provisioning combo index is loaded straight from FastProvisioning. Its item
            // order must therefore follow that enum's numeric order.
            ComboBox cbProvisioning = this.FindResource("cbProvisioning") as ComboBox;
            Grid gridProvisioning = this.FindResource("gridProvisioning") as Grid;
            gridProvisioning.Children.Add(tblockProvisioning);
            gridProvisioning.Children.Add(cbProvisioning);
            cbProvisioning.SelectedIndex = 3; //By default, it is Allow fast provisioning with or without password.

            //Validate Server Cert
            CheckBox chCertValidate = this.FindResource("chCertValidate") as CheckBox;
            // Cert validation is a check box with no text, so btnDone_Click has nothing to require
            // for it; only LoadPanel and Copy set it.
            Grid gridCertValidate = this.FindResource("gridCertValidate") as Grid;
            gridCertValidate.Children.Add(chCertValidate);


            //Enable OPMK
            CheckBox chEnableOPMK = this.FindResource("chEnableOPMK") as CheckBox;
            // The OPMK row is placed only for WPA2 enterprise, by OnAuthModeChanged and by
            // OnEAPSelectionChanged alike.
            Grid gridEnableOPMK = this.FindResource("gridEnableOPMK") as Grid;
            gridEnableOPMK.Children.Add(chEnableOPMK);


            //User certificate filename
            TextBlock tblockUserCertFilename = this.FindResource("tblockUserCertFilename") as TextBlock;
            // The certificate file row appears only in the TLS layout of OnEAPSelectionChanged.
            // OnAuthModeChanged never adds it, so it shows up only once the EAP item becomes TLS.
            TextBox tbUserCertFilename = this.FindResource("tbUserCertFilename") as TextBox;
            CheckBox chUserCertFilename = this.FindResource("chUserCertFilename") as CheckBox;
            Grid gridUserCertFilename = this.FindResource("gridUserCertFilename") as Grid;
            gridUserCertFilename.Children.Add(tblockUserCertFilename);
            gridUserCertFilename.Children.Add(tbUserCertFilename);
            gridUserCertFilename.Children.Add(chUserCertFilename);


            //PSK
            TextBlock tblockPSK = this.FindResource("tblockPSK") as TextBlock;
            // The PSK row serves both WPA personal modes. btnDone_Click holds a non-empty PSK to 4
            // to 64 characters.
            TextBox tbPSK = this.FindResource("tbPSK") as TextBox;
            CheckBox chPSK = this.FindResource("chPSK") as CheckBox;
            Grid gridPSK = this.FindResource("gridPSK") as Grid;
            gridPSK.Children.Add(tblockPSK);
            gridPSK.Children.Add(tbPSK);
            gridPSK.Children.Add(chPSK);

            // Height 0 collapses the credentials group. An auth mode with credential rows later
            // sets it to NaN, which WPF treats as automatic size.
            CredCertGroup.Height = 0;
        }

        /// <summary>
        /// Event happened when user inputing text.
        /// </summary>
        private void TextInput_Changed(object sender, RoutedEventArgs e)
        {
            // Visually inform that the information is required.
            if (sender is PasswordBox)
            {
                // PasswordBox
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
                // TextBox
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
        /// Fills the controls from a profile and its user-defined flags. The casts are used without
        /// checks, so the setting must be a DsaWiFiProfile and its SettingUserDefines a
        /// DsaUserDefines. Enum values become combo indexes as raw numbers, so each enum's order
        /// must match the item order of its combo. The auth mode is set before the mode fields, so
        /// any layout rebuild it causes happens first, and the values written afterwards stay in
        /// place.
        /// </summary>
        internal void LoadPanel(MobiScanSetting mobiScanSetting)
        {
            DsaWiFiProfile profile = mobiScanSetting as DsaWiFiProfile;
            DsaUserDefines userDefines = mobiScanSetting.SettingUserDefines as DsaUserDefines;
            // When Utility.IsRadioAction returns true for the setting name, no control is touched,
            // and the panel keeps whatever it showed before.
            if (Utility.IsRadioAction(profile.SettingName))
            {
                return;
            }
            // Basic
            tbSSID.Text = profile.Ssid;
            // The check box mirrors SsidUserDefine. btnDone_Click accepts an empty SSID only while
            // this box is checked.
            chSSID.IsChecked = userDefines.SsidUserDefine;

            // A change here can run OnAuthModeChanged, which resets cbEAP to 0. The EAP index is
            // written later in this method, after that reset, so the loaded value is the one that
            // stays.
            cbAuthMode.SelectedIndex = (int)profile.AuthenticationType;
            cbConnectsTo.SelectedIndex = (int)profile.ConnectsTo;

            // WiFi 
            chWait.IsChecked = (1 == profile.WaitForConnection);
            chEnableRadio.IsChecked = (1 == profile.EnableRadio);

            // Only the modes listed below get fields of their own. Any other AuthenticationType
            // stops after the basic fields, leaving the other controls as they were.
            switch (profile.AuthenticationType)
            {
                // Only WEPOpenSystem maps to the WEP fields here. Its radios and hidden codes are
                // both set from the same profile values.
                case(DsaAuthentication.WEPOpenSystem)://WEP 
                {
                    TextBlock tblockWEPA = this.FindResource("tblockWEPA") as TextBlock;
                    // WepAuth is stored as its invariant-culture number. Copy reads "1" as shared
                    // key, the code btnDone_Click writes, so the two agree only when the
                    // shared-key member's value is 1.
                    tblockWEPA.Text = ((int)profile.WepAuth).ToString(System.Globalization.CultureInfo.InvariantCulture);
                    TextBlock tblockKeyL = this.FindResource("tblockKeyL") as TextBlock;
                    // Key length and key type are stored as their numbers. The radio lines below
                    // read 1 as 128-bit or hex and 0 as 64-bit or ASCII.
                    tblockKeyL.Text = profile.WepKeyLength.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    TextBlock tblockKeyT = this.FindResource("tblockKeyT") as TextBlock;
                    // In the lines that follow, a length or type other than 0 or 1 leaves both
                    // radios of that pair clear. A null or empty key becomes an empty box.
                    tblockKeyT.Text = profile.WepKeyType.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    
                    (this.FindResource("radioShared") as RadioButton).IsChecked = DsaWepAuth.WepAuthenticationSharedKey == profile.WepAuth ? true : false;
                    (this.FindResource("radioOpen") as RadioButton).IsChecked = DsaWepAuth.WepAuthenticationOpenSystem == profile.WepAuth ? true : false;
                    (this.FindResource("radio128bit") as RadioButton).IsChecked = 1 == profile.WepKeyLength ? true : false;
                    (this.FindResource("radio64bit") as RadioButton).IsChecked = 0 == profile.WepKeyLength ? true : false;
                    (this.FindResource("radioHexKeys") as RadioButton).IsChecked = 1 == profile.WepKeyType ? true : false;
                    (this.FindResource("radioASCII") as RadioButton).IsChecked = 0 == profile.WepKeyType ? true : false;

                    (this.FindResource("tbWepKey1") as TextBox).Text = string.IsNullOrEmpty(profile.WepKeys.Key1) ? "" : profile.WepKeys.Key1;
                    (this.FindResource("tbWepKey2") as TextBox).Text = string.IsNullOrEmpty(profile.WepKeys.Key2) ? "" : profile.WepKeys.Key2;
                    (this.FindResource("tbWepKey3") as TextBox).Text = string.IsNullOrEmpty(profile.WepKeys.Key3) ? "" : profile.WepKeys.Key3;
                    (this.FindResource("tbWepKey4") as TextBox).Text = string.IsNullOrEmpty(profile.WepKeys.Key4) ? "" : profile.WepKeys.Key4;
                    (this.FindResource("chWepKey") as CheckBox).IsChecked = userDefines.WepKeysUserDefine;
                    // The chosen key slot is not loaded, so tblockRadioWepKeySelected keeps its
                    // earlier text. Copy falls back to slot 1 when that text is not "1" to "4".
                    break;
                }
                // 802.1X sets the EAP index first, then fills the fields of that method.
                // Encryption is not loaded for this mode.
                case(DsaAuthentication.Network8021X)://802.1X
                {
                    (this.FindResource("cbEAP") as ComboBox).SelectedIndex = (int)profile.EapType;
                    DsaEap eapType = profile.EapType;
                    // Fast fills every credential field plus PAC files, provisioning and cert
                    // validation. Leap fills only user and password. PEAP and TTLS fill user,
                    // password, anonymous ID and cert validation. Any other EapType sets only the
                    // combo index.
                    switch (eapType)
                    {
                        case(DsaEap.Fast)://Fast
                        {
                            (this.FindResource("tbUser") as TextBox).Text = profile.UserName;
                            (this.FindResource("chUser") as CheckBox).IsChecked = userDefines.UserNameUserDefine;
                            (this.FindResource("tbPassword") as TextBox).Text = profile.Password;
                            (this.FindResource("chPassword") as CheckBox).IsChecked = userDefines.PasswordUserDefine;
                            (this.FindResource("tbAnonyID") as TextBox).Text = profile.AnonymousId;
                            (this.FindResource("chAnonyID") as CheckBox).IsChecked = userDefines.AnonymousIdUserDefine;
                            (this.FindResource("tbTunnelPACFilename") as TextBox).Text = profile.PacTunnel;
                            (this.FindResource("chTunnelPACFilename") as CheckBox).IsChecked = userDefines.PacTunnelUserDefine;
                            (this.FindResource("tbMachPACFilename") as TextBox).Text = profile.PacMachine;
                            (this.FindResource("chMachPACFilename") as CheckBox).IsChecked = userDefines.PacMachineUserDefine;
                            (this.FindResource("cbProvisioning") as ComboBox).SelectedIndex = (int)profile.FastProvisioning;
                            (this.FindResource("chCertValidate") as CheckBox).IsChecked = profile.VerifyServerCert;
                            break;
                        }
                        case(DsaEap.Leap)://Leap
                        {
                            (this.FindResource("tbUser") as TextBox).Text = profile.UserName;
                            (this.FindResource("chUser") as CheckBox).IsChecked = userDefines.UserNameUserDefine;
                            (this.FindResource("tbPassword") as TextBox).Text = profile.Password;
                            (this.FindResource("chPassword") as CheckBox).IsChecked = userDefines.PasswordUserDefine;
                            break;
                        }
                        // These three members fall through to one block because they load the same
                        // four fields.
                        case(DsaEap.Peap0Mschapv2)://PEAP/0/MSCHAPv2
                        case(DsaEap.Peap1Gtc)://PEAP/1/GTC
                        case(DsaEap.Ttls)://TTLS
                        {
                            (this.FindResource("tbUser") as TextBox).Text = profile.UserName;
                            (this.FindResource("chUser") as CheckBox).IsChecked = userDefines.UserNameUserDefine;
                            (this.FindResource("tbPassword") as TextBox).Text = profile.Password;
                            (this.FindResource("chPassword") as CheckBox).IsChecked = userDefines.PasswordUserDefine;
                            (this.FindResource("tbAnonyID") as TextBox).Text = profile.AnonymousId;
                            (this.FindResource("chAnonyID") as CheckBox).IsChecked = userDefines.AnonymousIdUserDefine;
                            (this.FindResource("chCertValidate") as CheckBox).IsChecked = profile.VerifyServerCert;
                            break;
                        }
                    }
                    break;
                }
                // Both personal modes load the encryption index and the PSK with its user-defined
                // flag; no EAP field is touched.
                case(DsaAuthentication.WPAPersonalAuthentication)://WPA personal
                case(DsaAuthentication.WPA2PersonalAuthentication)://WPA2 personal
                {
                    (this.FindResource("cbEncryption") as ComboBox).SelectedIndex = (int)profile.EncryptionType;
                    (this.FindResource("tbPSK") as TextBox).Text = profile.PskKey;
                    (this.FindResource("chPSK") as CheckBox).IsChecked = userDefines.PskUserDefine;
                    break;
                }
                // WPA enterprise and both CCKM modes load encryption and the EAP index. They then
                // fill the same per-method fields as 802.1X.
                case(DsaAuthentication.WPAEnterpriseAuthentication)://WPA enterprise
                case(DsaAuthentication.Cckm)://CCKM
                case(DsaAuthentication.CckmWpa2)://CckmWpa2
                {
                    (this.FindResource("cbEncryption") as ComboBox).SelectedIndex = (int)profile.EncryptionType;
                    (this.FindResource("cbEAP") as ComboBox).SelectedIndex = (int)profile.EapType;
                    DsaEap eapType = profile.EapType;
                    switch (eapType)
                    {
                        case(DsaEap.Fast)://Fast
                        {
                            (this.FindResource("tbUser") as TextBox).Text = profile.UserName;
                            (this.FindResource("chUser") as CheckBox).IsChecked = userDefines.UserNameUserDefine;
                            (this.FindResource("tbPassword") as TextBox).Text = profile.Password;
                            (this.FindResource("chPassword") as CheckBox).IsChecked = userDefines.PasswordUserDefine;
                            (this.FindResource("tbAnonyID") as TextBox).Text = profile.AnonymousId;
                            (this.FindResource("chAnonyID") as CheckBox).IsChecked = userDefines.AnonymousIdUserDefine;
                            (this.FindResource("tbTunnelPACFilename") as TextBox).Text = profile.PacTunnel;
                            (this.FindResource("chTunnelPACFilename") as CheckBox).IsChecked = userDefines.PacTunnelUserDefine;
                            (this.FindResource("tbMachPACFilename") as TextBox).Text = profile.PacMachine;
                            (this.FindResource("chMachPACFilename") as CheckBox).IsChecked = userDefines.PacMachineUserDefine;
                            (this.FindResource("cbProvisioning") as ComboBox).SelectedIndex = (int)profile.FastProvisioning;
                            (this.FindResource("chCertValidate") as CheckBox).IsChecked = profile.VerifyServerCert;
                            break;
                        }
                        case(DsaEap.Leap)://Leap
                        {
                            (this.FindResource("tbUser") as TextBox).Text = profile.UserName;
                            (this.FindResource("chUser") as CheckBox).IsChecked = userDefines.UserNameUserDefine;
                            (this.FindResource("tbPassword") as TextBox).Text = profile.Password;
                            (this.FindResource("chPassword") as CheckBox).IsChecked = userDefines.PasswordUserDefine;
                            break;
                        }
                        case(DsaEap.Peap0Mschapv2)://PEAP/0/MSCHAPv2
                        case(DsaEap.Peap1Gtc)://PEAP/1/GTC
                        case(DsaEap.Ttls)://TTLS
                        {
                            (this.FindResource("tbUser") as TextBox).Text = profile.UserName;
                            (this.FindResource("chUser") as CheckBox).IsChecked = userDefines.UserNameUserDefine;
                            (this.FindResource("tbPassword") as TextBox).Text = profile.Password;
                            (this.FindResource("chPassword") as CheckBox).IsChecked = userDefines.PasswordUserDefine;
                            (this.FindResource("tbAnonyID") as TextBox).Text = profile.AnonymousId;
                            (this.FindResource("chAnonyID") as CheckBox).IsChecked = userDefines.AnonymousIdUserDefine;
                            (this.FindResource("chCertValidate") as CheckBox).IsChecked = profile.VerifyServerCert;
                            break;
                        }
                    }
                    break;
                }
                // WPA2 enterprise matches the other enterprise modes except that it also loads
                // EnableOpmk, after the per-method fields.
                case(DsaAuthentication.WPA2EnterpriseAuthentication)://WPA2 enterprise
                {
                    (this.FindResource("cbEncryption") as ComboBox).SelectedIndex = (int)profile.EncryptionType;
                    (this.FindResource("cbEAP") as ComboBox).SelectedIndex = (int)profile.EapType;
                    switch (profile.EapType)
                    {
                        case(DsaEap.Fast)://Fast
                        {
                            (this.FindResource("tbUser") as TextBox).Text = profile.UserName;
                            (this.FindResource("chUser") as CheckBox).IsChecked = userDefines.UserNameUserDefine;
                            (this.FindResource("tbPassword") as TextBox).Text = profile.Password;
                            (this.FindResource("chPassword") as CheckBox).IsChecked = userDefines.PasswordUserDefine;
                            (this.FindResource("tbAnonyID") as TextBox).Text = profile.AnonymousId;
                            (this.FindResource("chAnonyID") as CheckBox).IsChecked = userDefines.AnonymousIdUserDefine;
                            (this.FindResource("tbTunnelPACFilename") as TextBox).Text = profile.PacTunnel;
                            (this.FindResource("chTunnelPACFilename") as CheckBox).IsChecked = userDefines.PacTunnelUserDefine;
                            (this.FindResource("tbMachPACFilename") as TextBox).Text = profile.PacMachine;
                            (this.FindResource("chMachPACFilename") as CheckBox).IsChecked = userDefines.PacMachineUserDefine;
                            (this.FindResource("cbProvisioning") as ComboBox).SelectedIndex = (int)profile.FastProvisioning;
                            (this.FindResource("chCertValidate") as CheckBox).IsChecked = profile.VerifyServerCert;
                            break;
                        }
                        case(DsaEap.Leap)://Leap
                        {
                            (this.FindResource("tbUser") as TextBox).Text = profile.UserName;
                            (this.FindResource("chUser") as CheckBox).IsChecked = userDefines.UserNameUserDefine;
                            (this.FindResource("tbPassword") as TextBox).Text = profile.Password;
                            (this.FindResource("chPassword") as CheckBox).IsChecked = userDefines.PasswordUserDefine;
                            break;
                        }
                        case(DsaEap.Peap0Mschapv2)://PEAP/0/MSCHAPv2
                        case(DsaEap.Peap1Gtc)://PEAP/1/GTC
                        case(DsaEap.Ttls)://TTLS
                        {
                            (this.FindResource("tbUser") as TextBox).Text = profile.UserName;
                            (this.FindResource("chUser") as CheckBox).IsChecked = userDefines.UserNameUserDefine;
                            (this.FindResource("tbPassword") as TextBox).Text = profile.Password;
                            (this.FindResource("chPassword") as CheckBox).IsChecked = userDefines.PasswordUserDefine;
                            (this.FindResource("tbAnonyID") as TextBox).Text = profile.AnonymousId;
                            (this.FindResource("chAnonyID") as CheckBox).IsChecked = userDefines.AnonymousIdUserDefine;
                            (this.FindResource("chCertValidate") as CheckBox).IsChecked = profile.VerifyServerCert;
                            break;
                        }
                    }
                    (this.FindResource("chEnableOPMK") as CheckBox).IsChecked = profile.EnableOpmk;
                    break;
                }
            }
        }

        /// <summary>
        /// Checks the entries of the selected auth mode and returns true when the panel may be
        /// accepted. Missing values are gathered into msg and shown in one dialog. A malformed WEP
        /// key or PSK shows its own dialog and returns false at once, skipping the checks after it.
        /// A value counts as missing only when its box is empty and its user-defined box is
        /// unchecked. Any exception, such as a null IsChecked cast to bool, ends in false with no
        /// dialog.
        /// </summary>
        internal bool btnDone_Click()
        {
            // Each missing value adds a newline and a field name. For example, an empty SSID plus
            // an empty PSK, neither user defined, gives two lines, and both are listed under one
            // heading at the end.
            string msg = "";
            Boolean result = false;
            try
            {
                //SSID
                if (tbSSID.Text == "" && chSSID.IsChecked == false)
                {
                    // The test compares bool? values, so a null IsChecked is not equal to false
                    // and adds no message for the SSID.
                    msg += "\n" + Properties.Resources.Summit_SSID;
                }

                // The switch runs on the item's Name, not its index, so the XAML item names must
                // match these labels. With nothing selected, only the SSID is checked.
                ComboBoxItem cbiAuthMode = cbAuthMode.SelectedItem as ComboBoxItem;
                if (cbiAuthMode != null)
                {
                    switch (cbiAuthMode.Name)
                    {
                        case "CBI_AUTHMODE_OPEN":
                            break;
                        // The hidden codes are refreshed from the radios before any check. They
                        // therefore hold the current choice even when validation fails, and Copy
                        // reads them later.
                        case "CBI_AUTHMODE_WEP"://WEP
                        {
                            TextBlock tblockWEPA = this.FindResource("tblockWEPA") as TextBlock;
                            TextBlock tblockKeyL = this.FindResource("tblockKeyL") as TextBlock;
                            TextBlock tblockKeyT = this.FindResource("tblockKeyT") as TextBlock;
                            // Casting IsChecked to bool throws when it is null; the catch at the
                            // end turns that into a false result.
                            if ((bool)(this.FindResource("radioShared") as RadioButton).IsChecked)
                            {
                                tblockWEPA.Text = "1";
                            }
                            else
                            {
                                tblockWEPA.Text = "0";
                            }
                            if ((bool)(this.FindResource("radio128bit") as RadioButton).IsChecked)
                            {
                                tblockKeyL.Text = "1";
                            }
                            else
                            {
                                tblockKeyL.Text = "0";
                            }
                            if ((bool)(this.FindResource("radioHexKeys") as RadioButton).IsChecked)
                            {
                                tblockKeyT.Text = "1";
                            }
                            else
                            {
                                tblockKeyT.Text = "0";
                            }

                            // Only the key in the checked slot is validated; the other three boxes
                            // are not checked. With no slot checked, the key string stays empty
                            // and the slot text keeps its old value.
                            RadioButton radioWepKey1 = this.FindResource("radioWepKey1") as RadioButton;
                            RadioButton radioWepKey2 = this.FindResource("radioWepKey2") as RadioButton;
                            RadioButton radioWepKey3 = this.FindResource("radioWepKey3") as RadioButton;
                            RadioButton radioWepKey4 = this.FindResource("radioWepKey4") as RadioButton;
                            TextBox tbWepKey1 = this.FindResource("tbWepKey1") as TextBox;
                            TextBox tbWepKey2 = this.FindResource("tbWepKey2") as TextBox;
                            TextBox tbWepKey3 = this.FindResource("tbWepKey3") as TextBox;
                            TextBox tbWepKey4 = this.FindResource("tbWepKey4") as TextBox;
                            TextBlock tblockRadioWepKeySelected = this.FindResource("tblockRadioWepKeySelected") as TextBlock;
                            String tbWepKeyStr = "";
                            if ((bool)(this.FindResource("radioWepKey1") as RadioButton).IsChecked)
                            {
                                tblockRadioWepKeySelected.Text = "1";
                                tbWepKeyStr = tbWepKey1.Text;
                            }
                            else if ((bool)(this.FindResource("radioWepKey2") as RadioButton).IsChecked)
                            {
                                tblockRadioWepKeySelected.Text = "2";
                                tbWepKeyStr = tbWepKey2.Text;
                            }
                            else if ((bool)(this.FindResource("radioWepKey3") as RadioButton).IsChecked)
                            {
                                tblockRadioWepKeySelected.Text = "3";
                                tbWepKeyStr = tbWepKey3.Text;
                            }
                            else if ((bool)(this.FindResource("radioWepKey4") as RadioButton).IsChecked)
                            {
                                tblockRadioWepKeySelected.Text = "4";
                                tbWepKeyStr = tbWepKey4.Text;
                            }

                            // An empty key with chWepKey checked skips every format check. The
                            // break leaves the auth-mode switch and control goes to the final msg
                            // test.
                            if (tbWepKeyStr == "" && (bool)(this.FindResource("chWepKey") as CheckBox).IsChecked)
                            {
                                break;
                            }

                            // The pattern accepts any run of 0-9, A-F or a-f, including none. An
                            // empty hex key therefore passes it and is stopped by the length check
                            // instead.
                            Regex HexRegex = new Regex("^[A-Fa-f0-9]*$");
                            // A 128-bit key needs 26 hex digits (26 × 4 = 104 bits) or 13 ASCII
                            // characters (13 × 8 = 104 bits). For example, a 25-digit hex key
                            // passes the pattern, fails the length test, shows the 104-bit message
                            // and returns false.
                            if (tblockKeyL.Text == "1")
                            {
                                if (tblockKeyT.Text == "1")
                                {
                                    if (!HexRegex.IsMatch(tbWepKeyStr))
                                    {
                                        System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_HexOnly +
                                              "\n" + MobiScan.Properties.Resources.Devicescape_WEPKey,
                                              MobiScan.Properties.Resources.ErrorMessage_InformationRequired,
                                              MessageBoxButton.OK, MessageBoxImage.Error);
                                              result = false;
                                              return result;
                                    }
                                    else if (tbWepKeyStr.Length != 26)
                                    {
                                        System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_Wep104HexKey_Length_Fusion,
                                              MobiScan.Properties.Resources.ErrorMessage_InformationRequired,
                                              MessageBoxButton.OK, MessageBoxImage.Error);
                                              result = false;
                                              return result;
                                    }
                                }
                                else
                                {
                                    // ASCII keys get no character check, only this exact length.
                                    // Any 13 characters pass.
                                    if (tbWepKeyStr.Length != 13)
                                    {
                                        System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_ASCIIWEP128bit,
                                              MobiScan.Properties.Resources.ErrorMessage_InformationRequired,
                                              MessageBoxButton.OK, MessageBoxImage.Error);
                                              result = false;
                                              return result;
                                    }
                                }
                            }
                            else
                            {
                                // A 64-bit key needs 10 hex digits (10 × 4 = 40 bits) or 5 ASCII
                                // characters (5 × 8 = 40 bits). It goes through the same
                                // pattern-then-length order as above.
                                if (tblockKeyT.Text == "1")
                                {
                                    if (!HexRegex.IsMatch(tbWepKeyStr))
                                    {
                                        System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_HexOnly +
                                              "\n" + MobiScan.Properties.Resources.Devicescape_WEPKey,
                                              MobiScan.Properties.Resources.ErrorMessage_InformationRequired,
                                              MessageBoxButton.OK, MessageBoxImage.Error);
                                              result = false;
                                              return result;
                                    }
                                    else if (tbWepKeyStr.Length != 10)
                                    {
                                        System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_Wep40HexKey_Length_Fusion,
                                              MobiScan.Properties.Resources.ErrorMessage_InformationRequired,
                                              MessageBoxButton.OK, MessageBoxImage.Error);
                                              result = false;
                                              return result;
                                    }
                                }
                                else
                                {
                                    if (tbWepKeyStr.Length != 5)
                                    {
                                        System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_ASCIIWEP64bit,
                                              MobiScan.Properties.Resources.ErrorMessage_InformationRequired,
                                              MessageBoxButton.OK, MessageBoxImage.Error);
                                              result = false;
                                              return result;
                                    }
                                }
                            }
                            // The length checks above return before this line for any key of the
                            // wrong length, including an empty one that is not user defined.
                            if (tbWepKeyStr == "" && (bool)(this.FindResource("chWepKey") as CheckBox).IsChecked == false)
                            {
                                msg += "\n" + MobiScan.Properties.Resources.Devicescape_WEPKey;
                            }

                            break;
                        }
                        // 802.1X requirements follow the EAP combo's index, not its item name. An
                        // index of -1 or above 4 requires nothing beyond the SSID.
                        case "CBI_AUTHMODE_8021X"://802.1X
                        {
                            switch ((this.FindResource("cbEAP") as ComboBox).SelectedIndex)
                            {
                                // Fast requires user, password and both PAC file names. The
                                // anonymous ID and provisioning have nothing to require.
                                case 0://Fast
                                {
                                    if ((this.FindResource("tbUser") as TextBox).Text == "" &&
                                        (bool)(this.FindResource("chUser") as CheckBox).IsChecked == false)
                                    {
                                        msg += "\n" + MobiScan.Properties.Resources.Summit_User2;
                                    }
                                    if ((this.FindResource("tbPassword") as TextBox).Text == "" &&
                                        (bool)(this.FindResource("chPassword") as CheckBox).IsChecked == false)
                                    {
                                        msg += "\n" + MobiScan.Properties.Resources.Main_Password2;
                                    }
                                    if ((this.FindResource("tbTunnelPACFilename") as TextBox).Text == "" &&
                                        (bool)(this.FindResource("chTunnelPACFilename") as CheckBox).IsChecked == false)
                                    {
                                        msg += "\n" + MobiScan.Properties.Resources.DeviceScape_TunnelPAC2;
                                    }
                                    if ((this.FindResource("tbMachPACFilename") as TextBox).Text == "" &&
                                        (bool)(this.FindResource("chMachPACFilename") as CheckBox).IsChecked == false)
                                    {
                                        msg += "\n" + MobiScan.Properties.Resources.DeviceScape_MachPAC2;
                                    }
                                    break;
                                }
                                case 1://Leap
                                {
                                    if ((this.FindResource("tbUser") as TextBox).Text == "" &&
                                        (bool)(this.FindResource("chUser") as CheckBox).IsChecked == false)
                                    {
                                        msg += "\n" + MobiScan.Properties.Resources.Summit_User2;
                                    }
                                    if ((this.FindResource("tbPassword") as TextBox).Text == "" &&
                                        (bool)(this.FindResource("chPassword") as CheckBox).IsChecked == false)
                                    {
                                        msg += "\n" + MobiScan.Properties.Resources.Main_Password2;
                                    }
                                    break;
                                }
                                case 2://PEAP/0/MSCHAPv2
                                {
                                    if ((this.FindResource("tbUser") as TextBox).Text == "" &&
                                        (bool)(this.FindResource("chUser") as CheckBox).IsChecked == false)
                                    {
                                        msg += "\n" + MobiScan.Properties.Resources.Summit_User2;
                                    }
                                    if ((this.FindResource("tbPassword") as TextBox).Text == "" &&
                                        (bool)(this.FindResource("chPassword") as CheckBox).IsChecked == false)
                                    {
                                        msg += "\n" + MobiScan.Properties.Resources.Main_Password2;
                                    }
                                    break;
                                }
                                case 3://PEAP/1/GTC 
                                {
                                    if ((this.FindResource("tbUser") as TextBox).Text == "" &&
                                        (bool)(this.FindResource("chUser") as CheckBox).IsChecked == false)
                                    {
                                        msg += "\n" + MobiScan.Properties.Resources.Summit_User2;
                                    }
                                    if ((this.FindResource("tbPassword") as TextBox).Text == "" &&
                                        (bool)(this.FindResource("chPassword") as CheckBox).IsChecked == false)
                                    {
                                        msg += "\n" + MobiScan.Properties.Resources.Main_Password2;
                                    }
                                    break;
                                }
                                // TLS requires the user name and the certificate file name, but no
                                // password.
                                case 4://TLS
                                {
                                    if ((this.FindResource("tbUser") as TextBox).Text == "" &&
                                        (bool)(this.FindResource("chUser") as CheckBox).IsChecked == false)
                                    {
                                        msg += "\n" + MobiScan.Properties.Resources.Summit_User2;
                                    }
                                    if ((this.FindResource("tbUserCertFilename") as TextBox).Text == "" &&
                                        (bool)(this.FindResource("chUserCertFilename") as CheckBox).IsChecked == false)
                                    {
                                        msg += "\n" + MobiScan.Properties.Resources.DeviceScape_ClientCert2;
                                    }
                                    break;
                                }
                            }
                            break;
                        }
                        case "CBI_AUTHMODE_WPA_PERSONAL"://WPA personal
                        {
                            // The user-defined flag suppresses the missing-value message. If
                            // text is present, it goes through the 4 to 64 length check.
                            if ((this.FindResource("tbPSK") as TextBox).Text == "" &&
                                (bool)(this.FindResource("chPSK") as CheckBox).IsChecked == false)
                            {
                                msg += "\n" + MobiScan.Properties.Resources.Summit_PSK;
                            }
                            else if ((this.FindResource("tbPSK") as TextBox).Text != "")
                            {
                                // PSK has to be between 4 ~ 64 characters
                                if ((this.FindResource("tbPSK") as TextBox).Text.Length < 4 ||
                                    (this.FindResource("tbPSK") as TextBox).Text.Length > 64)
                                {
                                    System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_PSK_Length,
                                                  MobiScan.Properties.Resources.ErrorMessage_InformationRequired,
                                                  MessageBoxButton.OK, MessageBoxImage.Error);
                                                  result = false;
                                                  return result;
                                }
                                else
                                {
                                    // The length is within 4 to 64 at this point. A 64-character
                                    // PSK must also be all hex digits, while 4 to 63 characters
                                    // may be any text. For example, 64 characters containing one
                                    // 'g' fail here and show the same length message.
                                    Regex HexRegex = new Regex("^[A-Fa-f0-9]*$");
                                    if ((this.FindResource("tbPSK") as TextBox).Text.Length == 64 && 
                                        !HexRegex.IsMatch((this.FindResource("tbPSK") as TextBox).Text))
                                    {
                                        System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_PSK_Length,
                                                  MobiScan.Properties.Resources.ErrorMessage_InformationRequired,
                                                  MessageBoxButton.OK, MessageBoxImage.Error);
                                                  result = false;
                                                  return result;
                                    }
                                }
                            }
                            break;
                        }  
                        // WPA2 personal applies the same PSK rules as WPA personal under its own
                        // label. For example, an empty PSK with chPSK checked passes without any
                        // check.
                        case "CBI_AUTHMODE_WPA2_PERSONAL"://WPA2 personal
                        {
                            if ((this.FindResource("tbPSK") as TextBox).Text == "" &&
                                (bool)(this.FindResource("chPSK") as CheckBox).IsChecked == false)
                            {
                                msg += "\n" + MobiScan.Properties.Resources.Summit_PSK;
                            }
                            else if ((this.FindResource("tbPSK") as TextBox).Text != "")
                            {
                                // PSK has to be between 4 ~ 64 characters
                                if ((this.FindResource("tbPSK") as TextBox).Text.Length < 4 ||
                                    (this.FindResource("tbPSK") as TextBox).Text.Length > 64)
                                {
                                    System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_PSK_Length,
                                                  MobiScan.Properties.Resources.ErrorMessage_InformationRequired,
                                                  MessageBoxButton.OK, MessageBoxImage.Error);
                                                  result = false;
                                                  return result;
                                }
                                else
                                {
                                    // PSK has to be 64 HEX digits if it is 64 characters long
                                    Regex HexRegex = new Regex("^[A-Fa-f0-9]*$");
                                    if ((this.FindResource("tbPSK") as TextBox).Text.Length == 64 && 
                                        !HexRegex.IsMatch((this.FindResource("tbPSK") as TextBox).Text))
                                    {
                                        System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_PSK_Length,
                                                  MobiScan.Properties.Resources.ErrorMessage_InformationRequired,
                                                  MessageBoxButton.OK, MessageBoxImage.Error);
                                                  result = false;
                                                  return result;
                                    }
                                }
                            }
                            break;
                        }
                        // The four enterprise labels share the 802.1X table of requirements by EAP
                        // index. Encryption and OPMK have no required value.
                        case "CBI_AUTHMODE_WPA_ENTERPRISE"://WPA enterprise
                        case "CBI_AUTHMODE_WPA2_ENTERPRISE"://WPA2 enterprise
                        case "CBI_AUTHMODE_CCKM"://CISCO CCKM
                        case "CBI_AUTHMODE_CCKM_WPA2"://CISCO CCKM WPA2
                        {
                            switch ((this.FindResource("cbEAP") as ComboBox).SelectedIndex)
                            {
                                case 0://Fast
                                {
                                    if ((this.FindResource("tbUser") as TextBox).Text == "" &&
                                        (bool)(this.FindResource("chUser") as CheckBox).IsChecked == false)
                                    {
                                        msg += "\n" + MobiScan.Properties.Resources.Summit_User2;
                                    }
                                    if ((this.FindResource("tbPassword") as TextBox).Text == "" &&
                                        (bool)(this.FindResource("chPassword") as CheckBox).IsChecked == false)
                                    {
                                        msg += "\n" + MobiScan.Properties.Resources.Main_Password2;
                                    }
                                    if ((this.FindResource("tbTunnelPACFilename") as TextBox).Text == "" &&
                                        (bool)(this.FindResource("chTunnelPACFilename") as CheckBox).IsChecked == false)
                                    {
                                        msg += "\n" + MobiScan.Properties.Resources.DeviceScape_TunnelPAC2;
                                    }
                                    if ((this.FindResource("tbMachPACFilename") as TextBox).Text == "" &&
                                        (bool)(this.FindResource("chMachPACFilename") as CheckBox).IsChecked == false)
                                    {
                                        msg += "\n" + MobiScan.Properties.Resources.DeviceScape_MachPAC2;
                                    }
                                    break;
                                }
                                case 1://Leap
                                {
                                    if ((this.FindResource("tbUser") as TextBox).Text == "" &&
                                        (bool)(this.FindResource("chUser") as CheckBox).IsChecked == false)
                                    {
                                        msg += "\n" + MobiScan.Properties.Resources.Summit_User2;
                                    }
                                    if ((this.FindResource("tbPassword") as TextBox).Text == "" &&
                                        (bool)(this.FindResource("chPassword") as CheckBox).IsChecked == false)
                                    {
                                        msg += "\n" + MobiScan.Properties.Resources.Main_Password2;
                                    }
                                    break;
                                }
                                case 2://PEAP/0/MSCHAPv2
                                {
                                    if ((this.FindResource("tbUser") as TextBox).Text == "" &&
                                        (bool)(this.FindResource("chUser") as CheckBox).IsChecked == false)
                                    {
                                        msg += "\n" + MobiScan.Properties.Resources.Summit_User2;
                                    }
                                    if ((this.FindResource("tbPassword") as TextBox).Text == "" &&
                                        (bool)(this.FindResource("chPassword") as CheckBox).IsChecked == false)
                                    {
                                        msg += "\n" + MobiScan.Properties.Resources.Main_Password2;
                                    }
                                    break;
                                }
                                case 3://PEAP/1/GTC 
                                {
                                    if ((this.FindResource("tbUser") as TextBox).Text == "" &&
                                        (bool)(this.FindResource("chUser") as CheckBox).IsChecked == false)
                                    {
                                        msg += "\n" + MobiScan.Properties.Resources.Summit_User2;
                                    }
                                    if ((this.FindResource("tbPassword") as TextBox).Text == "" &&
                                        (bool)(this.FindResource("chPassword") as CheckBox).IsChecked == false)
                                    {
                                        msg += "\n" + MobiScan.Properties.Resources.Main_Password2;
                                    }
                                    break;
                                }
                                case 4://TLS
                                {
                                    if ((this.FindResource("tbUser") as TextBox).Text == "" &&
                                        (bool)(this.FindResource("chUser") as CheckBox).IsChecked == false)
                                    {
                                        msg += "\n" + MobiScan.Properties.Resources.Summit_User2;
                                    }
                                    if ((this.FindResource("tbUserCertFilename") as TextBox).Text == "" &&
                                        (bool)(this.FindResource("chUserCertFilename") as CheckBox).IsChecked == false)
                                    {
                                        msg += "\n" + MobiScan.Properties.Resources.DeviceScape_ClientCert2;
                                    }
                                    break;
                                }
                            }
                            break;
                        }
                    }
                }

                // Missing values are reported only after all of the mode's checks, so one dialog
                // lists every gap under ErrorMessage_FollowingNoEmpty.
                if (!msg.Equals(""))
                {
                    System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_FollowingNoEmpty +
                        "\n" + msg, MobiScan.Properties.Resources.ErrorMessage_InformationRequired,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    result = false;
                }
                else
                {   // The value of items are fine.
                    result = true;
                }
            }
            // parse error
            catch
            {
                // An exception leaves result false with no dialog, so the caller sees a plain
                // refusal.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Copies another panel's entries into this one. The basic fields go first; the mode part
        /// then switches on this panel's newly selected item, so both cbAuthMode combos need the
        /// same item order. WEP choices come from the source's hidden codes, so they reflect its
        /// last LoadPanel or btnDone_Click call. Only the fields of the selected mode and EAP
        /// method are copied, and this panel's other controls keep their values.
        /// </summary>
        internal void Copy(DevicescapePanel source)
        {
            // SSID 
            tbSSID.Text = source.tbSSID.Text;
            chSSID.IsChecked = source.chSSID.IsChecked;

            // Auth mode
            cbAuthMode.SelectedIndex = source.cbAuthMode.SelectedIndex;
            // cbAuthMode is assigned before any EAP index is copied. If OnAuthModeChanged runs on
            // that change and resets cbEAP to 0, the copy below still sets the source's index
            // afterwards.
            cbConnectsTo.SelectedIndex = source.cbConnectsTo.SelectedIndex;

            // Wifi
            chWait.IsChecked = source.chWait.IsChecked;
            chEnableRadio.IsChecked = source.chEnableRadio.IsChecked;

            // The item read here is the one just selected by the copied index, so the switch below
            // follows the source's mode.
            ComboBoxItem cbiAuthMode = cbAuthMode.SelectedItem as ComboBoxItem;
            if (cbiAuthMode != null)
            {
                switch (cbiAuthMode.Name)
                {
                    case "CBI_AUTHMODE_OPEN":
                        break;
                    case "CBI_AUTHMODE_WEP"://WEP
                    {
                        // The source's code text blocks decide these radios. Any text other than
                        // "1" selects open, 64-bit and ASCII.
                        TextBlock tblockWEPA = source.FindResource("tblockWEPA") as TextBlock;
                        TextBlock tblockKeyL = source.FindResource("tblockKeyL") as TextBlock;
                        TextBlock tblockKeyT = source.FindResource("tblockKeyT") as TextBlock;
                        if (tblockWEPA.Text.Equals("1"))
                        {
                            (this.FindResource("radioShared") as RadioButton).IsChecked = true;
                            (this.FindResource("radioOpen") as RadioButton).IsChecked = false;
                        }
                        else
                        {
                            (this.FindResource("radioShared") as RadioButton).IsChecked = false;
                            (this.FindResource("radioOpen") as RadioButton).IsChecked = true;
                        }
                        if (tblockKeyL.Text.Equals("1"))
                        {
                            (this.FindResource("radio128bit") as RadioButton).IsChecked = true;
                            (this.FindResource("radio64bit") as RadioButton).IsChecked = false;
                        }
                        else
                        {
                            (this.FindResource("radio128bit") as RadioButton).IsChecked = false;
                            (this.FindResource("radio64bit") as RadioButton).IsChecked = true;
                        }
                        if (tblockKeyT.Text.Equals("1"))
                        {
                            (this.FindResource("radioHexKeys") as RadioButton).IsChecked = true;
                            (this.FindResource("radioASCII") as RadioButton).IsChecked = false;
                        }
                        else
                        {
                            (this.FindResource("radioHexKeys") as RadioButton).IsChecked = false;
                            (this.FindResource("radioASCII") as RadioButton).IsChecked = true;
                        }
                        // Slot text "1" to "4" checks that slot's radio. Any other text, including
                        // empty, falls back to slot 1.
                        String tbWepKeyStr = (source.FindResource("tblockRadioWepKeySelected") as TextBlock).Text;
                        if (tbWepKeyStr.Equals("1"))
                        {
                            (this.FindResource("radioWepKey1") as RadioButton).IsChecked = true;
                        }
                        else if (tbWepKeyStr.Equals("2"))
                        {
                            (this.FindResource("radioWepKey2") as RadioButton).IsChecked = true;
                        }
                        else if (tbWepKeyStr.Equals("3"))
                        {
                            (this.FindResource("radioWepKey3") as RadioButton).IsChecked = true;
                        }
                        else if (tbWepKeyStr.Equals("4"))
                        {
                            (this.FindResource("radioWepKey4") as RadioButton).IsChecked = true;
                        }
                        else
                        {
                            (this.FindResource("radioWepKey1") as RadioButton).IsChecked = true;
                        }
                        (this.FindResource("tbWepKey1") as TextBox).Text = (source.FindResource("tbWepKey1") as TextBox).Text;
                        (this.FindResource("tbWepKey2") as TextBox).Text = (source.FindResource("tbWepKey2") as TextBox).Text;
                        (this.FindResource("tbWepKey3") as TextBox).Text = (source.FindResource("tbWepKey3") as TextBox).Text;
                        (this.FindResource("tbWepKey4") as TextBox).Text = (source.FindResource("tbWepKey4") as TextBox).Text;
                        (this.FindResource("chWepKey") as CheckBox).IsChecked = (source.FindResource("chWepKey") as CheckBox).IsChecked;
                        break;
                    }
                    // 802.1X copies the EAP index and then the fields for that index. Encryption
                    // is not copied for this mode.
                    case "CBI_AUTHMODE_8021X"://802.1X
                    {
                        (this.FindResource("cbEAP") as ComboBox).SelectedIndex = (source.FindResource("cbEAP") as ComboBox).SelectedIndex;
                        switch ((this.FindResource("cbEAP") as ComboBox).SelectedIndex)
                        {
                            case 0://Fast
                            {
                                (this.FindResource("tbUser") as TextBox).Text = (source.FindResource("tbUser") as TextBox).Text;
                                (this.FindResource("chUser") as CheckBox).IsChecked = (source.FindResource("chUser") as CheckBox).IsChecked;
                                (this.FindResource("tbPassword") as TextBox).Text = (source.FindResource("tbPassword") as TextBox).Text;
                                (this.FindResource("chPassword") as CheckBox).IsChecked = (source.FindResource("chPassword") as CheckBox).IsChecked;
                                (this.FindResource("tbAnonyID") as TextBox).Text = (source.FindResource("tbAnonyID") as TextBox).Text;
                                (this.FindResource("chAnonyID") as CheckBox).IsChecked = (source.FindResource("chAnonyID") as CheckBox).IsChecked;
                                (this.FindResource("tbTunnelPACFilename") as TextBox).Text = (source.FindResource("tbTunnelPACFilename") as TextBox).Text;
                                (this.FindResource("chTunnelPACFilename") as CheckBox).IsChecked = (source.FindResource("chTunnelPACFilename") as CheckBox).IsChecked;
                                (this.FindResource("tbMachPACFilename") as TextBox).Text = (source.FindResource("tbMachPACFilename") as TextBox).Text;
                                (this.FindResource("chMachPACFilename") as CheckBox).IsChecked = (source.FindResource("chMachPACFilename") as CheckBox).IsChecked;
                                (this.FindResource("cbProvisioning") as ComboBox).SelectedIndex = (source.FindResource("cbProvisioning") as ComboBox).SelectedIndex;
                                (this.FindResource("chCertValidate") as CheckBox).IsChecked = (source.FindResource("chCertValidate") as CheckBox).IsChecked;
                                break;
                            }
                            case 1://Leap
                            {
                                (this.FindResource("tbUser") as TextBox).Text = (source.FindResource("tbUser") as TextBox).Text;
                                (this.FindResource("chUser") as CheckBox).IsChecked = (source.FindResource("chUser") as CheckBox).IsChecked;
                                (this.FindResource("tbPassword") as TextBox).Text = (source.FindResource("tbPassword") as TextBox).Text;
                                (this.FindResource("chPassword") as CheckBox).IsChecked = (source.FindResource("chPassword") as CheckBox).IsChecked;
                                break;
                            }
                            case 2://PEAP/0/MSCHAPv2
                            {
                                (this.FindResource("tbUser") as TextBox).Text = (source.FindResource("tbUser") as TextBox).Text;
                                (this.FindResource("chUser") as CheckBox).IsChecked = (source.FindResource("chUser") as CheckBox).IsChecked;
                                (this.FindResource("tbPassword") as TextBox).Text = (source.FindResource("tbPassword") as TextBox).Text;
                                (this.FindResource("chPassword") as CheckBox).IsChecked = (source.FindResource("chPassword") as CheckBox).IsChecked;
                                (this.FindResource("tbAnonyID") as TextBox).Text = (source.FindResource("tbAnonyID") as TextBox).Text;
                                (this.FindResource("chAnonyID") as CheckBox).IsChecked = (source.FindResource("chAnonyID") as CheckBox).IsChecked;
                                (this.FindResource("chCertValidate") as CheckBox).IsChecked = (source.FindResource("chCertValidate") as CheckBox).IsChecked;
                                break;
                            }
                            case 3://PEAP/1/GTC 
                            {
                                (this.FindResource("tbUser") as TextBox).Text = (source.FindResource("tbUser") as TextBox).Text;
                                (this.FindResource("chUser") as CheckBox).IsChecked = (source.FindResource("chUser") as CheckBox).IsChecked;
                                (this.FindResource("tbPassword") as TextBox).Text = (source.FindResource("tbPassword") as TextBox).Text;
                                (this.FindResource("chPassword") as CheckBox).IsChecked = (source.FindResource("chPassword") as CheckBox).IsChecked;
                                (this.FindResource("tbAnonyID") as TextBox).Text = (source.FindResource("tbAnonyID") as TextBox).Text;
                                (this.FindResource("chAnonyID") as CheckBox).IsChecked = (source.FindResource("chAnonyID") as CheckBox).IsChecked;
                                (this.FindResource("chCertValidate") as CheckBox).IsChecked = (source.FindResource("chCertValidate") as CheckBox).IsChecked;
                                break;
                            }
                            // TLS copies the anonymous ID, the certificate file name and cert
                            // validation, but not the password.
                            case 4://TLS
                            {
                                (this.FindResource("tbUser") as TextBox).Text = (source.FindResource("tbUser") as TextBox).Text;
                                (this.FindResource("chUser") as CheckBox).IsChecked = (source.FindResource("chUser") as CheckBox).IsChecked;
                                (this.FindResource("tbAnonyID") as TextBox).Text = (source.FindResource("tbAnonyID") as TextBox).Text;
                                (this.FindResource("chAnonyID") as CheckBox).IsChecked = (source.FindResource("chAnonyID") as CheckBox).IsChecked;
                                (this.FindResource("tbUserCertFilename") as TextBox).Text = (source.FindResource("tbUserCertFilename") as TextBox).Text;
                                (this.FindResource("chUserCertFilename") as CheckBox).IsChecked = (source.FindResource("chUserCertFilename") as CheckBox).IsChecked;
                                (this.FindResource("chCertValidate") as CheckBox).IsChecked = (source.FindResource("chCertValidate") as CheckBox).IsChecked;
                                break;
                            }
                        }
                        break;
                    }
                    // The personal modes copy encryption and the PSK with its flag; each label has
                    // its own block with the same lines.
                    case "CBI_AUTHMODE_WPA_PERSONAL"://WPA personal
                    {
                        (this.FindResource("cbEncryption") as ComboBox).SelectedIndex = (source.FindResource("cbEncryption") as ComboBox).SelectedIndex;
                        (this.FindResource("tbPSK") as TextBox).Text = (source.FindResource("tbPSK") as TextBox).Text;
                        (this.FindResource("chPSK") as CheckBox).IsChecked = (source.FindResource("chPSK") as CheckBox).IsChecked;
                        break;
                    }
                    case "CBI_AUTHMODE_WPA2_PERSONAL"://WPA2 personal
                    {
                        (this.FindResource("cbEncryption") as ComboBox).SelectedIndex = (source.FindResource("cbEncryption") as ComboBox).SelectedIndex;
                        (this.FindResource("tbPSK") as TextBox).Text = (source.FindResource("tbPSK") as TextBox).Text;
                        (this.FindResource("chPSK") as CheckBox).IsChecked = (source.FindResource("chPSK") as CheckBox).IsChecked;
                        break;
                    }
                    // WPA enterprise and both CCKM labels copy encryption plus the same per-index
                    // fields as 802.1X. OPMK is left as it was.
                    case "CBI_AUTHMODE_WPA_ENTERPRISE"://WPA enterprise
                    case "CBI_AUTHMODE_CCKM"://CISCO CCKM
                    case "CBI_AUTHMODE_CCKM_WPA2"://CISCO CCKM WPA2
                    {
                        (this.FindResource("cbEncryption") as ComboBox).SelectedIndex = (source.FindResource("cbEncryption") as ComboBox).SelectedIndex;
                        (this.FindResource("cbEAP") as ComboBox).SelectedIndex = (source.FindResource("cbEAP") as ComboBox).SelectedIndex;
                        switch ((this.FindResource("cbEAP") as ComboBox).SelectedIndex)
                        {
                            case 0://Fast
                            {
                                (this.FindResource("tbUser") as TextBox).Text = (source.FindResource("tbUser") as TextBox).Text;
                                (this.FindResource("chUser") as CheckBox).IsChecked = (source.FindResource("chUser") as CheckBox).IsChecked;
                                (this.FindResource("tbPassword") as TextBox).Text = (source.FindResource("tbPassword") as TextBox).Text;
                                (this.FindResource("chPassword") as CheckBox).IsChecked = (source.FindResource("chPassword") as CheckBox).IsChecked;
                                (this.FindResource("tbAnonyID") as TextBox).Text = (source.FindResource("tbAnonyID") as TextBox).Text;
                                (this.FindResource("chAnonyID") as CheckBox).IsChecked = (source.FindResource("chAnonyID") as CheckBox).IsChecked;
                                (this.FindResource("tbTunnelPACFilename") as TextBox).Text = (source.FindResource("tbTunnelPACFilename") as TextBox).Text;
                                (this.FindResource("chTunnelPACFilename") as CheckBox).IsChecked = (source.FindResource("chTunnelPACFilename") as CheckBox).IsChecked;
                                (this.FindResource("tbMachPACFilename") as TextBox).Text = (source.FindResource("tbMachPACFilename") as TextBox).Text;
                                (this.FindResource("chMachPACFilename") as CheckBox).IsChecked = (source.FindResource("chMachPACFilename") as CheckBox).IsChecked;
                                (this.FindResource("cbProvisioning") as ComboBox).SelectedIndex = (source.FindResource("cbProvisioning") as ComboBox).SelectedIndex;
                                (this.FindResource("chCertValidate") as CheckBox).IsChecked = (source.FindResource("chCertValidate") as CheckBox).IsChecked;
                                break;
                            }
                            case 1://Leap
                            {
                                (this.FindResource("tbUser") as TextBox).Text = (source.FindResource("tbUser") as TextBox).Text;
                                (this.FindResource("chUser") as CheckBox).IsChecked = (source.FindResource("chUser") as CheckBox).IsChecked;
                                (this.FindResource("tbPassword") as TextBox).Text = (source.FindResource("tbPassword") as TextBox).Text;
                                (this.FindResource("chPassword") as CheckBox).IsChecked = (source.FindResource("chPassword") as CheckBox).IsChecked;
                                break;
                            }
                            case 2://PEAP/0/MSCHAPv2
                            {
                                (this.FindResource("tbUser") as TextBox).Text = (source.FindResource("tbUser") as TextBox).Text;
                                (this.FindResource("chUser") as CheckBox).IsChecked = (source.FindResource("chUser") as CheckBox).IsChecked;
                                (this.FindResource("tbPassword") as TextBox).Text = (source.FindResource("tbPassword") as TextBox).Text;
                                (this.FindResource("chPassword") as CheckBox).IsChecked = (source.FindResource("chPassword") as CheckBox).IsChecked;
                                (this.FindResource("tbAnonyID") as TextBox).Text = (source.FindResource("tbAnonyID") as TextBox).Text;
                                (this.FindResource("chAnonyID") as CheckBox).IsChecked = (source.FindResource("chAnonyID") as CheckBox).IsChecked;
                                (this.FindResource("chCertValidate") as CheckBox).IsChecked = (source.FindResource("chCertValidate") as CheckBox).IsChecked;
                                break;
                            }
                            case 3://PEAP/1/GTC 
                            {
                                (this.FindResource("tbUser") as TextBox).Text = (source.FindResource("tbUser") as TextBox).Text;
                                (this.FindResource("chUser") as CheckBox).IsChecked = (source.FindResource("chUser") as CheckBox).IsChecked;
                                (this.FindResource("tbPassword") as TextBox).Text = (source.FindResource("tbPassword") as TextBox).Text;
                                (this.FindResource("chPassword") as CheckBox).IsChecked = (source.FindResource("chPassword") as CheckBox).IsChecked;
                                (this.FindResource("tbAnonyID") as TextBox).Text = (source.FindResource("tbAnonyID") as TextBox).Text;
                                (this.FindResource("chAnonyID") as CheckBox).IsChecked = (source.FindResource("chAnonyID") as CheckBox).IsChecked;
                                (this.FindResource("chCertValidate") as CheckBox).IsChecked = (source.FindResource("chCertValidate") as CheckBox).IsChecked;
                                break;
                            }
                            case 4://TLS
                            {
                                (this.FindResource("tbUser") as TextBox).Text = (source.FindResource("tbUser") as TextBox).Text;
                                (this.FindResource("chUser") as CheckBox).IsChecked = (source.FindResource("chUser") as CheckBox).IsChecked;
                                (this.FindResource("tbAnonyID") as TextBox).Text = (source.FindResource("tbAnonyID") as TextBox).Text;
                                (this.FindResource("chAnonyID") as CheckBox).IsChecked = (source.FindResource("chAnonyID") as CheckBox).IsChecked;
                                (this.FindResource("tbUserCertFilename") as TextBox).Text = (source.FindResource("tbUserCertFilename") as TextBox).Text;
                                (this.FindResource("chUserCertFilename") as CheckBox).IsChecked = (source.FindResource("chUserCertFilename") as CheckBox).IsChecked;
                                (this.FindResource("chCertValidate") as CheckBox).IsChecked = (source.FindResource("chCertValidate") as CheckBox).IsChecked;
                                break;
                            }
                        }
                        break;
                    }
                    // WPA2 enterprise also copies the OPMK flag, after the per-method fields.
                    case "CBI_AUTHMODE_WPA2_ENTERPRISE"://WPA2 enterprise
                    {
                        (this.FindResource("cbEncryption") as ComboBox).SelectedIndex = (source.FindResource("cbEncryption") as ComboBox).SelectedIndex;
                        (this.FindResource("cbEAP") as ComboBox).SelectedIndex = (source.FindResource("cbEAP") as ComboBox).SelectedIndex;
                        switch ((this.FindResource("cbEAP") as ComboBox).SelectedIndex)
                        {
                            case 0://Fast
                            {
                                (this.FindResource("tbUser") as TextBox).Text = (source.FindResource("tbUser") as TextBox).Text;
                                (this.FindResource("chUser") as CheckBox).IsChecked = (source.FindResource("chUser") as CheckBox).IsChecked;
                                (this.FindResource("tbPassword") as TextBox).Text = (source.FindResource("tbPassword") as TextBox).Text;
                                (this.FindResource("chPassword") as CheckBox).IsChecked = (source.FindResource("chPassword") as CheckBox).IsChecked;
                                (this.FindResource("tbAnonyID") as TextBox).Text = (source.FindResource("tbAnonyID") as TextBox).Text;
                                (this.FindResource("chAnonyID") as CheckBox).IsChecked = (source.FindResource("chAnonyID") as CheckBox).IsChecked;
                                (this.FindResource("tbTunnelPACFilename") as TextBox).Text = (source.FindResource("tbTunnelPACFilename") as TextBox).Text;
                                (this.FindResource("chTunnelPACFilename") as CheckBox).IsChecked = (source.FindResource("chTunnelPACFilename") as CheckBox).IsChecked;
                                (this.FindResource("tbMachPACFilename") as TextBox).Text = (source.FindResource("tbMachPACFilename") as TextBox).Text;
                                (this.FindResource("chMachPACFilename") as CheckBox).IsChecked = (source.FindResource("chMachPACFilename") as CheckBox).IsChecked;
                                (this.FindResource("cbProvisioning") as ComboBox).SelectedIndex = (source.FindResource("cbProvisioning") as ComboBox).SelectedIndex;
                                (this.FindResource("chCertValidate") as CheckBox).IsChecked = (source.FindResource("chCertValidate") as CheckBox).IsChecked;
                                break;
                            }
                            case 1://Leap
                            {
                                (this.FindResource("tbUser") as TextBox).Text = (source.FindResource("tbUser") as TextBox).Text;
                                (this.FindResource("chUser") as CheckBox).IsChecked = (source.FindResource("chUser") as CheckBox).IsChecked;
                                (this.FindResource("tbPassword") as TextBox).Text = (source.FindResource("tbPassword") as TextBox).Text;
                                (this.FindResource("chPassword") as CheckBox).IsChecked = (source.FindResource("chPassword") as CheckBox).IsChecked;
                                break;
                            }
                            case 2://PEAP/0/MSCHAPv2
                            {
                                (this.FindResource("tbUser") as TextBox).Text = (source.FindResource("tbUser") as TextBox).Text;
                                (this.FindResource("chUser") as CheckBox).IsChecked = (source.FindResource("chUser") as CheckBox).IsChecked;
                                (this.FindResource("tbPassword") as TextBox).Text = (source.FindResource("tbPassword") as TextBox).Text;
                                (this.FindResource("chPassword") as CheckBox).IsChecked = (source.FindResource("chPassword") as CheckBox).IsChecked;
                                (this.FindResource("tbAnonyID") as TextBox).Text = (source.FindResource("tbAnonyID") as TextBox).Text;
                                (this.FindResource("chAnonyID") as CheckBox).IsChecked = (source.FindResource("chAnonyID") as CheckBox).IsChecked;
                                (this.FindResource("chCertValidate") as CheckBox).IsChecked = (source.FindResource("chCertValidate") as CheckBox).IsChecked;
                                break;
                            }
                            case 3://PEAP/1/GTC 
                            {
                                (this.FindResource("tbUser") as TextBox).Text = (source.FindResource("tbUser") as TextBox).Text;
                                (this.FindResource("chUser") as CheckBox).IsChecked = (source.FindResource("chUser") as CheckBox).IsChecked;
                                (this.FindResource("tbPassword") as TextBox).Text = (source.FindResource("tbPassword") as TextBox).Text;
                                (this.FindResource("chPassword") as CheckBox).IsChecked = (source.FindResource("chPassword") as CheckBox).IsChecked;
                                (this.FindResource("tbAnonyID") as TextBox).Text = (source.FindResource("tbAnonyID") as TextBox).Text;
                                (this.FindResource("chAnonyID") as CheckBox).IsChecked = (source.FindResource("chAnonyID") as CheckBox).IsChecked;
                                (this.FindResource("chCertValidate") as CheckBox).IsChecked = (source.FindResource("chCertValidate") as CheckBox).IsChecked;
                                break;
                            }
                            case 4://TLS
                            {
                                (this.FindResource("tbUser") as TextBox).Text = (source.FindResource("tbUser") as TextBox).Text;
                                (this.FindResource("chUser") as CheckBox).IsChecked = (source.FindResource("chUser") as CheckBox).IsChecked;
                                (this.FindResource("tbAnonyID") as TextBox).Text = (source.FindResource("tbAnonyID") as TextBox).Text;
                                (this.FindResource("chAnonyID") as CheckBox).IsChecked = (source.FindResource("chAnonyID") as CheckBox).IsChecked;
                                (this.FindResource("tbUserCertFilename") as TextBox).Text = (source.FindResource("tbUserCertFilename") as TextBox).Text;
                                (this.FindResource("chUserCertFilename") as CheckBox).IsChecked = (source.FindResource("chUserCertFilename") as CheckBox).IsChecked;
                                (this.FindResource("chCertValidate") as CheckBox).IsChecked = (source.FindResource("chCertValidate") as CheckBox).IsChecked;
                                break;
                            }
                        }
                        (this.FindResource("chEnableOPMK") as CheckBox).IsChecked = (source.FindResource("chEnableOPMK") as CheckBox).IsChecked;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the rows shown for the selected auth mode. A grid can sit in only one panel at
        /// a time, so the stacks are cleared before rows are added again. CredCertGroup is set to
        /// automatic height and collapsed back to 0 for modes without credentials. EAP modes get
        /// the Fast rows and EAP index 0, and after that OnEAPSelectionChanged changes the
        /// credential rows.
        /// </summary>
        private void OnAuthModeChanged(object sender, SelectionChangedEventArgs e)
        {
            Grid gridEAP = this.FindResource("gridEAP") as Grid;
            Grid gridWEPAuth = this.FindResource("gridWEPAuth") as Grid;
            Grid gridKeyLength = this.FindResource("gridKeyLength") as Grid;
            Grid gridKeyType = this.FindResource("gridKeyType") as Grid;
            Grid gridCertWepKey1 = this.FindResource("gridCertWepKey1") as Grid;
            Grid gridCertWepKey2 = this.FindResource("gridCertWepKey2") as Grid;
            Grid gridCertWepKey3 = this.FindResource("gridCertWepKey3") as Grid;
            Grid gridCertWepKey4 = this.FindResource("gridCertWepKey4") as Grid;
            Grid gridUser = this.FindResource("gridUser") as Grid;
            Grid gridPassword = this.FindResource("gridPassword") as Grid;
            Grid gridAnonyID = this.FindResource("gridAnonyID") as Grid;
            Grid gridTunnelPACFilename = this.FindResource("gridTunnelPACFilename") as Grid;
            Grid gridMachPACFilename = this.FindResource("gridMachPACFilename") as Grid;
            Grid gridProvisioning = this.FindResource("gridProvisioning") as Grid;
            Grid gridCertValidate = this.FindResource("gridCertValidate") as Grid;
            Grid gridEnableOPMK = this.FindResource("gridEnableOPMK") as Grid;
            Grid gridEncryption = this.FindResource("gridEncryption") as Grid;
            Grid gridPSK = this.FindResource("gridPSK") as Grid;
            ComboBox cbEAP = this.FindResource("cbEAP") as ComboBox;

            // The loop counts down to index 1, so the child at index 0 stays and only the rows
            // after it are removed. Removing from the end keeps the lower indexes valid as the
            // count shrinks.
            for (int i=stackAuthEncrypt.Children.Count-1; i>0; i--)
            {
                stackAuthEncrypt.Children.RemoveAt(i);
            }
            // stackCredCert is emptied completely, down to index 0.
            for (int i=stackCredCert.Children.Count-1; i>-1; i--)
            {
                stackCredCert.Children.RemoveAt(i);
            }

            // NaN restores automatic height; the cases without credentials set 0 again below.
            CredCertGroup.Height = double.NaN;

            // With no selected item, both stacks stay cleared and the group stays at automatic
            // height.
            ComboBoxItem cbiAuthMode = cbAuthMode.SelectedItem as ComboBoxItem;
            if (cbiAuthMode != null)
            {
                switch (cbiAuthMode.Name)
                {
                    case "CBI_AUTHMODE_OPEN":
                        CredCertGroup.Height = 0;
                        break;
                    // WEP shows auth, key length, key type and the four key rows, in that order,
                    // and collapses the credentials group.
                    case "CBI_AUTHMODE_WEP"://WEP
                    {
                        CredCertGroup.Height = 0;

                        stackAuthEncrypt.Children.Add(gridWEPAuth);
                        stackAuthEncrypt.Children.Add(gridKeyLength);
                        stackAuthEncrypt.Children.Add(gridKeyType);
                        stackAuthEncrypt.Children.Add(gridCertWepKey1);
                        stackAuthEncrypt.Children.Add(gridCertWepKey2);
                        stackAuthEncrypt.Children.Add(gridCertWepKey3);
                        stackAuthEncrypt.Children.Add(gridCertWepKey4);

                        break;
                    }
                    case "CBI_AUTHMODE_8021X"://802.1X
                    {
                        // 802.1X adds only the EAP combo to the upper stack, with no encryption
                        // row, and the Fast set of credential rows below it.
                        stackAuthEncrypt.Children.Add(gridEAP);

                        stackCredCert.Children.Add(gridUser);
                        stackCredCert.Children.Add(gridPassword);
                        stackCredCert.Children.Add(gridAnonyID);
                        stackCredCert.Children.Add(gridTunnelPACFilename);
                        stackCredCert.Children.Add(gridMachPACFilename);
                        stackCredCert.Children.Add(gridProvisioning);
                        stackCredCert.Children.Add(gridCertValidate);

                        // Setting the same index raises no selection change, so the Fast rows
                        // above stay when cbEAP was already 0. A change to 0 can run
                        // OnEAPSelectionChanged, which rebuilds stackCredCert for that item.
                        cbEAP.SelectedIndex = 0;
                        break;
                    }
                    // WPA personal shows encryption and PSK only and collapses the credentials
                    // group, since the PSK row sits in the upper stack.
                    case "CBI_AUTHMODE_WPA_PERSONAL"://WPA personal
                    {
                        CredCertGroup.Height = 0;

                        stackAuthEncrypt.Children.Add(gridEncryption);
                        stackAuthEncrypt.Children.Add(gridPSK);

                        break;
                    }
                    case "CBI_AUTHMODE_WPA_ENTERPRISE"://WPA enterprise
                    {
                        stackAuthEncrypt.Children.Add(gridEncryption);
                        stackAuthEncrypt.Children.Add(gridEAP);

                        stackCredCert.Children.Add(gridUser);
                        stackCredCert.Children.Add(gridPassword);
                        stackCredCert.Children.Add(gridAnonyID);
                        stackCredCert.Children.Add(gridTunnelPACFilename);
                        stackCredCert.Children.Add(gridMachPACFilename);
                        stackCredCert.Children.Add(gridProvisioning);
                        stackCredCert.Children.Add(gridCertValidate);

                        cbEAP.SelectedIndex = 0;
                        break;
                    }
                    case "CBI_AUTHMODE_WPA2_PERSONAL"://WPA2 personal
                    {
                        CredCertGroup.Height = 0;

                        stackAuthEncrypt.Children.Add(gridEncryption);
                        stackAuthEncrypt.Children.Add(gridPSK);

                        break;
                    }
                    // WPA2 enterprise adds the OPMK row after the Fast rows; the other enterprise
                    // modes do not.
                    case "CBI_AUTHMODE_WPA2_ENTERPRISE"://WPA2 enterprise
                    {
                        stackAuthEncrypt.Children.Add(gridEncryption);
                        stackAuthEncrypt.Children.Add(gridEAP);

                        stackCredCert.Children.Add(gridUser);
                        stackCredCert.Children.Add(gridPassword);
                        stackCredCert.Children.Add(gridAnonyID);
                        stackCredCert.Children.Add(gridTunnelPACFilename);
                        stackCredCert.Children.Add(gridMachPACFilename);
                        stackCredCert.Children.Add(gridProvisioning);
                        stackCredCert.Children.Add(gridCertValidate);
                        stackCredCert.Children.Add(gridEnableOPMK);

                        cbEAP.SelectedIndex = 0;
                        break;
                    }                    
                    // Both CCKM labels use the same layout as WPA enterprise.
                    case "CBI_AUTHMODE_CCKM"://CISCO CCKM
                    case "CBI_AUTHMODE_CCKM_WPA2"://CISCO CCKM WPA2
                    {
                        stackAuthEncrypt.Children.Add(gridEncryption);
                        stackAuthEncrypt.Children.Add(gridEAP);

                        stackCredCert.Children.Add(gridUser);
                        stackCredCert.Children.Add(gridPassword);
                        stackCredCert.Children.Add(gridAnonyID);
                        stackCredCert.Children.Add(gridTunnelPACFilename);
                        stackCredCert.Children.Add(gridMachPACFilename);
                        stackCredCert.Children.Add(gridProvisioning);
                        stackCredCert.Children.Add(gridCertValidate);

                        cbEAP.SelectedIndex = 0;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The body is empty, so a new encryption choice changes no rows and no stored value.
        /// </summary>
        private void OnEncryptionTypeSelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds only stackCredCert for the selected EAP item, matched by Name; stackAuthEncrypt
        /// stays as OnAuthModeChanged built it. An unknown name adds no method rows. For WPA2
        /// enterprise the OPMK row is then added last, so it follows the method's rows.
        /// </summary>
        private void OnEAPSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Grid gridUser = this.FindResource("gridUser") as Grid;
            Grid gridPassword = this.FindResource("gridPassword") as Grid;
            Grid gridAnonyID = this.FindResource("gridAnonyID") as Grid;
            Grid gridTunnelPACFilename = this.FindResource("gridTunnelPACFilename") as Grid;
            Grid gridMachPACFilename = this.FindResource("gridMachPACFilename") as Grid;
            Grid gridProvisioning = this.FindResource("gridProvisioning") as Grid;
            Grid gridCertValidate = this.FindResource("gridCertValidate") as Grid;
            Grid gridEnableOPMK = this.FindResource("gridEnableOPMK") as Grid;
            Grid gridUserCertFilename = this.FindResource("gridUserCertFilename") as Grid;
            // The stack is cleared fully first, because each row grid may have only one parent.
            for (int i=stackCredCert.Children.Count-1; i>-1; i--)
            {
                stackCredCert.Children.RemoveAt(i);
            }

            // Automatic height reopens the group every time this handler runs, whatever the auth
            // mode is.
            CredCertGroup.Height = double.NaN;

            ComboBox cbEAP = this.FindResource("cbEAP") as ComboBox;
            ComboBoxItem cbiEAP = cbEAP.SelectedItem as ComboBoxItem;
            if (cbiEAP != null)
            {
                switch (cbiEAP.Name)
                {
                    case "CBI_EAP_FASTMSCHAP2":
                        stackCredCert.Children.Add(gridUser);
                        stackCredCert.Children.Add(gridPassword);
                        stackCredCert.Children.Add(gridAnonyID);
                        stackCredCert.Children.Add(gridTunnelPACFilename);
                        stackCredCert.Children.Add(gridMachPACFilename);
                        stackCredCert.Children.Add(gridProvisioning);
                        stackCredCert.Children.Add(gridCertValidate);
                        break;
                    case "CBI_EAP_LEAP"://LEAP
                        stackCredCert.Children.Add(gridUser);
                        stackCredCert.Children.Add(gridPassword);
                        break;
                    case "CBI_EAP_PEAP0MSCHAP2"://PEAP/0/MSCHAPv2
                        stackCredCert.Children.Add(gridUser);
                        stackCredCert.Children.Add(gridPassword);
                        stackCredCert.Children.Add(gridAnonyID);
                        stackCredCert.Children.Add(gridCertValidate);
                        break;
                    case "CBI_EAP_PEAP1GTC"://PEAP/1/GTC
                        stackCredCert.Children.Add(gridUser);
                        stackCredCert.Children.Add(gridPassword);
                        stackCredCert.Children.Add(gridAnonyID);
                        stackCredCert.Children.Add(gridCertValidate);
                        break;
                    // TLS swaps the password and PAC rows for the certificate file row. The user,
                    // anonymous ID and cert validation rows stay.
                    case "CBI_EAP_TLS":
                        stackCredCert.Children.Add(gridUser);
                        stackCredCert.Children.Add(gridAnonyID);
                        stackCredCert.Children.Add(gridUserCertFilename);
                        stackCredCert.Children.Add(gridCertValidate);
                        break;    
                }
            }

            ComboBoxItem cbiAuthMode = cbAuthMode.SelectedItem as ComboBoxItem;
            // This test runs after the method's rows, so OPMK lands at the bottom. cbiAuthMode is
            // read directly, so an auth item must be selected.
            if ("CBI_AUTHMODE_WPA2_ENTERPRISE" == cbiAuthMode.Name)
            {
                stackCredCert.Children.Add(gridEnableOPMK);
            }
        }

        /// <summary>
        /// The body is empty. The WEP radio choices are read only when btnDone_Click runs, not at
        /// the moment they change.
        /// </summary>
        private void WEPAuth_Selected(object sender, RoutedEventArgs e)
        {

        }

        private void KeyLength_Selected(object sender, RoutedEventArgs e)
        {

        }

        private void KeyType_Selected(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// The body is empty, so checking cert validation changes no layout; its value is read only
        /// by Copy.
        /// </summary>
        private void OnCertValidateChecked(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// The body is empty, so chWepKey takes effect only when btnDone_Click decides whether an
        /// empty key may pass.
        /// </summary>
        private void chWepKey_Checked(object sender, RoutedEventArgs e)
        {

        }
    }
}
