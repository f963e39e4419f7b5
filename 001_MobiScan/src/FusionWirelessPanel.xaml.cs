/*
 * Code-behind for a WPF panel that edits wireless settings such as encryption type, credentials,
 * certificates, 802.1x identity and when to prompt for login. After InitializeComponent loads the
 * XAML, InitializeMoreComponent takes controls kept as resources and places them in grids that are
 * also resources, then sets starting values on the named combo boxes, radio buttons and check
 * boxes and collapses the certificate and credential groups. At run time, TextInput_Changed tints
 * text and password boxes by whether they are empty. PassPhrase_Selected swaps the WEP key rows in
 * stackEncryptionType for the pre-shared key rows, depending on the selected encryption type. Both
 * setup and the handlers look grids up by key, so the handlers act on the same instances that
 * setup filled.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Dratavo.MobiControlStage.Contracts;

namespace MobiScan
{
    public partial class FusionWirelessPanel : UserControl
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this text is read from resources
        /// before InitializeComponent is called.
        /// </summary>
        string STR_ENCRYPTION_WEB_KEY_DESCRIPTION = MobiScan.Properties.Resources.Summit_WEP_Description;
        /// <summary>
        /// PassPhrase_Selected shows this as the default description; its WEP40 and WEP104 branches
        /// then replace it.
        /// </summary>
        string STR_ENCRYPTION_PSK_DESCRIPTION = MobiScan.Properties.Resources.Fusion_PSK_Description;

        /// <summary>
        /// Assigned only by the second constructor, so it stays null when the parameterless
        /// constructor builds the panel.
        /// </summary>
        Button m_btnDone;
        /// <summary>
        /// Starts false and is exposed to callers through the Error property.
        /// </summary>
        bool bLoadError = false;

        /// <summary>
        /// InitializeComponent must run first: it loads the XAML, which creates the resource
        /// dictionary and named fields such as cbEncryptionType that InitializeMoreComponent reads
        /// and sets.
        /// </summary>
        internal FusionWirelessPanel()
        {
            InitializeComponent();
            InitializeMoreComponent();
        }
        /// <summary>
        /// Chains to the parameterless constructor, so the whole panel is built before the button
        /// reference is stored.
        /// </summary>
        internal FusionWirelessPanel(Button btnDone) : this()
        {
            m_btnDone = btnDone;
        }
        /// <summary>
        /// Read-only view of bLoadError for the code that hosts this panel.
        /// </summary>
        internal bool Error
        {
            get { return bLoadError; }
        }

        /// <summary>
        /// Each control is fetched from the resources by key and added as a child of a grid that is
        /// also a resource. FindResource throws when a key does not exist. An 'as' cast gives null
        /// when the type does not match, and a later Children.Add then throws. A WPF element can
        /// have only one parent, so running this method twice on the same instance would try to
        /// re-parent these controls and fail.
        /// </summary>
        void InitializeMoreComponent()
        {
            TextBox tbUser = (this.FindResource("tbUser")) as TextBox;
            TextBlock tblockUser = (this.FindResource("tblockUser")) as TextBlock;
            TextBox tbDomain = (TextBox)this.FindResource("tbDomain");
            TextBlock tblockDomain = (TextBlock)this.FindResource("tblockDomain");
            CheckBox chDomain = (this.FindResource("chDomain")) as CheckBox;
            TextBlock tblockPassword = (TextBlock)this.FindResource("tblockPassword");
            // The result is discarded; the call still throws if the key does not exist. The
            // password box below is what gets placed in the grid.
            this.FindResource("tbPassword");
            PasswordBox pbPassword = (this.FindResource("pbPassword")) as PasswordBox;
            CheckBox chAdvanced = (this.FindResource("chAdvancedID")) as CheckBox;
            // The advanced ID option starts unchecked, whatever value the resource markup gives
            // it.
            chAdvanced.IsChecked = false;
            TextBlock tblock8021xIdentity = (this.FindResource("tblock8021xIdentity")) as TextBlock;
            TextBox tb8021xIdentity = (TextBox)this.FindResource("tb8021xIdentity");
            CheckBox ch8021xIdentity = (this.FindResource("ch8021xIdentity")) as CheckBox;
            TextBlock tblock8021xDomain = (TextBlock)this.FindResource("tblock8021xDomain");
            TextBox tb8021xDomain = (TextBox)this.FindResource("tb8021xDomain");
            CheckBox ch8021xDomain = (this.FindResource("ch8021xDomain")) as CheckBox;
            TextBlock tblockPromptLogin = (TextBlock)this.FindResource("tblockPromptLogin");
            CheckBox chAtConnect = (this.FindResource("chAtConnect")) as CheckBox;
            CheckBox chOnResume = (this.FindResource("chOnResume")) as CheckBox;
            CheckBox chAtTime = (this.FindResource("chAtTime")) as CheckBox;
            TextBlock tblockCertFilename = (TextBlock)this.FindResource("tblockCertFilename");
            this.FindResource("tblockUserCertFilename");
            CheckBox cbCertValidate = (this.FindResource("cbCertValidate")) as CheckBox;
            Label labelCertFilename = (this.FindResource("labelCertFilename")) as Label;
            TextBox tbCertFilename = (this.FindResource("tbCertFilename")) as TextBox;
            Label labelServerCertImportData = (this.FindResource("labelServerCertImportData")) as Label;
            TextBox tbServerCertImportData = (this.FindResource("tbServerCertImportData")) as TextBox;
            Button btnServerCertImportData = (this.FindResource("btnServerCertImportData")) as Button;
            Label labelServerCertPrivateKeyPassword = (this.FindResource("labelServerCertPrivateKeyPassword")) as Label;
            TextBox tbServerCertPrivateKeyPassword = (this.FindResource("tbServerCertPrivateKeyPassword")) as TextBox;
            CheckBox chServerCertPrivateKeyPassword = (this.FindResource("chServerCertPrivateKeyPassword")) as CheckBox;
            CheckBox chPrivateKeyPasswordShowPassword = (this.FindResource("chPrivateKeyPasswordShowPassword")) as CheckBox;
            Label labelUserCertFilename = (this.FindResource("labelUserCertFilename")) as Label;
            TextBox tbUserCertFilename = (this.FindResource("tbUserCertFilename")) as TextBox;

            Label labelUserCertImportData = (this.FindResource("labelUserCertImportData")) as Label;
            TextBox tbUserCertImportData = (this.FindResource("tbUserCertImportData")) as TextBox;
            Button btnUserCertImportData = (this.FindResource("btnUserCertImportData")) as Button;
            Label labelUserCertPrivateKeyPassword = (this.FindResource("labelUserCertPrivateKeyPassword")) as Label;
            PasswordBox pbUserCertPrivateKeyPassword = (this.FindResource("pbUserCertPrivateKeyPassword")) as PasswordBox;
            CheckBox chUserCertPrivateKeyPassword = (this.FindResource("chUserCertPrivateKeyPassword")) as CheckBox;
            CheckBox chUser = (this.FindResource("chUser")) as CheckBox;
            CheckBox chPassword = (this.FindResource("chPassword")) as CheckBox;
            CheckBox chPasswordShowPassword = (this.FindResource("chPasswordShowPassword")) as CheckBox;
            CheckBox chCertFilename = (this.FindResource("chCertFilename")) as CheckBox;
            CheckBox chUserCertFilename = (this.FindResource("chUserCertFilename")) as CheckBox;

            // User Id
            Grid gridUser = (this.FindResource("gridUser")) as Grid;
            // Each row grid receives its label, then its input, then its check box. Children order
            // sets drawing order where cells overlap, while the cell positions come from any Grid
            // attached properties on the controls.
            gridUser.Children.Add(tblockUser);
            gridUser.Children.Add(tbUser);
            gridUser.Children.Add(chUser);
            // Domain
            Grid gridDomain = (this.FindResource("gridDomain")) as Grid;
            gridDomain.Children.Add(tblockDomain);
            gridDomain.Children.Add(tbDomain);
            gridDomain.Children.Add(chDomain);
            // Password
            Grid gridPassword = (this.FindResource("gridPassword")) as Grid;
            gridPassword.Children.Add(tblockPassword);
            gridPassword.Children.Add(pbPassword);
            gridPassword.Children.Add(chPassword);
            //gridAdvancedID
            Grid gridTokenStaticOptions = (this.FindResource("gridTokenStaticOptions")) as Grid;
            // Both radio buttons go into one grid; how they exclude each other depends on their
            // GroupName or shared parent.
            RadioButton radioToken = (this.FindResource("radioToken")) as RadioButton;
            RadioButton radioStatic = (this.FindResource("radioStatic")) as RadioButton;
            gridTokenStaticOptions.Children.Add(radioToken);
            gridTokenStaticOptions.Children.Add(radioStatic);

            Grid gridAdvancedID = (this.FindResource("gridAdvancedID")) as Grid;
            // This grid holds only the advanced ID check box.
            gridAdvancedID.Children.Add(chAdvanced);

            // 802.1x ID
            Grid grid8021xIdentity = (this.FindResource("grid8021xIdentity")) as Grid;
            grid8021xIdentity.Children.Add(tblock8021xIdentity);
            grid8021xIdentity.Children.Add(tb8021xIdentity);
            grid8021xIdentity.Children.Add(ch8021xIdentity);
            // 802.1x Domain
            Grid grid8021xDomain = (this.FindResource("grid8021xDomain")) as Grid;
            grid8021xDomain.Children.Add(tblock8021xDomain);
            grid8021xDomain.Children.Add(tb8021xDomain);
            grid8021xDomain.Children.Add(ch8021xDomain);

            //groupWhenToPromptLogin
            Grid gridPromptLogin = (this.FindResource("gridPromptLogin")) as Grid;
            // The prompt label and its three timing check boxes (connect, resume, time) share a
            // single grid row block.
            gridPromptLogin.Children.Add(tblockPromptLogin);
            gridPromptLogin.Children.Add(chAtConnect);
            gridPromptLogin.Children.Add(chOnResume);
            gridPromptLogin.Children.Add(chAtTime);

            //gridPassword
            Grid gridPasswordShowPassword = (this.FindResource("gridPasswordShowPassword")) as Grid;
            gridPasswordShowPassword.Children.Add(chPasswordShowPassword);

            //groupCertificate
            //certValidate
            Grid gridCertBool = (this.FindResource("gridCertBool")) as Grid;
            // The validation check box sits alone in its grid, above the server certificate rows
            // that follow.
            gridCertBool.Children.Add(cbCertValidate);
            // server cert
            Grid gridCertFilename = (this.FindResource("gridCertFilename")) as Grid;
            gridCertFilename.Children.Add(labelCertFilename);
            gridCertFilename.Children.Add(tbCertFilename);
            gridCertFilename.Children.Add(chCertFilename);

            Grid gridServerCertImportData = (this.FindResource("gridServerCertImportData")) as Grid;
            gridServerCertImportData.Children.Add(labelServerCertImportData);
            gridServerCertImportData.Children.Add(tbServerCertImportData);
            gridServerCertImportData.Children.Add(btnServerCertImportData);

            Grid gridServerCertPrivateKeyPassword = (this.FindResource("gridServerCertPrivateKeyPassword")) as Grid;
            gridServerCertPrivateKeyPassword.Children.Add(labelServerCertPrivateKeyPassword);
            gridServerCertPrivateKeyPassword.Children.Add(tbServerCertPrivateKeyPassword);
            gridServerCertPrivateKeyPassword.Children.Add(chServerCertPrivateKeyPassword);

            Grid gridPrivateKeyPasswordShowPassword = (this.FindResource("gridPrivateKeyPasswordShowPassword")) as Grid;
            gridPrivateKeyPasswordShowPassword.Children.Add(chPrivateKeyPasswordShowPassword);
            //user cert
            Grid gridUserCertImportData = (this.FindResource("gridUserCertImportData")) as Grid;
            gridUserCertImportData.Children.Add(labelUserCertImportData);
            gridUserCertImportData.Children.Add(tbUserCertImportData);
            gridUserCertImportData.Children.Add(btnUserCertImportData);

            // The user certificate key password uses a PasswordBox, while the server certificate
            // key password above uses a plain TextBox.
            Grid gridUserCertPrivateKeyPassword = (this.FindResource("gridUserCertPrivateKeyPassword")) as Grid;
            gridUserCertPrivateKeyPassword.Children.Add(labelUserCertPrivateKeyPassword);
            gridUserCertPrivateKeyPassword.Children.Add(pbUserCertPrivateKeyPassword);
            gridUserCertPrivateKeyPassword.Children.Add(chUserCertPrivateKeyPassword);

            Grid gridUserCertFilename = (this.FindResource("gridUserCertFilename")) as Grid;
            gridUserCertFilename.Children.Add(labelUserCertFilename);
            gridUserCertFilename.Children.Add(tbUserCertFilename);
            gridUserCertFilename.Children.Add(chUserCertFilename);
            //groupEncryption
            //gridPresharedKey1
            RadioButton radioPassPhrase =(this.FindResource("radioPassPhrase")) as RadioButton;
            RadioButton radioHexKeys = (this.FindResource("radioHexKeys")) as RadioButton;
            Grid gridPresharedKey1 = (this.FindResource("gridPresharedKey1")) as Grid;
            gridPresharedKey1.Children.Add(radioPassPhrase);
            gridPresharedKey1.Children.Add(radioHexKeys);
            TextBlock tblockPSK =(TextBlock)this.FindResource("tblockPSK");
            // Only pbPSK is placed in gridCertPSK; this lookup just resolves the text-box key and
            // throws if it does not exist.
            this.FindResource("tbPSK");
            PasswordBox pbPSK = (this.FindResource("pbPSK")) as PasswordBox;
            CheckBox chPSK = (this.FindResource("chPSK")) as CheckBox;
            //gridpsk
            Grid gridCertPSK = (this.FindResource("gridCertPSK")) as Grid;
            gridCertPSK.Children.Add(tblockPSK);
            gridCertPSK.Children.Add(pbPSK);
            gridCertPSK.Children.Add(chPSK);
            Grid gridCertPSKShowPassword = (this.FindResource("gridCertPSKShowPassword")) as Grid;
            // The show-password check box is fetched and added in one step. If the key holds
            // anything other than a CheckBox, the cast gives null and Add throws.
            gridCertPSKShowPassword.Children.Add((this.FindResource("chPSKShowPassword")) as CheckBox);

            RadioButton radioWepKey1 = (this.FindResource("radioWepKey1")) as RadioButton;
            RadioButton radioWepKey2 = (this.FindResource("radioWepKey2")) as RadioButton;
            RadioButton radioWepKey3 = (this.FindResource("radioWepKey3")) as RadioButton;
            RadioButton radioWepKey4 = (this.FindResource("radioWepKey4")) as RadioButton;

            // Only the password-box form of each WEP key is placed in the grids below; these four
            // lookups only resolve the text-box keys.
            this.FindResource("tbWepKey1");
            this.FindResource("tbWepKey2");
            this.FindResource("tbWepKey3");
            this.FindResource("tbWepKey4");
            PasswordBox pbWepKey1 = (this.FindResource("pbWepKey1")) as PasswordBox;
            PasswordBox pbWepKey2 = (this.FindResource("pbWepKey2")) as PasswordBox;
            PasswordBox pbWepKey3 = (this.FindResource("pbWepKey3")) as PasswordBox;
            PasswordBox pbWepKey4 = (this.FindResource("pbWepKey4")) as PasswordBox;
            CheckBox chWepKey = (this.FindResource("chWepKey")) as CheckBox;
            CheckBox chWepKeyShowPassword = (this.FindResource("chWepKeyShowPassword")) as CheckBox;
            //wepkey1
            Grid gridCertWepKey1 = (this.FindResource("gridCertWepKey1")) as Grid;
            gridCertWepKey1.Children.Add(radioWepKey1);
            gridCertWepKey1.Children.Add(pbWepKey1);
            // The single chWepKey check box appears only in the first key row. Rows 2 to 4 hold
            // just a radio button and a password box.
            gridCertWepKey1.Children.Add(chWepKey);
            //wepkey2
            Grid gridCertWepKey2 = (this.FindResource("gridCertWepKey2")) as Grid;
            gridCertWepKey2.Children.Add(radioWepKey2);
            gridCertWepKey2.Children.Add(pbWepKey2);
            //wepkey3
            Grid gridCertWepKey3 = (this.FindResource("gridCertWepKey3")) as Grid;
            gridCertWepKey3.Children.Add(radioWepKey3);
            gridCertWepKey3.Children.Add(pbWepKey3);
            //wepkey4
            Grid gridCertWepKey4 = (this.FindResource("gridCertWepKey4")) as Grid;
            gridCertWepKey4.Children.Add(radioWepKey4);
            gridCertWepKey4.Children.Add(pbWepKey4);
            //showpassword
            Grid gridCertWepKeyShowPassword = (this.FindResource("gridCertWepKeyShowPassword")) as Grid;
            gridCertWepKeyShowPassword.Children.Add(chWepKeyShowPassword);
            //groupTunneledAuth
            Grid gridTunnelAuthType = (this.FindResource("gridTunnelAuthType")) as Grid;
            TextBlock tblockTunnelAuthType = (TextBlock)this.FindResource("tblockTunnelAuthType");
            // The tunneled authentication type combo box gets no starting selection here, unlike
            // the named combo boxes set further down.
            ComboBox cbTunnelAuthType = (this.FindResource("cbTunnelAuthType")) as ComboBox;
            gridTunnelAuthType.Children.Add(tblockTunnelAuthType);
            gridTunnelAuthType.Children.Add(cbTunnelAuthType);

            CheckBox chUserCert = this.FindResource("chUserCert") as CheckBox;
            Grid gridUserCert = this.FindResource("gridUserCert") as Grid;
            gridUserCert.Children.Add(chUserCert);

            TextBlock tblockTimeCacheOptions = this.FindResource("tblockTimeCacheOptions") as TextBlock;
            RadioButton radioInterval = this.FindResource("radioInterval") as RadioButton;
            TextBox tbMin = this.FindResource("tbMin") as TextBox;
            RadioButton radioAt = this.FindResource("radioAt") as RadioButton;
            Label lbMin = this.FindResource("lbMin") as Label;

            Grid gridTimeCacheOptions = this.FindResource("gridTimeCacheOptions") as Grid;
            gridTimeCacheOptions.Children.Add(tblockTimeCacheOptions);
            gridTimeCacheOptions.Children.Add(radioInterval);
            gridTimeCacheOptions.Children.Add(tbMin);
            gridTimeCacheOptions.Children.Add(lbMin);
            gridTimeCacheOptions.Children.Add(radioAt);

            TextBox tbTime = this.FindResource("tbTime") as TextBox;
            ListBox lbTime = this.FindResource("lbTime") as ListBox;
            Button btnRight = this.FindResource("btnRight") as Button;
            Button btnDelete = this.FindResource("btnDelete") as Button;
            Button btnLeft = this.FindResource("btnLeft") as Button;

            Grid gridTimeCacheOptions2 = this.FindResource("gridTimeCacheOptions2") as Grid;
            gridTimeCacheOptions2.Children.Add(btnRight);
            gridTimeCacheOptions2.Children.Add(btnDelete);
            gridTimeCacheOptions2.Children.Add(btnLeft);

            Grid gridTimeCacheOptions1 = this.FindResource("gridTimeCacheOptions1") as Grid;
            gridTimeCacheOptions1.Children.Add(tbTime);
            // The three-button grid is nested as a child of gridTimeCacheOptions1, between the
            // time text box and the time list.
            gridTimeCacheOptions1.Children.Add(gridTimeCacheOptions2);
            gridTimeCacheOptions1.Children.Add(lbTime);

            CheckBox chCCKM = this.FindResource("chCCKM") as CheckBox;
            Grid gridCCKM = this.FindResource("gridCCKM") as Grid;
            gridCCKM.Children.Add(chCCKM);

            // These three check boxes are fetched only to set their starting state below; this
            // method adds none of them to a grid.
            CheckBox chIP1 = this.FindResource("chIP1") as CheckBox;
            CheckBox chDNS1 = this.FindResource("chDNS1") as CheckBox;
            CheckBox chWINS1 = this.FindResource("chWINS1") as CheckBox;

            // These combo boxes are named XAML fields, which exist only after InitializeComponent.
            // Index 0 selects the first item of each list.
            cbEncryptionType.SelectedIndex = 0;
            cbSecurityMode.SelectedIndex = 0;
            cbOperMode.SelectedIndex = 0;
            cbAuthType.SelectedIndex = 0;
            cbConnectsTo.SelectedIndex = 0;

            // Both buttons are set explicitly, so the pair starts with data selected and voice
            // cleared.
            radioData.IsChecked = true;
            radioVoice.IsChecked = false;

            chIP1.IsChecked = true;
            chDNS1.IsChecked = true;
            chWINS1.IsChecked = true;

            // Height 0 hides the certificate and credential groups while keeping them in the
            // element tree. Showing them again means changing Height, not re-adding them.
            CertGroup.Height = 0;
            CredentialGroup.Height = 0;

            // Replaces the server certificate label text with the Fusion resource string.
            tblockCertFilename.Text = MobiScan.Properties.Resources.Fusion_ServerCertLabel;

            // The WEP show-password option starts checked.
            chWepKeyShowPassword.IsChecked = true;


        }
        /// <summary>
        /// Marks empty fields for every control wired to it. An empty value gives a MistyRose
        /// background and an IndianRed border; any text gives a transparent background and an
        /// AliceBlue border. Example: deleting the last character of a password box (length 0)
        /// turns it MistyRose, and typing one character turns it transparent again.
        /// </summary>
        private void TextInput_Changed(object sender, RoutedEventArgs e)
        {
            // The type test decides which property is checked for length: Password for a
            // PasswordBox, Text for everything else.
            if (sender is PasswordBox)
            {
                if ((sender as PasswordBox).Password.Length != 0)
                {
                    (sender as PasswordBox).Background = Brushes.Transparent;
                    (sender as PasswordBox).BorderBrush = Brushes.AliceBlue;
                }
                else
                {
                    (sender as PasswordBox).Background = Brushes.MistyRose;
                    (sender as PasswordBox).BorderBrush = Brushes.IndianRed;
                }
            }
            else
            {
                // Any sender that is not a PasswordBox is treated as a TextBox. For any other type
                // the cast gives null and reading Text throws, so attach this handler only to
                // those two control types.
                if ((sender as TextBox).Text.Length != 0)
                {
                    (sender as TextBox).Background = Brushes.Transparent;
                    (sender as TextBox).BorderBrush = Brushes.AliceBlue;
                }
                else
                {
                    (sender as TextBox).Background = Brushes.MistyRose;
                    (sender as TextBox).BorderBrush = Brushes.IndianRed;
                }
            }
        }

        /// <summary>
        /// Switches the encryption area to pass-phrase entry. It fetches the grids again by key,
        /// relying on FindResource returning the same shared instances that InitializeMoreComponent
        /// filled. That is what lets the removals below affect the rows actually on screen.
        /// </summary>
        private void PassPhrase_Selected(object sender, RoutedEventArgs e)
        {
            Grid gridCertWepKey1 = this.FindResource("gridCertWepKey1") as Grid;
            Grid gridCertWepKey2 = this.FindResource("gridCertWepKey2") as Grid;
            Grid gridCertWepKey3 = this.FindResource("gridCertWepKey3") as Grid;
            Grid gridCertWepKey4 = this.FindResource("gridCertWepKey4") as Grid;

            Grid gridCertWepKeyShowPassword = this.FindResource("gridCertWepKeyShowPassword") as Grid;

            Grid gridCertPSK = this.FindResource("gridCertPSK") as Grid;
            Grid gridCertPSKShowPassword = this.FindResource("gridCertPSKShowPassword") as Grid;

            TextBlock tblockEncryptDescription = this.FindResource("tblockEncryptDescription") as TextBlock;
            // The PSK text is set first as the default. It stays for TKIP and AES, and for any
            // type other than WEP40 and WEP104 that reaches the branch below.
            tblockEncryptDescription.Text = STR_ENCRYPTION_PSK_DESCRIPTION;
            // SelectedItem is compared by reference with the named ComboBoxItem fields. Example:
            // with TKIP or AES selected, only the description changes and the rows in
            // stackEncryptionType stay as they are.
            if ((cbEncryptionType.SelectedItem != CBI_ENCRYPTTYPE_TKIP) &&
                 (cbEncryptionType.SelectedItem != CBI_ENCRYPTTYPE_AES))
            {
                // The four WEP key rows and their show-password row are taken out of the stack, so
                // only the pass-phrase rows remain for this choice.
                stackEncryptionType.Children.Remove(gridCertWepKeyShowPassword);
                stackEncryptionType.Children.Remove(gridCertWepKey1);
                stackEncryptionType.Children.Remove(gridCertWepKey2);
                stackEncryptionType.Children.Remove(gridCertWepKey3);
                stackEncryptionType.Children.Remove(gridCertWepKey4);
                // Example: with WEP40 selected, the WEP rows are removed, the description becomes
                // the WEP40 text, and the PSK rows are appended below.
                if (cbEncryptionType.SelectedItem == CBI_ENCRYPTTYPE_WEP40)
                {
                    tblockEncryptDescription.Text = MobiScan.Properties.Resources.Fusion_Wep40_Description;
                }
                else if (cbEncryptionType.SelectedItem == CBI_ENCRYPTTYPE_WEP104)
                {
                    tblockEncryptDescription.Text = MobiScan.Properties.Resources.Fusion_Wep104_Description;
                }
                // A null Parent means the grid is in no panel yet. Adding an element that already
                // has a parent throws, so this check keeps repeated selections from adding a grid
                // twice. New rows go to the end of stackEncryptionType, with the PSK row before
                // its show-password row.
                if (gridCertPSK.Parent == null)
                    stackEncryptionType.Children.Add(gridCertPSK);
                if (gridCertPSKShowPassword.Parent == null)
                    stackEncryptionType.Children.Add(gridCertPSKShowPassword);
            }
        }
    }
}
