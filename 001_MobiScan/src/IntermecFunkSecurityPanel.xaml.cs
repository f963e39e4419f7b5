/*
 * Edits one wireless profile in a WPF panel: network type, SSID, power mode, 802.1x method,
 * association, encryption, keys and credentials. Most input rows are keyed resources that
 * InitializeMoreComponent places into grids once. The selection handlers then move those grids in
 * and out of stackBasic, stackEncryption, stackPromptCredential and stackKeys, so only the rows
 * valid for the current choices show. The choices form a chain: the 802.1x method decides which
 * associations are offered, and the association decides which encryptions are offered. LoadPanel
 * and Copy therefore set them in that order before filling fields. btnDone_Click and
 * ValidateWepKeys check the input before it is accepted.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;

using System.Globalization;
using System.Security.Principal;

using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Intermec;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Service;
using MobiScan;

namespace MobiScan
	{
	public partial class IntermecFunkSecurityPanel : UserControl
		{

		/// <summary>
		/// Button handed to the second constructor and kept for the panel's lifetime.
		/// </summary>
		Button m_btnDone;

		/// <summary>
		/// Flag exposed read-only through the Error property; it starts false.
		/// </summary>
		bool bLoadError = false;
		internal bool Error
			{
			get
				{
				return this.bLoadError;
				}
			}

		/// <summary>
		/// Does the setup the XAML alone leaves open: it numbers the profile items, appends a colon
		/// to labels, picks the default selections and places each keyed resource control into its
		/// host grid. It must run after InitializeComponent, because it reads the named elements
		/// that call creates. The child order used here matters later. The show-password handlers
		/// replace child index 1 of the WEP key grids and of the pre-shared key grid, so the entry
		/// box has to be the second child added.
		/// </summary>
		void InitializeMoreComponent()
			{
			this.cbProfile.SelectedIndex = 0;
			// i runs from 1 to Count, so each item gets its one-based position appended. Example:
			// three items whose content is "Profile" become "Profile 1", "Profile 2" and "Profile
			// 3". The content is joined as text, so non-string content ends up as its string form.
			for (int i = 1; i < this.cbProfile.Items.Count + 1; i++)
				{
				ComboBoxItem cbi = this.cbProfile.Items[i - 1] as ComboBoxItem;
				cbi.Content = cbi.Content + " " + i.ToString();
				}
			this.tblcokProfile.Text += ":";
			this.tblockProfileLabel.Text += ":";

			// Defaults are chosen by item reference; items such as CBI_NETWORKTYPE_INFRASTRUCTURE
			// are named elements from the XAML, and later code matches them by that same name.
			this.cbNetworkType.SelectedItem = CBI_NETWORKTYPE_INFRASTRUCTURE;
			this.tblockNetworkType.Text += ":";
			// The channel controls live in the resource dictionary. They are placed into
			// gridChannel here, and OnNetworkTypeSelectionChanged later shows that grid only for
			// the ad hoc network type.
			ComboBox cbChannel = this.FindResource("cbChannel") as ComboBox;
			TextBlock tblockChannel = this.FindResource("tblockChannel") as TextBlock;
			tblockChannel.Text += ":";
			Grid gridChannel= this.FindResource("gridChannel") as Grid;
			// Label first and combo box second, the same label-then-input order used by every row
			// built below.
			gridChannel.Children.Add(tblockChannel);
			gridChannel.Children.Add(cbChannel);

			this.cbPowerMode.SelectedItem = CBI_POWERMODE_PSP;
			this.tblockPowerMode.Text += ":";

			// The panel starts with no 802.1x, open association and no encryption, the one
			// combination that shows no key or credential rows.
			this.cb8021x.SelectedItem = CBI_8021X_NONE;
			this.tblock8021x.Text += ":";
			this.cbAssociation.SelectedItem = CBI_ASSOCIATION_OPEN;
			this.tblockAssociation.Text += ":";
			this.cbEncryption.SelectedItem = CBI_ENCRYPTION_NONE;
			this.tblockEncryption.Text += ":";

			// Each WEP key has a radio button, a text box and a password box. Only the password
			// box is put into the grid here, so keys start masked; chWebKeyShowPassword_Checked
			// swaps the text box in.
			RadioButton radioWepKey1 = this.FindResource("radioWepKey1") as RadioButton;
			radioWepKey1.Content += ":";
			TextBox tbWepKey1 = this.FindResource("tbWepKey1") as TextBox;
			PasswordBox pbWepKey1 = this.FindResource("pbWepKey1") as PasswordBox;
			// chWepKey1 is the only user-define box for the keys. LoadPanel fills it from the
			// single WepKeysUserDefine flag, and btnDone_Click and ValidateWepKeys consult it for
			// whichever key is being checked.
			CheckBox chWepKey1 = this.FindResource("chWepKey1") as CheckBox;

			RadioButton radioWepKey2 = this.FindResource("radioWepKey2") as RadioButton;
			radioWepKey2.Content += ":";
			TextBox tbWepKey2 = this.FindResource("tbWepKey2") as TextBox;
			PasswordBox pbWepKey2 = this.FindResource("pbWepKey2") as PasswordBox;

			RadioButton radioWepKey3 = this.FindResource("radioWepKey3") as RadioButton;
			radioWepKey3.Content += ":";
			TextBox tbWepKey3 = this.FindResource("tbWepKey3") as TextBox;
			PasswordBox pbWepKey3 = this.FindResource("pbWepKey3") as PasswordBox;

			RadioButton radioWepKey4 = this.FindResource("radioWepKey4") as RadioButton;
			radioWepKey4.Content += ":";
			TextBox tbWepKey4 = this.FindResource("tbWepKey4") as TextBox;
			PasswordBox pbWepKey4 = this.FindResource("pbWepKey4") as PasswordBox;

			// Key 1 is the default selected key; Copy and LoadPanel also fall back to it when the
			// stored key number is not 1 to 4.
			radioWepKey1.IsChecked = true;
			radioWepKey2.IsChecked = false;
			radioWepKey3.IsChecked = false;
			radioWepKey4.IsChecked = false;
			// Holds the selected key number as text, "1" to "4". It is not placed into any grid.
			// btnDone_Click writes it, while Copy and LoadPanel read it to set the radio buttons.
			TextBlock tblockRadioWepKeySelected = this.FindResource("tblockRadioWepKeySelected") as TextBlock;

			CheckBox chWepKeyShowPassword = this.FindResource("chWepKeyShowPassword") as CheckBox;
			// Keys start masked; the WEP show-password handler reads this box's state to decide
			// which form of each key to display.
			chWepKeyShowPassword.IsChecked = false;

			// Order matters: radio button at index 0, password box at index 1, user-define box at
			// index 2. chWebKeyShowPassword_Checked always swaps whatever sits at index 1.
			Grid gridWepKey1 = this.FindResource("gridWepKey1") as Grid;
			gridWepKey1.Children.Add(radioWepKey1);
			gridWepKey1.Children.Add(pbWepKey1);
			gridWepKey1.Children.Add(chWepKey1);

			// Keys 2 to 4 get no user-define box of their own; the one in gridWepKey1 stands for
			// all four.
			Grid gridWepKey2 = this.FindResource("gridWepKey2") as Grid;
			gridWepKey2.Children.Add(radioWepKey2);
			gridWepKey2.Children.Add(pbWepKey2);

			Grid gridWepKey3 = this.FindResource("gridWepKey3") as Grid;
			gridWepKey3.Children.Add(radioWepKey3);
			gridWepKey3.Children.Add(pbWepKey3);

			Grid gridWepKey4 = this.FindResource("gridWepKey4") as Grid;
			gridWepKey4.Children.Add(radioWepKey4);
			gridWepKey4.Children.Add(pbWepKey4);

			Grid gridWepKeyShowPassword = this.FindResource("gridWepKeyShowPassword") as Grid;
			gridWepKeyShowPassword.Children.Add(this.FindResource("chWepKeyShowPassword") as CheckBox);

			// Pre-shared key row: label at index 0, password box at index 1, user-define box at
			// index 2. chPSKShowPassword_Checked swaps index 1 between the password box and the
			// text box.
			TextBlock tblockPreSharedKey = this.FindResource("tblockPreSharedKey") as TextBlock;
			tblockPreSharedKey.Text += ":";
			TextBox tbPreSharedKey = this.FindResource("tbPreSharedKey") as TextBox;
			PasswordBox pbPreSharedKey = this.FindResource("pbPreSharedKey") as PasswordBox;
			CheckBox chPreSharedKey = this.FindResource("chPreSharedKey") as CheckBox;
			Grid gridPreSharedKey = this.FindResource("gridPreSharedKey") as Grid;
			gridPreSharedKey.Children.Add(tblockPreSharedKey);
			gridPreSharedKey.Children.Add(pbPreSharedKey);
			gridPreSharedKey.Children.Add(chPreSharedKey);
			CheckBox chPSKShowPassword = this.FindResource("chPSKShowPassword") as CheckBox;
			Grid gridPSKShowPassword = this.FindResource("gridPSKShowPassword") as Grid;
			gridPSKShowPassword.Children.Add(chPSKShowPassword);

			// This row lets the user choose how credentials are supplied. It sits inside
			// stackPromptCredential for PEAP, TTLS, LEAP and EAP-FAST. When index 0 is selected,
			// OnPromptCredential_SelectionChanged adds the user name and password rows under it.
			TextBlock tblockPromptCredential = this.FindResource("tblockPromptCredential") as TextBlock;
			tblockPromptCredential.Text += ":";
			ComboBox cbPromptCredential = this.FindResource("cbPromptCredential") as ComboBox;
			Grid gridPromptCredential = this.FindResource("gridPromptCredential") as Grid;
			gridPromptCredential.Children.Add(tblockPromptCredential);
			gridPromptCredential.Children.Add(cbPromptCredential);
			
			// User name row (label, text box, user-define box). TLS shows it on its own; the other
			// methods show it only while the credential prompt is at index 0.
			TextBlock tblockUserName = this.FindResource("tblockUserName") as TextBlock;
			TextBox tbUserName = this.FindResource("tbUserName") as TextBox;
			CheckBox chUserName = this.FindResource("chUserName") as CheckBox;
			Grid gridUserName = this.FindResource("gridUserName") as Grid;
			gridUserName.Children.Add(tblockUserName);
			gridUserName.Children.Add(tbUserName);
			gridUserName.Children.Add(chUserName);

			// Unlike the key rows, this grid holds both the text box and the password box at once,
			// four children in all. chPasswordShowPassword_Checked removes whichever form is
			// hidden instead of swapping a fixed index.
			TextBlock tblockPassword = this.FindResource("tblockPassword") as TextBlock;
			TextBox tbPassword = this.FindResource("tbPassword") as TextBox;
			PasswordBox pbPassword = this.FindResource("pbPassword") as PasswordBox;
			CheckBox chPassword = this.FindResource("chPassword") as CheckBox;
			Grid gridPassword = this.FindResource("gridPassword") as Grid;
			gridPassword.Children.Add(tblockPassword);
			gridPassword.Children.Add(tbPassword);
			gridPassword.Children.Add(pbPassword);
			gridPassword.Children.Add(chPassword);
			CheckBox chPasswordShowPassword = this.FindResource("chPasswordShowPassword") as CheckBox;
			Grid gridPasswordShowPassword = this.FindResource("gridPasswordShowPassword") as Grid;
			gridPasswordShowPassword.Children.Add(chPasswordShowPassword);

			// Inner method for TTLS. Choosing its EAP item makes OnInnerTTLS_SelectionChanged
			// append gridInnerEAP to stackEncryption.
			TextBlock tblockInnerTTLS = this.FindResource("tblockInnerTTLS") as TextBlock;
			tblockInnerTTLS.Text += ":";
			ComboBox cbInnerTTLS = this.FindResource("cbInnerTTLS") as ComboBox;
			Grid gridInnerTTLS = this.FindResource("gridInnerTTLS") as Grid;
			gridInnerTTLS.Children.Add(tblockInnerTTLS);
			gridInnerTTLS.Children.Add(cbInnerTTLS);

			// Anonymous name row, shown for PEAP, TTLS and EAP-FAST.
			TextBlock tblockAnonymousName = this.FindResource("tblockAnonymousName") as TextBlock;
			tblockAnonymousName.Text += ":";
			TextBox tbAnonymousName = this.FindResource("tbAnonymousName") as TextBox;
			CheckBox chAnonymousName = this.FindResource("chAnonymousName") as CheckBox;
			Grid gridAnonymousName = this.FindResource("gridAnonymousName") as Grid;
			gridAnonymousName.Children.Add(tblockAnonymousName);
			gridAnonymousName.Children.Add(tbAnonymousName);
			gridAnonymousName.Children.Add(chAnonymousName);

			// Inner EAP row; it is only put on screen by OnInnerTTLS_SelectionChanged, never by
			// On8021xSelectionChanged directly.
			TextBlock tblockInnerEAP = this.FindResource("tblockInnerEAP") as TextBlock;
			tblockInnerEAP.Text += ":";
			ComboBox cbInnerEAP = this.FindResource("cbInnerEAP") as ComboBox;
			Grid gridInnerEAP = this.FindResource("gridInnerEAP") as Grid;
			gridInnerEAP.Children.Add(tblockInnerEAP);
			gridInnerEAP.Children.Add(cbInnerEAP);

			TextBlock tblockInnerPEAP = this.FindResource("tblockInnerPEAP") as TextBlock;
			tblockInnerPEAP.Text += ":";
			ComboBox cbInnerPEAP = this.FindResource("cbInnerPEAP") as ComboBox;
			Grid gridInnerPEAP = this.FindResource("gridInnerPEAP") as Grid;
			gridInnerPEAP.Children.Add(tblockInnerPEAP);
			gridInnerPEAP.Children.Add(cbInnerPEAP);

			// Subject name row, which On8021xSelectionChanged adds only for TLS.
			TextBlock tblockSubjectName = this.FindResource("tblockSubjectName") as TextBlock;
			tblockSubjectName.Text += ":";
			TextBox tbSubjectName = this.FindResource("tbSubjectName") as TextBox;
			CheckBox chSubjectName = this.FindResource("chSubjectName") as CheckBox;
			Grid gridSubjectName = this.FindResource("gridSubjectName") as Grid;
			gridSubjectName.Children.Add(tblockSubjectName);
			gridSubjectName.Children.Add(tbSubjectName);
			gridSubjectName.Children.Add(chSubjectName);

			// The certificate rows (validation checkbox, root CA and two server common names) are
			// shared by PEAP, TLS and TTLS.
			CheckBox chCertValidate = this.FindResource("chCertValidate") as CheckBox;
			Grid gridCertValidate = this.FindResource("gridCertValidate") as Grid;
			gridCertValidate.Children.Add(chCertValidate);

			TextBlock tblockRootCA = this.FindResource("tblockRootCA") as TextBlock;
			tblockRootCA.Text += ":";
			TextBox tbRootCA = this.FindResource("tbRootCA") as TextBox;
			CheckBox chRootCA = this.FindResource("chRootCA") as CheckBox;
			Grid gridRootCA = this.FindResource("gridRootCA") as Grid;
			gridRootCA.Children.Add(tblockRootCA);
			gridRootCA.Children.Add(tbRootCA);
			gridRootCA.Children.Add(chRootCA);

			TextBlock tblockServer1CommonName = this.FindResource("tblockServer1CommonName") as TextBlock;
			tblockServer1CommonName.Text += ":";
			TextBox tbServer1CommonName = this.FindResource("tbServer1CommonName") as TextBox;
			CheckBox chServer1CommonName = this.FindResource("chServer1CommonName") as CheckBox;
			Grid gridServer1CommonName = this.FindResource("gridServer1CommonName") as Grid;
			gridServer1CommonName.Children.Add(tblockServer1CommonName);
			gridServer1CommonName.Children.Add(tbServer1CommonName);
			gridServer1CommonName.Children.Add(chServer1CommonName);

			TextBlock tblockServer2CommonName = this.FindResource("tblockServer2CommonName") as TextBlock;
			tblockServer2CommonName.Text += ":";
			TextBox tbServer2CommonName = this.FindResource("tbServer2CommonName") as TextBox;
			CheckBox chServer2CommonName = this.FindResource("chServer2CommonName") as CheckBox;
			Grid gridServer2CommonName = this.FindResource("gridServer2CommonName") as Grid;
			gridServer2CommonName.Children.Add(tblockServer2CommonName);
			gridServer2CommonName.Children.Add(tbServer2CommonName);
			gridServer2CommonName.Children.Add(chServer2CommonName);

			// PAC provisioning rows, added only for EAP-FAST. On8021xSelectionChanged gives them
			// their defaults: automatic provisioning on, both prompts off.
			CheckBox chAutoPACProv = this.FindResource("chAutoPACProv") as CheckBox;
			Grid gridAutoPACProv = this.FindResource("gridAutoPACProv") as Grid;
			gridAutoPACProv.Children.Add(chAutoPACProv);

			CheckBox chProvPACPrompt = this.FindResource("chProvPACPrompt") as CheckBox;
			Grid gridProvPACPrompt = this.FindResource("gridProvPACPrompt") as Grid;
			gridProvPACPrompt.Children.Add(chProvPACPrompt);

			CheckBox chReProvPACPrompt = this.FindResource("chReProvPACPrompt") as CheckBox;
			Grid gridReProvPACPrompt = this.FindResource("gridReProvPACPrompt") as Grid;
			gridReProvPACPrompt.Children.Add(chReProvPACPrompt);

			Button btnPACManager = this.FindResource("btnPACManager") as Button;
			Grid gridPACManager = this.FindResource("gridPACManager") as Grid;
			gridPACManager.Children.Add(btnPACManager);

			// Defaults for the three flags outside the security section; LoadPanel and Copy
			// overwrite them.
			this.chMixedCell.IsChecked = true;
			this.chCCKM.IsChecked = false;
			this.chLogging.IsChecked = false;
			}

		/// <summary>
		/// Constructor
		/// </summary>
		internal IntermecFunkSecurityPanel()
			{
			// InitializeComponent creates the named XAML elements that InitializeMoreComponent
			// reads, so these two calls must stay in this order.
			this.InitializeComponent();
			this.InitializeMoreComponent();
			}

		/// <summary>
		/// Constructor
		/// </summary>
		internal IntermecFunkSecurityPanel(Button btnDone) : this()
			{
			// The constructor chains to the parameterless one first, so every control is set up
			// before the button is stored.
			this.m_btnDone = btnDone;
			}
		/// <summary>
		/// Colours an input by whether it is empty. Any text gives a transparent background and an
		/// AliceBlue border; empty gives a MistyRose background and an IndianRed border. This is
		/// only a visual cue; btnDone_Click does the actual required-field checks. A PasswordBox is
		/// judged by Password, and any other sender is handled as a TextBox and judged by Text.
		/// </summary>
		void TextInput_Changed(object sender, RoutedEventArgs e)
			{
			if (sender is PasswordBox)
				{
				// Length greater than zero is the only test, so a value of just spaces counts as
				// filled.
				if (0 < (sender as PasswordBox).Password.Length)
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
				if (0 < (sender as TextBox).Text.Length)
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
		/// Copy identical panel
		/// </summary>
		/// <param name="source">panel site</param>
		internal void Copy(IntermecFunkSecurityPanel source)
			{
			// Makes this panel mirror source, following the same branch structure as LoadPanel.
			// Selections are copied first; after that only the fields of the chosen 802.1x method
			// are copied, plus, with no 802.1x, the key fields of the chosen association and
			// encryption. Fields outside the chosen branch keep whatever this panel already held.
			this.cbProfile.SelectedIndex = source.cbProfile.SelectedIndex;
			this.tbProfileLabel.Text = source.tbProfileLabel.Text;
			this.chProfileLabel.IsChecked = source.chProfileLabel.IsChecked;

			this.cbNetworkType.SelectedIndex = source.cbNetworkType.SelectedIndex;
			// The channel is copied only for the ad hoc type, the only type whose channel row is
			// shown.
			if (this.CBI_NETWORKTYPE_ADHOC == this.cbNetworkType.SelectedItem)
				{
				(this.FindResource("cbChannel") as ComboBox).SelectedIndex = (source.FindResource("cbChannel") as ComboBox).SelectedIndex;
				}
			this.tbSSID.Text = source.tbSSID.Text;
			this.chSSID.IsChecked = source.chSSID.IsChecked;
			this.cbPowerMode.SelectedIndex = source.cbPowerMode.SelectedIndex;

			// Applied in chain order. The 802.1x choice decides which association items exist, and
			// the association decides the encryption items (see On8021xSelectionChanged and
			// OnAssociation_SelectionChanged). Copying by index therefore assumes both panels'
			// lists were rebuilt the same way when each index is applied.
			this.cb8021x.SelectedIndex = source.cb8021x.SelectedIndex;
			this.cbAssociation.SelectedIndex = source.cbAssociation.SelectedIndex;
			this.cbEncryption.SelectedIndex = source.cbEncryption.SelectedIndex;
			// Branches follow this panel's own selected items after copying, matched by their
			// x:Name. A name that matches no case copies nothing at that level.
			ComboBoxItem cbi8021x = this.cb8021x.SelectedItem as ComboBoxItem;
			ComboBoxItem cbiAssociation = this.cbAssociation.SelectedItem as ComboBoxItem;
			ComboBoxItem cbiEncryption = this.cbEncryption.SelectedItem as ComboBoxItem;
			switch (cbi8021x.Name)
				{
				case "CBI_8021X_NONE":
					break;
				// PEAP copies the prompt choice, the anonymous name, the inner PEAP method and the
				// certificate rows; it has no subject name.
				case "CBI_8021X_PEAP":
					(this.FindResource("cbPromptCredential") as ComboBox).SelectedIndex = (source.FindResource("cbPromptCredential") as ComboBox).SelectedIndex;
					ComboBoxItem cbiPromptCredentialPEAP = (this.FindResource("cbPromptCredential") as ComboBox).SelectedItem as ComboBoxItem;
					// Credentials are copied only when the prompt item is CBI_PROMPTCRED_CRED. Any
					// other prompt choice leaves this panel's user name and password as they were.
					if ("CBI_PROMPTCRED_CRED" == cbiPromptCredentialPEAP.Name)
						{
						(this.FindResource("tbUserName") as TextBox).Text = (source.FindResource("tbUserName") as TextBox).Text;
						(this.FindResource("tbPassword") as TextBox).Text = (source.FindResource("tbPassword") as TextBox).Text;
						(this.FindResource("pbPassword") as PasswordBox).Password = (source.FindResource("pbPassword") as PasswordBox).Password;
						(this.FindResource("chUserName") as CheckBox).IsChecked = (source.FindResource("chUserName") as CheckBox).IsChecked;
						(this.FindResource("chPassword") as CheckBox).IsChecked = (source.FindResource("chPassword") as CheckBox).IsChecked;
						}
					(this.FindResource("tbAnonymousName") as TextBox).Text = (source.FindResource("tbAnonymousName") as TextBox).Text;
					(this.FindResource("chAnonymousName") as CheckBox).IsChecked = (source.FindResource("chAnonymousName") as CheckBox).IsChecked;
					(this.FindResource("cbInnerPEAP") as ComboBox).SelectedIndex = (source.FindResource("cbInnerPEAP") as ComboBox).SelectedIndex;
					(this.FindResource("chCertValidate") as CheckBox).IsChecked = (source.FindResource("chCertValidate") as CheckBox).IsChecked;
					(this.FindResource("tbRootCA") as TextBox).Text = (source.FindResource("tbRootCA") as TextBox).Text;
					(this.FindResource("chRootCA") as CheckBox).IsChecked = (source.FindResource("chRootCA") as CheckBox).IsChecked;
					(this.FindResource("tbServer1CommonName") as TextBox).Text = (source.FindResource("tbServer1CommonName") as TextBox).Text;
					(this.FindResource("tbServer2CommonName") as TextBox).Text = (source.FindResource("tbServer2CommonName") as TextBox).Text;
					(this.FindResource("chServer1CommonName") as CheckBox).IsChecked = (source.FindResource("chServer1CommonName") as CheckBox).IsChecked;
					(this.FindResource("chServer2CommonName") as CheckBox).IsChecked = (source.FindResource("chServer2CommonName") as CheckBox).IsChecked;
					break;
				// TLS has no prompt choice, so the user name is copied unconditionally, together
				// with the subject name and the certificate rows.
				case "CBI_8021X_TLS":
					(this.FindResource("tbUserName") as TextBox).Text = (source.FindResource("tbUserName") as TextBox).Text;
					(this.FindResource("chUserName") as CheckBox).IsChecked = (source.FindResource("chUserName") as CheckBox).IsChecked;
					(this.FindResource("tbSubjectName") as TextBox).Text = (source.FindResource("tbSubjectName") as TextBox).Text;
					(this.FindResource("chSubjectName") as CheckBox).IsChecked = (source.FindResource("chSubjectName") as CheckBox).IsChecked;
					(this.FindResource("chCertValidate") as CheckBox).IsChecked = (source.FindResource("chCertValidate") as CheckBox).IsChecked;
					(this.FindResource("tbRootCA") as TextBox).Text = (source.FindResource("tbRootCA") as TextBox).Text;
					(this.FindResource("chRootCA") as CheckBox).IsChecked = (source.FindResource("chRootCA") as CheckBox).IsChecked;
					(this.FindResource("tbServer1CommonName") as TextBox).Text = (source.FindResource("tbServer1CommonName") as TextBox).Text;
					(this.FindResource("tbServer2CommonName") as TextBox).Text = (source.FindResource("tbServer2CommonName") as TextBox).Text;
					(this.FindResource("chServer1CommonName") as CheckBox).IsChecked = (source.FindResource("chServer1CommonName") as CheckBox).IsChecked;
					(this.FindResource("chServer2CommonName") as CheckBox).IsChecked = (source.FindResource("chServer2CommonName") as CheckBox).IsChecked;
					break;
				// TTLS adds the inner TTLS method.
				case "CBI_8021X_TTLS":
					(this.FindResource("cbPromptCredential") as ComboBox).SelectedIndex = (source.FindResource("cbPromptCredential") as ComboBox).SelectedIndex;
					ComboBoxItem cbiPromptCredentialTTLS = (this.FindResource("cbPromptCredential") as ComboBox).SelectedItem as ComboBoxItem;
					if ("CBI_PROMPTCRED_CRED" == cbiPromptCredentialTTLS.Name)
						{
						(this.FindResource("tbUserName") as TextBox).Text = (source.FindResource("tbUserName") as TextBox).Text;
						(this.FindResource("tbPassword") as TextBox).Text = (source.FindResource("tbPassword") as TextBox).Text;
						(this.FindResource("pbPassword") as PasswordBox).Password = (source.FindResource("pbPassword") as PasswordBox).Password;
						(this.FindResource("chUserName") as CheckBox).IsChecked = (source.FindResource("chUserName") as CheckBox).IsChecked;
						(this.FindResource("chPassword") as CheckBox).IsChecked = (source.FindResource("chPassword") as CheckBox).IsChecked;
						}
					(this.FindResource("cbInnerTTLS") as ComboBox).SelectedIndex = (source.FindResource("cbInnerTTLS") as ComboBox).SelectedIndex;
					// The inner EAP choice is copied only when the inner TTLS item is EAP, the
					// only case in which its row is shown.
					if ("CBI_INNERTTLS_EAP" == ((this.FindResource("cbInnerTTLS") as ComboBox).SelectedItem as ComboBoxItem).Name)
						{
						(this.FindResource("cbInnerEAP") as ComboBox).SelectedIndex = (source.FindResource("cbInnerEAP") as ComboBox).SelectedIndex;
						}
					(this.FindResource("tbAnonymousName") as TextBox).Text = (source.FindResource("tbAnonymousName") as TextBox).Text;
					(this.FindResource("chAnonymousName") as CheckBox).IsChecked = (source.FindResource("chAnonymousName") as CheckBox).IsChecked;
					(this.FindResource("chCertValidate") as CheckBox).IsChecked = (source.FindResource("chCertValidate") as CheckBox).IsChecked;
					(this.FindResource("tbRootCA") as TextBox).Text = (source.FindResource("tbRootCA") as TextBox).Text;
					(this.FindResource("chRootCA") as CheckBox).IsChecked = (source.FindResource("chRootCA") as CheckBox).IsChecked;
					(this.FindResource("tbServer1CommonName") as TextBox).Text = (source.FindResource("tbServer1CommonName") as TextBox).Text;
					(this.FindResource("tbServer2CommonName") as TextBox).Text = (source.FindResource("tbServer2CommonName") as TextBox).Text;
					(this.FindResource("chServer1CommonName") as CheckBox).IsChecked = (source.FindResource("chServer1CommonName") as CheckBox).IsChecked;
					(this.FindResource("chServer2CommonName") as CheckBox).IsChecked = (source.FindResource("chServer2CommonName") as CheckBox).IsChecked;
					break;
				// LEAP carries only the prompt choice and, for the credential prompt, the user
				// name and password.
				case "CBI_8021X_LEAP":
					(this.FindResource("cbPromptCredential") as ComboBox).SelectedIndex = (source.FindResource("cbPromptCredential") as ComboBox).SelectedIndex;
					ComboBoxItem cbiPromptCredentialLEAP = (this.FindResource("cbPromptCredential") as ComboBox).SelectedItem as ComboBoxItem;
					if ("CBI_PROMPTCRED_CRED" == cbiPromptCredentialLEAP.Name)
						{
						(this.FindResource("tbUserName") as TextBox).Text = (source.FindResource("tbUserName") as TextBox).Text;
						(this.FindResource("tbPassword") as TextBox).Text = (source.FindResource("tbPassword") as TextBox).Text;
						(this.FindResource("pbPassword") as PasswordBox).Password = (source.FindResource("pbPassword") as PasswordBox).Password;
						(this.FindResource("chUserName") as CheckBox).IsChecked = (source.FindResource("chUserName") as CheckBox).IsChecked;
						(this.FindResource("chPassword") as CheckBox).IsChecked = (source.FindResource("chPassword") as CheckBox).IsChecked;
						}
					break;
				// EAP-FAST copies the credentials, the anonymous name and the three PAC
				// checkboxes.
				case "CBI_8021X_EAP_FAST":
					(this.FindResource("cbPromptCredential") as ComboBox).SelectedIndex = (source.FindResource("cbPromptCredential") as ComboBox).SelectedIndex;
					ComboBoxItem cbiPromptCredentialEAP_FAST = (this.FindResource("cbPromptCredential") as ComboBox).SelectedItem as ComboBoxItem;
					if ("CBI_PROMPTCRED_CRED" == cbiPromptCredentialEAP_FAST.Name)
						{
						(this.FindResource("tbUserName") as TextBox).Text = (source.FindResource("tbUserName") as TextBox).Text;
						(this.FindResource("tbPassword") as TextBox).Text = (source.FindResource("tbPassword") as TextBox).Text;
						(this.FindResource("pbPassword") as PasswordBox).Password = (source.FindResource("pbPassword") as PasswordBox).Password;
						(this.FindResource("chUserName") as CheckBox).IsChecked = (source.FindResource("chUserName") as CheckBox).IsChecked;
						(this.FindResource("chPassword") as CheckBox).IsChecked = (source.FindResource("chPassword") as CheckBox).IsChecked;
						}
					(this.FindResource("tbAnonymousName") as TextBox).Text = (source.FindResource("tbAnonymousName") as TextBox).Text;
					(this.FindResource("chAnonymousName") as CheckBox).IsChecked = (source.FindResource("chAnonymousName") as CheckBox).IsChecked;
					(this.FindResource("chAutoPACProv") as CheckBox).IsChecked = (source.FindResource("chAutoPACProv") as CheckBox).IsChecked;
					(this.FindResource("chProvPACPrompt") as CheckBox).IsChecked = (source.FindResource("chProvPACPrompt") as CheckBox).IsChecked;
					(this.FindResource("chReProvPACPrompt") as CheckBox).IsChecked = (source.FindResource("chReProvPACPrompt") as CheckBox).IsChecked;
					break;
				}

			// Keys are copied only with no 802.1x. The association switch below is the body of
			// this if, so for every other method the WEP and pre-shared keys are not copied.
			if ("CBI_8021X_NONE" == cbi8021x.Name)
			switch (cbiAssociation.Name)
				{
				case "CBI_ASSOCIATION_OPEN":
					switch (cbiEncryption.Name)
						{
						case "CBI_ENCRYPTION_NONE":
							break;
						// Both the text and password forms of each key are copied, so either form
						// can be on screen without losing the value.
						case "CBI_ENCRYPTION_WEP":
							(this.FindResource("tbWepKey1") as TextBox).Text = (source.FindResource("tbWepKey1") as TextBox).Text;
							(this.FindResource("tbWepKey2") as TextBox).Text = (source.FindResource("tbWepKey2") as TextBox).Text;
							(this.FindResource("tbWepKey3") as TextBox).Text = (source.FindResource("tbWepKey3") as TextBox).Text;
							(this.FindResource("tbWepKey4") as TextBox).Text = (source.FindResource("tbWepKey4") as TextBox).Text;
							(this.FindResource("pbWepKey1") as PasswordBox).Password = (source.FindResource("pbWepKey1") as PasswordBox).Password;
							(this.FindResource("pbWepKey2") as PasswordBox).Password = (source.FindResource("pbWepKey2") as PasswordBox).Password;
							(this.FindResource("pbWepKey3") as PasswordBox).Password = (source.FindResource("pbWepKey3") as PasswordBox).Password;
							(this.FindResource("pbWepKey4") as PasswordBox).Password = (source.FindResource("pbWepKey4") as PasswordBox).Password;
							(this.FindResource("chWepKey1") as CheckBox).IsChecked = (source.FindResource("chWepKey1") as CheckBox).IsChecked;
							(this.FindResource("radioWepKey1") as RadioButton).IsChecked = (source.FindResource("radioWepKey1") as RadioButton).IsChecked;
							(this.FindResource("radioWepKey2") as RadioButton).IsChecked = (source.FindResource("radioWepKey2") as RadioButton).IsChecked;
							(this.FindResource("radioWepKey3") as RadioButton).IsChecked = (source.FindResource("radioWepKey3") as RadioButton).IsChecked;
							(this.FindResource("radioWepKey4") as RadioButton).IsChecked = (source.FindResource("radioWepKey4") as RadioButton).IsChecked;
							(this.FindResource("tblockRadioWepKeySelected") as TextBlock).Text = (source.FindResource("tblockRadioWepKeySelected") as TextBlock).Text;
							// The radio buttons are set again from the selected-key text, which
							// overrides the radio states copied just above. "1" to "4" check that
							// key and clear the other three; any other text, including empty,
							// checks key 1. Example: text "3" leaves only radioWepKey3 checked.
							if ("1" == (this.FindResource("tblockRadioWepKeySelected") as TextBlock).Text)
								{
								 (this.FindResource("radioWepKey1") as RadioButton).IsChecked = true;
								 (this.FindResource("radioWepKey2") as RadioButton).IsChecked = false;
								 (this.FindResource("radioWepKey3") as RadioButton).IsChecked = false;
								 (this.FindResource("radioWepKey4") as RadioButton).IsChecked = false;
								}
							else if ("2" == (this.FindResource("tblockRadioWepKeySelected") as TextBlock).Text)
								{
								 (this.FindResource("radioWepKey2") as RadioButton).IsChecked = true;
								 (this.FindResource("radioWepKey1") as RadioButton).IsChecked = false;
								 (this.FindResource("radioWepKey3") as RadioButton).IsChecked = false;
								 (this.FindResource("radioWepKey4") as RadioButton).IsChecked = false;
								}
							else if ("3" == (this.FindResource("tblockRadioWepKeySelected") as TextBlock).Text)
								{
								 (this.FindResource("radioWepKey3") as RadioButton).IsChecked = true;
								 (this.FindResource("radioWepKey2") as RadioButton).IsChecked = false;
								 (this.FindResource("radioWepKey1") as RadioButton).IsChecked = false;
								 (this.FindResource("radioWepKey4") as RadioButton).IsChecked = false;
								}
							else if ("4" == (this.FindResource("tblockRadioWepKeySelected") as TextBlock).Text)
								{
								 (this.FindResource("radioWepKey4") as RadioButton).IsChecked = true;
								 (this.FindResource("radioWepKey2") as RadioButton).IsChecked = false;
								 (this.FindResource("radioWepKey3") as RadioButton).IsChecked = false;
								 (this.FindResource("radioWepKey1") as RadioButton).IsChecked = false;
								}
							else
								{
								 (this.FindResource("radioWepKey1") as RadioButton).IsChecked = true;
								 (this.FindResource("radioWepKey2") as RadioButton).IsChecked = false;
								 (this.FindResource("radioWepKey3") as RadioButton).IsChecked = false;
								 (this.FindResource("radioWepKey4") as RadioButton).IsChecked = false;
								}
							break;
						}
					break;
				// Shared association offers only WEP, so that is its only case. The copying is
				// identical to the open WEP branch.
				case "CBI_ASSOCIATION_SHARED":
					switch (cbiEncryption.Name)
						{
						case "CBI_ENCRYPTION_WEP":
							(this.FindResource("tbWepKey1") as TextBox).Text = (source.FindResource("tbWepKey1") as TextBox).Text;
							(this.FindResource("tbWepKey2") as TextBox).Text = (source.FindResource("tbWepKey2") as TextBox).Text;
							(this.FindResource("tbWepKey3") as TextBox).Text = (source.FindResource("tbWepKey3") as TextBox).Text;
							(this.FindResource("tbWepKey4") as TextBox).Text = (source.FindResource("tbWepKey4") as TextBox).Text;
							(this.FindResource("pbWepKey1") as PasswordBox).Password = (source.FindResource("pbWepKey1") as PasswordBox).Password;
							(this.FindResource("pbWepKey2") as PasswordBox).Password = (source.FindResource("pbWepKey2") as PasswordBox).Password;
							(this.FindResource("pbWepKey3") as PasswordBox).Password = (source.FindResource("pbWepKey3") as PasswordBox).Password;
							(this.FindResource("pbWepKey4") as PasswordBox).Password = (source.FindResource("pbWepKey4") as PasswordBox).Password;
							(this.FindResource("chWepKey1") as CheckBox).IsChecked = (source.FindResource("chWepKey1") as CheckBox).IsChecked;
							(this.FindResource("radioWepKey1") as RadioButton).IsChecked = (source.FindResource("radioWepKey1") as RadioButton).IsChecked;
							(this.FindResource("radioWepKey2") as RadioButton).IsChecked = (source.FindResource("radioWepKey2") as RadioButton).IsChecked;
							(this.FindResource("radioWepKey3") as RadioButton).IsChecked = (source.FindResource("radioWepKey3") as RadioButton).IsChecked;
							(this.FindResource("radioWepKey4") as RadioButton).IsChecked = (source.FindResource("radioWepKey4") as RadioButton).IsChecked;
							(this.FindResource("tblockRadioWepKeySelected") as TextBlock).Text = (source.FindResource("tblockRadioWepKeySelected") as TextBlock).Text;
							// Same selection rule as in the open branch: "1" to "4" pick that key,
							// anything else picks key 1.
							if ("1" == (this.FindResource("tblockRadioWepKeySelected") as TextBlock).Text)
								{
								 (this.FindResource("radioWepKey1") as RadioButton).IsChecked = true;
								 (this.FindResource("radioWepKey2") as RadioButton).IsChecked = false;
								 (this.FindResource("radioWepKey3") as RadioButton).IsChecked = false;
								 (this.FindResource("radioWepKey4") as RadioButton).IsChecked = false;
								}
							else if ("2" == (this.FindResource("tblockRadioWepKeySelected") as TextBlock).Text)
								{
								 (this.FindResource("radioWepKey2") as RadioButton).IsChecked = true;
								 (this.FindResource("radioWepKey1") as RadioButton).IsChecked = false;
								 (this.FindResource("radioWepKey3") as RadioButton).IsChecked = false;
								 (this.FindResource("radioWepKey4") as RadioButton).IsChecked = false;
								}
							else if ("3" == (this.FindResource("tblockRadioWepKeySelected") as TextBlock).Text)
								{
								 (this.FindResource("radioWepKey3") as RadioButton).IsChecked = true;
								 (this.FindResource("radioWepKey2") as RadioButton).IsChecked = false;
								 (this.FindResource("radioWepKey1") as RadioButton).IsChecked = false;
								 (this.FindResource("radioWepKey4") as RadioButton).IsChecked = false;
								}
							else if ("4" == (this.FindResource("tblockRadioWepKeySelected") as TextBlock).Text)
								{
								 (this.FindResource("radioWepKey4") as RadioButton).IsChecked = true;
								 (this.FindResource("radioWepKey2") as RadioButton).IsChecked = false;
								 (this.FindResource("radioWepKey3") as RadioButton).IsChecked = false;
								 (this.FindResource("radioWepKey1") as RadioButton).IsChecked = false;
								}
							else
								{
								 (this.FindResource("radioWepKey1") as RadioButton).IsChecked = true;
								 (this.FindResource("radioWepKey2") as RadioButton).IsChecked = false;
								 (this.FindResource("radioWepKey3") as RadioButton).IsChecked = false;
								 (this.FindResource("radioWepKey4") as RadioButton).IsChecked = false;
								}
							break;
						}
					break;
				// WPA pairs with TKIP and WPA2 with AES (see OnAssociation_SelectionChanged). Each
				// copies the pre-shared key in both forms along with its user-define flag.
				case "CBI_ASSOCIATION_WPA":
					switch (cbiEncryption.Name)
						{
						case "CBI_ENCRYPTION_TKIP":
							(this.FindResource("tbPreSharedKey") as TextBox).Text = (source.FindResource("tbPreSharedKey") as TextBox).Text;
							(this.FindResource("pbPreSharedKey") as PasswordBox).Password = (source.FindResource("pbPreSharedKey") as PasswordBox).Password;
							(this.FindResource("chPreSharedKey") as CheckBox).IsChecked = (source.FindResource("chPreSharedKey") as CheckBox).IsChecked;
							break;
						}
					break;
				case "CBI_ASSOCIATION_WPA2":
					switch (cbiEncryption.Name)
						{
						case "CBI_ENCRYPTION_AES":
							(this.FindResource("tbPreSharedKey") as TextBox).Text = (source.FindResource("tbPreSharedKey") as TextBox).Text;
							(this.FindResource("pbPreSharedKey") as PasswordBox).Password = (source.FindResource("pbPreSharedKey") as PasswordBox).Password;
							(this.FindResource("chPreSharedKey") as CheckBox).IsChecked = (source.FindResource("chPreSharedKey") as CheckBox).IsChecked;
							break;
						}
					break;
				}

			// These flags and the connects-to choice are copied whatever security branch was
			// taken.
			this.chMixedCell.IsChecked = source.chMixedCell.IsChecked;
			this.chCCKM.IsChecked = source.chCCKM.IsChecked;
			this.chLogging.IsChecked = source.chLogging.IsChecked;

			this.chConnectsTo.SelectedIndex = source.chConnectsTo.SelectedIndex;
			}

		/// <summary>
		///below is button handle of intermec intefunk WLANConfig panel
		/// </summary>
		internal Boolean btnDone_Click()
			{
            // Returns true only when no required field is missing and every non-empty WEP key has
            // an accepted length. Missing fields are collected in Whole and length problems in
            // SubWhole, each as newline-prefixed field names. Whole takes priority, so at most one
            // message box appears. Any exception thrown inside the try also ends in false, with no
            // message.
            try
                {
                TextBox tbWepKey1, tbWepKey2, tbWepKey3, tbWepKey4;
                PasswordBox pbWepKey1, pbWepKey2, pbWepKey3, pbWepKey4;
                RadioButton radioWepKey1, radioWepKey2, radioWepKey3, radioWepKey4;
                TextBox tbPreSharedKey;
                PasswordBox pbPreSharedKey;
                TextBlock tblockRadioWepKeySelected;
                // Both start empty; an empty string at the end is what means that no problem was
                // found.
                String Whole="", SubWhole="";
                String sWepKeyValue;
                CheckBox chWepKeyShowPassword, chCertValidate, chPSKShowPassword, chPasswordShowPassword;
                CheckBox chPreSharedKey;
                TextBox tbPassword;
                PasswordBox pbPassword;

                CheckBox chUserName;
                CheckBox chWepKey1;
                CheckBox chPassword;
                TextBox tbUserName;

                chCertValidate = this.FindResource("chCertValidate") as CheckBox;
                Whole = "";
                SubWhole = "";

                // A field counts as missing only when it is empty and its user-define checkbox is
                // unchecked; a checked box exempts the field. Every required field below uses the
                // same pair of tests. The (Boolean) cast throws if IsChecked is null, and the
                // catch then returns false.
                if ("" == this.tbProfileLabel.Text)
                    {
                    if (false == (Boolean)this.chProfileLabel.IsChecked)
                        {
                        Whole += "\n" + MobiScan.Properties.Resources.Intermec_ProfileLabel;
                        }
                    }

                if ("" == this.tbSSID.Text)
                    {
                    if (false == (Boolean)this.chSSID.IsChecked)
                        {
                        Whole += "\n" + MobiScan.Properties.Resources.Summit_SSID;
                        }
                    }

                // Branches follow the selected items' x:Names. Only the no-802.1x branch descends
                // into association and encryption, because key rows are shown only there.
                ComboBoxItem cbi8021x = this.cb8021x.SelectedItem as ComboBoxItem;
                ComboBoxItem cbiAssociation = this.cbAssociation.SelectedItem as ComboBoxItem;
                ComboBoxItem cbiEncryption = this.cbEncryption.SelectedItem as ComboBoxItem;
                switch (cbi8021x.Name)
                    {
                    case "CBI_8021X_NONE":
                        switch (cbiAssociation.Name)
                            {
                            case "CBI_ASSOCIATION_OPEN":
                                switch (cbiEncryption.Name)
                                    {
                                    // Open association without encryption has no key to check.
                                    case "CBI_ENCRYPTION_NONE":
                                        break;
                                    case "CBI_ENCRYPTION_WEP":
                                        tbWepKey1 = this.FindResource("tbWepKey1") as TextBox;
                                        tbWepKey2 = this.FindResource("tbWepKey2") as TextBox;
                                        tbWepKey3 = this.FindResource("tbWepKey3") as TextBox;
                                        tbWepKey4 = this.FindResource("tbWepKey4") as TextBox;
                                        pbWepKey1 = this.FindResource("pbWepKey1") as PasswordBox;
                                        pbWepKey2 = this.FindResource("pbWepKey2") as PasswordBox;
                                        pbWepKey3 = this.FindResource("pbWepKey3") as PasswordBox;
                                        pbWepKey4 = this.FindResource("pbWepKey4") as PasswordBox;

                                        radioWepKey1 = this.FindResource("radioWepKey1") as RadioButton;
                                        radioWepKey2 = this.FindResource("radioWepKey2") as RadioButton;
                                        radioWepKey3 = this.FindResource("radioWepKey3") as RadioButton;
                                        radioWepKey4 = this.FindResource("radioWepKey4") as RadioButton;

                                        chWepKeyShowPassword = this.FindResource("chWepKeyShowPassword") as CheckBox;
                                        // When keys are shown as text, the text boxes hold the
                                        // latest edits, so they are copied into the password boxes
                                        // first. From here on, the password boxes are what both
                                        // the emptiness test and ValidateWepKeys read.
                                        if ((Boolean)chWepKeyShowPassword.IsChecked)
                                            {
                                            pbWepKey1.Password = tbWepKey1.Text;
                                            pbWepKey2.Password = tbWepKey2.Text;
                                            pbWepKey3.Password = tbWepKey3.Text;
                                            pbWepKey4.Password = tbWepKey4.Text;
                                            }

                                        // Writes the selected key number into
                                        // tblockRadioWepKeySelected, which Copy reads back. Only
                                        // the selected key must be non-empty. If no radio button
                                        // is checked, no number is written and no key is required.
                                        tblockRadioWepKeySelected = this.FindResource("tblockRadioWepKeySelected") as TextBlock;
                                        sWepKeyValue = "";
                                        if ((Boolean)radioWepKey1.IsChecked)
                                            {
                                            tblockRadioWepKeySelected.Text = "1";
                                            sWepKeyValue = pbWepKey1.Password;
                                            if ("" == sWepKeyValue)
                                                {
                                                // chWepKey1 is the shared user-define box, so it is
                                                // consulted here and for keys 2 to 4 alike.
                                                chWepKey1 = this.FindResource("chWepKey1") as CheckBox;
                                                if (false == (Boolean)chWepKey1.IsChecked)
                                                    { Whole += "\n" + MobiScan.Properties.Resources.Intermec_WEP_Key1; }
                                                }
                                            }
                                        else if ((Boolean)radioWepKey2.IsChecked)
                                            {
                                            // Key 2: record "2" and require pbWepKey2 unless the
                                            // shared box is checked.
                                            tblockRadioWepKeySelected.Text = "2";
                                            sWepKeyValue = pbWepKey2.Password;
                                            if ("" == sWepKeyValue)
                                                {
                                                chWepKey1 = this.FindResource("chWepKey1") as CheckBox;
                                                if (false == (Boolean)chWepKey1.IsChecked)
                                                    { Whole += "\n" + MobiScan.Properties.Resources.Intermec_WEP_Key2; }
                                                }
                                            }
                                        else if ((Boolean)radioWepKey3.IsChecked)
                                            {
                                            tblockRadioWepKeySelected.Text = "3";
                                            sWepKeyValue = pbWepKey3.Password;
                                            if ("" == sWepKeyValue)
                                                {
                                                chWepKey1 = this.FindResource("chWepKey1") as CheckBox;
                                                if (false == (Boolean)chWepKey1.IsChecked)
                                                    { Whole += "\n" + MobiScan.Properties.Resources.Intermec_WEP_Key3; }
                                                }
                                            }
                                        else if ((Boolean)radioWepKey4.IsChecked)
                                            {
                                            tblockRadioWepKeySelected.Text = "4";
                                            sWepKeyValue = pbWepKey4.Password;
                                            if ("" == sWepKeyValue)
                                                {
                                                chWepKey1 = this.FindResource("chWepKey1") as CheckBox;
                                                if (false == (Boolean)chWepKey1.IsChecked)
                                                    { Whole += "\n" + MobiScan.Properties.Resources.Intermec_WEP_Key4; }
                                                }
                                            }

                                        // Length checks cover every non-empty key, but their
                                        // result is shown only if Whole stays empty. Example: key
                                        // 1 is selected and empty, and its box is unchecked, so
                                        // key 1 goes into Whole. A 7-character key 2 would also
                                        // land in SubWhole, but only the missing-field message
                                        // appears.
                                        SubWhole = ValidateWepKeys();
                                        break;
                                    }
                                break;
                            // Shared association repeats the open WEP checks step for step, since
                            // WEP is its only encryption.
                            case "CBI_ASSOCIATION_SHARED":
                                switch (cbiEncryption.Name)
                                    {
                                    case "CBI_ENCRYPTION_WEP":
                                        tbWepKey1 = this.FindResource("tbWepKey1") as TextBox;
                                        tbWepKey2 = this.FindResource("tbWepKey2") as TextBox;
                                        tbWepKey3 = this.FindResource("tbWepKey3") as TextBox;
                                        tbWepKey4 = this.FindResource("tbWepKey4") as TextBox;
                                        pbWepKey1 = this.FindResource("pbWepKey1") as PasswordBox;
                                        pbWepKey2 = this.FindResource("pbWepKey2") as PasswordBox;
                                        pbWepKey3 = this.FindResource("pbWepKey3") as PasswordBox;
                                        pbWepKey4 = this.FindResource("pbWepKey4") as PasswordBox;

                                        radioWepKey1 = this.FindResource("radioWepKey1") as RadioButton;
                                        radioWepKey2 = this.FindResource("radioWepKey2") as RadioButton;
                                        radioWepKey3 = this.FindResource("radioWepKey3") as RadioButton;
                                        radioWepKey4 = this.FindResource("radioWepKey4") as RadioButton;

                                        chWepKeyShowPassword = this.FindResource("chWepKeyShowPassword") as CheckBox;
                                        if ((Boolean)chWepKeyShowPassword.IsChecked)
                                            {
                                            pbWepKey1.Password = tbWepKey1.Text;
                                            pbWepKey2.Password = tbWepKey2.Text;
                                            pbWepKey3.Password = tbWepKey3.Text;
                                            pbWepKey4.Password = tbWepKey4.Text;
                                            }

                                        tblockRadioWepKeySelected = this.FindResource("tblockRadioWepKeySelected") as TextBlock;
                                        sWepKeyValue = "";
                                        if ((Boolean)radioWepKey1.IsChecked)
                                            {
                                            tblockRadioWepKeySelected.Text = "1";
                                            sWepKeyValue = pbWepKey1.Password;
                                            if ("" == sWepKeyValue)
                                                {
                                                chWepKey1 = this.FindResource("chWepKey1") as CheckBox;
                                                if (false == (Boolean)chWepKey1.IsChecked)
                                                    { Whole += "\n" + MobiScan.Properties.Resources.Intermec_WEP_Key1; }
                                                }
                                            }
                                        else if ((Boolean)radioWepKey2.IsChecked)
                                            {
                                            tblockRadioWepKeySelected.Text = "2";
                                            sWepKeyValue = pbWepKey2.Password;
                                            if ("" == sWepKeyValue)
                                                {
                                                chWepKey1 = this.FindResource("chWepKey1") as CheckBox;
                                                if (false == (Boolean)chWepKey1.IsChecked)
                                                    { Whole += "\n" + MobiScan.Properties.Resources.Intermec_WEP_Key2; }
                                                }
                                            }
                                        else if ((Boolean)radioWepKey3.IsChecked)
                                            {
                                            tblockRadioWepKeySelected.Text = "3";
                                            sWepKeyValue = pbWepKey3.Password;
                                            if ("" == sWepKeyValue)
                                                {
                                                chWepKey1 = this.FindResource("chWepKey1") as CheckBox;
                                                if (false == (Boolean)chWepKey1.IsChecked)
                                                    { Whole += "\n" + MobiScan.Properties.Resources.Intermec_WEP_Key3; }
                                                }
                                            }
                                        else if ((Boolean)radioWepKey4.IsChecked)
                                            {
                                            tblockRadioWepKeySelected.Text = "4";
                                            sWepKeyValue = pbWepKey4.Password;
                                            if ("" == sWepKeyValue)
                                                {
                                                chWepKey1 = this.FindResource("chWepKey1") as CheckBox;
                                                if (false == (Boolean)chWepKey1.IsChecked)
                                                    { Whole += "\n" + MobiScan.Properties.Resources.Intermec_WEP_Key4; }
                                                }
                                            }

                                        SubWhole = ValidateWepKeys();
                                        break;
                                    }
                                break;
                            case "CBI_ASSOCIATION_WPA":
                                switch (cbiEncryption.Name)
                                    {
                                    case "CBI_ENCRYPTION_TKIP":
                                        // WPA with TKIP requires the pre-shared key unless it is
                                        // user-defined. The show-password sync runs first, so the
                                        // visible value is the one tested.
                                        tbPreSharedKey = this.FindResource("tbPreSharedKey") as TextBox;
                                        pbPreSharedKey = this.FindResource("pbPreSharedKey") as PasswordBox;
                                        chPreSharedKey = this.FindResource("chPreSharedKey") as CheckBox;
                                        chPSKShowPassword = this.FindResource("chPSKShowPassword") as CheckBox;
                                        if ((Boolean)chPSKShowPassword.IsChecked)
                                            {
                                            pbPreSharedKey.Password = tbPreSharedKey.Text;
                                            }
                                        if (("" == pbPreSharedKey.Password) && (false == chPreSharedKey.IsChecked))
                                            { Whole += "\n" + MobiScan.Properties.Resources.Intermec_PreSharedKey; }
                                        break;
                                    }
                                break;
                            case "CBI_ASSOCIATION_WPA2":
                                switch (cbiEncryption.Name)
                                    {
                                    case "CBI_ENCRYPTION_AES":
                                        // WPA2 with AES applies the same pre-shared key sync and
                                        // check as WPA with TKIP.
                                        tbPreSharedKey = this.FindResource("tbPreSharedKey") as TextBox;
                                        pbPreSharedKey = this.FindResource("pbPreSharedKey") as PasswordBox;
                                        chPreSharedKey = this.FindResource("chPreSharedKey") as CheckBox;
                                        chPSKShowPassword = this.FindResource("chPSKShowPassword") as CheckBox;
                                        if ((Boolean)chPSKShowPassword.IsChecked)
                                            {
                                            pbPreSharedKey.Password = tbPreSharedKey.Text;
                                            }
                                        if (("" == pbPreSharedKey.Password) && (false == (Boolean)chPreSharedKey.IsChecked))
                                            { Whole += "\n" + MobiScan.Properties.Resources.Intermec_PreSharedKey; }
                                        break;
                                    }
                                break;
                            }
                        break;
                    // With 802.1x, credentials are required only when the prompt item is
                    // CBI_PROMPTCRED_CRED; another prompt choice means nothing is checked for this
                    // method.
                    case "CBI_8021X_PEAP":
                        ComboBoxItem cbiPromptCredentialPEAP = (this.FindResource("cbPromptCredential") as ComboBox).SelectedItem as ComboBoxItem;
                        if ("CBI_PROMPTCRED_CRED" == cbiPromptCredentialPEAP.Name)
                            {
                            chPasswordShowPassword = this.FindResource("chPasswordShowPassword") as CheckBox;
                            // When the password is shown as text, it is copied into the password
                            // box so the emptiness test below reads the visible value.
                            if ((Boolean)chPasswordShowPassword.IsChecked)
                                {
                                tbPassword = this.FindResource("tbPassword") as TextBox;
                                pbPassword = this.FindResource("pbPassword") as PasswordBox;
                                pbPassword.Password = tbPassword.Text;
                                }

                            // The user name and password are tested separately, so both can be
                            // listed in one message.
                            if ("" == (this.FindResource("tbUserName") as TextBox).Text)
                                {
                                chUserName = this.FindResource("chUserName") as CheckBox;
                                if (false == (Boolean)chUserName.IsChecked)
                                    { Whole += "\n" + MobiScan.Properties.Resources.APN_UserName; }
                                }

                            if ("" == (this.FindResource("pbPassword") as PasswordBox).Password)
                                {
                                chPassword = this.FindResource("chPassword") as CheckBox;
                                if (false == (Boolean)chPassword.IsChecked)
                                    { Whole += "\n" + MobiScan.Properties.Resources.Main_Password2; }
                                }
                            }
                        break;
                    // TLS has no prompt choice. The user name is required unless it is
                    // user-defined, and no password is checked.
                    case "CBI_8021X_TLS":
                        if ("" == (this.FindResource("tbUserName") as TextBox).Text)
                            {
                            chUserName = this.FindResource("chUserName") as CheckBox;
                            if (false == (Boolean)chUserName.IsChecked)
                                {
                                Whole += "\n" + MobiScan.Properties.Resources.APN_UserName;
                                }
                            }
                        break;
                    // TTLS repeats the PEAP credential checks. Its inner method and certificate
                    // rows are not part of the required-field test.
                    case "CBI_8021X_TTLS":
                        ComboBoxItem cbiPromptCredentialTTLS = (this.FindResource("cbPromptCredential") as ComboBox).SelectedItem as ComboBoxItem;
                        if ("CBI_PROMPTCRED_CRED" == cbiPromptCredentialTTLS.Name)
                            {
                            chPasswordShowPassword = this.FindResource("chPasswordShowPassword") as CheckBox;
                            if ((Boolean)chPasswordShowPassword.IsChecked)
                                {
                                tbPassword = this.FindResource("tbPassword") as TextBox;
                                pbPassword = this.FindResource("pbPassword") as PasswordBox;
                                pbPassword.Password = tbPassword.Text;
                                }

                            if ("" == (this.FindResource("tbUserName") as TextBox).Text)
                                {
                                chUserName = this.FindResource("chUserName") as CheckBox;
                                if (false == (Boolean)chUserName.IsChecked)
                                    {
                                    Whole += "\n" + MobiScan.Properties.Resources.APN_UserName;
                                    }
                                }

                            if ("" == (this.FindResource("pbPassword") as PasswordBox).Password)
                                {
                                chPassword = this.FindResource("chPassword") as CheckBox;
                                if (false == (Boolean)chPassword.IsChecked)
                                    {
                                    Whole += "\n" + MobiScan.Properties.Resources.Main_Password2;
                                    }
                                }
                            }
                        break;
                    // LEAP repeats the same credential checks.
                    case "CBI_8021X_LEAP":
                        ComboBoxItem cbiPromptCredentialLEAP = (this.FindResource("cbPromptCredential") as ComboBox).SelectedItem as ComboBoxItem;
                        if ("CBI_PROMPTCRED_CRED" == cbiPromptCredentialLEAP.Name)
                            {
                            chPasswordShowPassword = this.FindResource("chPasswordShowPassword") as CheckBox;
                            if ((Boolean)chPasswordShowPassword.IsChecked)
                                {
                                tbPassword = this.FindResource("tbPassword") as TextBox;
                                pbPassword = this.FindResource("pbPassword") as PasswordBox;
                                pbPassword.Password = tbPassword.Text;
                                }

                            if ("" == (this.FindResource("tbUserName") as TextBox).Text)
                                {
                                chUserName = this.FindResource("chUserName") as CheckBox;
                                if (false == (Boolean)chUserName.IsChecked)
                                    {
                                    Whole += "\n" + MobiScan.Properties.Resources.APN_UserName;
                                    }
                                }

                            if ("" == (this.FindResource("pbPassword") as PasswordBox).Password)
                                {
                                chPassword = this.FindResource("chPassword") as CheckBox;
                                if (false == (Boolean)chPassword.IsChecked)
                                    {
                                    Whole += "\n" + MobiScan.Properties.Resources.Main_Password2;
                                    }
                                }
                            }
                        break;
                    // EAP-FAST repeats the same credential checks; its PAC options take no part in
                    // validation.
                    case "CBI_8021X_EAP_FAST":
                        ComboBoxItem cbiPromptCredentialEAP_FAST = (this.FindResource("cbPromptCredential") as ComboBox).SelectedItem as ComboBoxItem;
                        if ("CBI_PROMPTCRED_CRED" == cbiPromptCredentialEAP_FAST.Name)
                            {
                            chPasswordShowPassword = this.FindResource("chPasswordShowPassword") as CheckBox;
                            if ((Boolean)chPasswordShowPassword.IsChecked)
                                {
                                tbPassword = this.FindResource("tbPassword") as TextBox;
                                pbPassword = this.FindResource("pbPassword") as PasswordBox;
                                pbPassword.Password = tbPassword.Text;
                                }

                            if ("" == (this.FindResource("tbUserName") as TextBox).Text)
                                {
                                chUserName = this.FindResource("chUserName") as CheckBox;
                                if (false == (Boolean)chUserName.IsChecked)
                                    {
                                    Whole += "\n" + MobiScan.Properties.Resources.APN_UserName;
                                    }
                                }

                            if ("" == (this.FindResource("pbPassword") as PasswordBox).Password)
                                {
                                chPassword = this.FindResource("chPassword") as CheckBox;
                                if (false == (Boolean)chPassword.IsChecked)
                                    {
                                    Whole += "\n" + MobiScan.Properties.Resources.Main_Password2;
                                    }
                                }
                            }
                        break;
                    }
                // Missing fields win: the length message is shown only when nothing is missing.
                // Either message makes the method return false.
                if (!Whole.Equals(""))
                    {
                    MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_FollowingNoEmpty + "\n" + Whole, 
                        MobiScan.Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
                    return false;
                    }
                else if (!SubWhole.Equals(""))
                    {
                    MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_IntermecWEPLength + "\n" + SubWhole, 
                        MobiScan.Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
                    return false;
                    }
                }
            catch
                {
                // Any exception ends here and reports failure without a message, for example a
                // null IsChecked unboxed to Boolean.
                return false;
                }
			// Reached only when both Whole and SubWhole are empty.
			return true;
			}

		/// <summary>
		/// Checks the length of every non-empty WEP key, not only the selected one. It returns the
		/// names of failing keys, each after a newline, or an empty string when all pass. A key
		/// passes with 5 or 13 characters. Otherwise it passes when chWepKey1, the shared
		/// user-define box, is checked, or when it has 12 or 28 characters and begins with "0x" in
		/// either case. Empty keys are skipped here; btnDone_Click handles the one that is
		/// selected.
		/// </summary>
		internal String ValidateWepKeys()
			{
			String SubWhole = "";
			PasswordBox pbWepKey1, pbWepKey2, pbWepKey3, pbWepKey4;
			pbWepKey1 = this.FindResource("pbWepKey1") as PasswordBox;
			pbWepKey2 = this.FindResource("pbWepKey2") as PasswordBox;
			pbWepKey3 = this.FindResource("pbWepKey3") as PasswordBox;
			pbWepKey4 = this.FindResource("pbWepKey4") as PasswordBox;

			// Examples: "abcde" (5 characters) passes at once. "0X0123456789" (12 characters,
			// prefix matched after ToLowerInvariant) passes. "0123456789" (10 characters) fails
			// and adds key 1's name. "0x12345" (7 characters) fails because its length is neither
			// 12 nor 28.
			if ("" != pbWepKey1.Password)
				{
				CheckBox chWepKey1;
				if (pbWepKey1.Password.Length != 5 && pbWepKey1.Password.Length != 13)
					{
					chWepKey1 = this.FindResource("chWepKey1") as CheckBox;
					if (false == chWepKey1.IsChecked)
						{
						// A key fails on either a wrong length or a missing prefix. A 12-character
						// key without "0x" fails even though 12 is an accepted length.
						if ((pbWepKey1.Password.Length != 12 && pbWepKey1.Password.Length != 28) ||
										 (false == pbWepKey1.Password.ToLowerInvariant().StartsWith("0x")))
							{
							SubWhole += "\n" + MobiScan.Properties.Resources.Intermec_WEP_Key1;
							}
						}
					}
				}

			// Key 2 follows the same rules and reads the same shared chWepKey1 box.
			if ("" != pbWepKey2.Password)
				{
				CheckBox chWepKey1;
				if (pbWepKey2.Password.Length != 5 && pbWepKey2.Password.Length != 13)
					{
					chWepKey1 = this.FindResource("chWepKey1") as CheckBox;
					if (false == chWepKey1.IsChecked)
						{
						if ((pbWepKey2.Password.Length != 12 && pbWepKey2.Password.Length != 28) ||
										 (false == pbWepKey2.Password.ToLowerInvariant().StartsWith("0x")))
							{
							SubWhole += "\n" + MobiScan.Properties.Resources.Intermec_WEP_Key2;
							}
						}
					}
				}

			// Key 3 follows the same rules.
			if ("" != pbWepKey3.Password)
				{
				CheckBox chWepKey1;
				if (pbWepKey3.Password.Length != 5 && pbWepKey3.Password.Length != 13)
					{
					chWepKey1 = this.FindResource("chWepKey1") as CheckBox;
					if (false == chWepKey1.IsChecked)
						{
						if ((pbWepKey3.Password.Length != 12 && pbWepKey3.Password.Length != 28) ||
										 (false == pbWepKey3.Password.ToLowerInvariant().StartsWith("0x")))
							{
							SubWhole += "\n" + MobiScan.Properties.Resources.Intermec_WEP_Key3;
							}
						}
					}
				}

			// Key 4 follows the same rules; here the checkbox local is declared inside the inner
			// block.
			if ("" != pbWepKey4.Password)
				{
				if (pbWepKey4.Password.Length != 5 && pbWepKey4.Password.Length != 13)
					{
					CheckBox chWepKey1 = this.FindResource("chWepKey1") as CheckBox;
					if (false == chWepKey1.IsChecked)
						{
						if ((pbWepKey4.Password.Length != 12 && pbWepKey4.Password.Length != 28) ||
										 (false == pbWepKey4.Password.ToLowerInvariant().StartsWith("0x")))
							{
							SubWhole += "\n" + MobiScan.Properties.Resources.Intermec_WEP_Key4;
							}
						}
					}
				}

			// btnDone_Click treats an empty result as success.
			return SubWhole;
			}

		/// <summary>
		/// Fills the controls from a stored setting, cast to the Wi-Fi profile type and its
		/// user-define companion. The companion's ...UserDefine flags go into the user-define
		/// checkbox beside each field. Values are applied in chain order, 802.1x before association
		/// before encryption, so each list has been rebuilt for the earlier choice before the next
		/// item is chosen. After that, only the fields of the chosen branch are filled.
		/// </summary>
		internal void LoadPanel(MobiScanSetting mobiScanSetting)
			{
			IntermecFunkWiFiProfile intermecFunkWiFiProfile = mobiScanSetting as IntermecFunkWiFiProfile;
			IntermecFunkUserDefines intermecFunkUserDefines = 
				mobiScanSetting.SettingUserDefines as IntermecFunkUserDefines;
			// When the utility reports the setting name as a radio action, the method returns
			// before touching any control.
			if(Dratavo.MobiControlStage.Service.Utility.IsRadioAction(intermecFunkWiFiProfile.SettingName))
				{
				return;
				}

			// Enum values are cast straight to indexes, so each enum's order must match the item
			// order of its combo box. For example, a ProfileIndex of 0 selects the first profile
			// item.
			this.cbProfile.SelectedIndex = (int)intermecFunkWiFiProfile.ProfileIndex;
			this.tbProfileLabel.Text = intermecFunkWiFiProfile.ProfileLabel;

			this.cbNetworkType.SelectedIndex = (int)intermecFunkWiFiProfile.NetworkType;
			// The channel is set only for ad hoc networks, mirroring the row that
			// OnNetworkTypeSelectionChanged shows.
			if (FunkNetworkMode.AdHoc == intermecFunkWiFiProfile.NetworkType)
				{
				(this.FindResource("cbChannel") as ComboBox).SelectedIndex = (int)intermecFunkWiFiProfile.Channel;
				}
			this.tbSSID.Text = intermecFunkWiFiProfile.Ssid;
			this.cbPowerMode.SelectedIndex = (int)intermecFunkWiFiProfile.PowerMode;

			this.cb8021x.SelectedIndex = (int)intermecFunkWiFiProfile.SecurityMethod;

			// Association is chosen by item reference, not by index, because its item list is
			// rebuilt for each 802.1x method and the same index can hold different items. An
			// unrecognised value falls back to Open.
			switch (intermecFunkWiFiProfile.Association)
				{
				case FunkUIAssociation.Open:
					this.cbAssociation.SelectedItem = CBI_ASSOCIATION_OPEN;
					break;
				case FunkUIAssociation.Shared:
					this.cbAssociation.SelectedItem = CBI_ASSOCIATION_SHARED;
					break;
				case FunkUIAssociation.WPA:
					this.cbAssociation.SelectedItem = CBI_ASSOCIATION_WPA;
					break;
				case FunkUIAssociation.WPA2:
					this.cbAssociation.SelectedItem = CBI_ASSOCIATION_WPA2;
					break;
				case FunkUIAssociation.NetworkEAP:
					this.cbAssociation.SelectedItem = CBI_ASSOCIATION_NETWORKEAP;
					break;
				default:
					this.cbAssociation.SelectedItem = CBI_ASSOCIATION_OPEN;
					break;
				}
			// Read back after selecting, so the branch below follows the item the box actually
			// holds.
			ComboBoxItem cbiAssociation = this.cbAssociation.SelectedItem as ComboBoxItem;

			// Encryption is chosen by item reference for the same reason as association; an
			// unrecognised value falls back to None.
			switch (intermecFunkWiFiProfile.Encryption)
				{
				case FunkUIEncryption.None:
					this.cbEncryption.SelectedItem = CBI_ENCRYPTION_NONE;
					break;
				case FunkUIEncryption.WEP:
					this.cbEncryption.SelectedItem = CBI_ENCRYPTION_WEP;
					break;
				case FunkUIEncryption.TKIP:
					this.cbEncryption.SelectedItem = CBI_ENCRYPTION_TKIP;
					break;
				case FunkUIEncryption.AES:
					this.cbEncryption.SelectedItem = CBI_ENCRYPTION_AES;
					break;
				default:
					this.cbEncryption.SelectedItem = CBI_ENCRYPTION_NONE;
					break;
				}
			ComboBoxItem cbiEncryption = this.cbEncryption.SelectedItem as ComboBoxItem;

			ComboBoxItem cbi8021x = this.cb8021x.SelectedItem as ComboBoxItem;
			
			switch (cbi8021x.Name)
				{
				case "CBI_8021X_NONE":
					switch (cbiAssociation.Name)
						{
						case "CBI_ASSOCIATION_OPEN":
							switch (cbiEncryption.Name)
								{
								case "CBI_ENCRYPTION_NONE":
									break;
								// Each key goes into both its text box and its password box, so
								// the value shows whichever form is currently displayed.
								case "CBI_ENCRYPTION_WEP":
									(this.FindResource("tbWepKey1") as TextBox).Text = intermecFunkWiFiProfile.WepKey.Key1;
									(this.FindResource("tbWepKey2") as TextBox).Text = intermecFunkWiFiProfile.WepKey.Key2;
									(this.FindResource("tbWepKey3") as TextBox).Text = intermecFunkWiFiProfile.WepKey.Key3;
									(this.FindResource("tbWepKey4") as TextBox).Text = intermecFunkWiFiProfile.WepKey.Key4;

									(this.FindResource("pbWepKey1") as PasswordBox).Password = intermecFunkWiFiProfile.WepKey.Key1;
									(this.FindResource("pbWepKey2") as PasswordBox).Password = intermecFunkWiFiProfile.WepKey.Key2;
									(this.FindResource("pbWepKey3") as PasswordBox).Password = intermecFunkWiFiProfile.WepKey.Key3;
									(this.FindResource("pbWepKey4") as PasswordBox).Password = intermecFunkWiFiProfile.WepKey.Key4;
									(this.FindResource("chWepKey1") as CheckBox).IsChecked = intermecFunkUserDefines.WepKeysUserDefine;
									(this.FindResource("tblockRadioWepKeySelected") as TextBlock).Text =
										intermecFunkWiFiProfile.WepKey.KeyIndex.ToString(CultureInfo.InvariantCulture);
									// KeyIndex is turned into invariant-culture text and mapped to
									// a radio button: 1 to 4 check that key, and any other value,
									// such as 0, checks key 1.
									if ("1" == (this.FindResource("tblockRadioWepKeySelected") as TextBlock).Text)
										{
										(this.FindResource("radioWepKey1") as RadioButton).IsChecked = true;
										(this.FindResource("radioWepKey2") as RadioButton).IsChecked = false;
										(this.FindResource("radioWepKey3") as RadioButton).IsChecked = false;
										(this.FindResource("radioWepKey4") as RadioButton).IsChecked = false;
										}
									else if ("2" == (this.FindResource("tblockRadioWepKeySelected") as TextBlock).Text)
										{
										(this.FindResource("radioWepKey2") as RadioButton).IsChecked = true;
										(this.FindResource("radioWepKey1") as RadioButton).IsChecked = false;
										(this.FindResource("radioWepKey3") as RadioButton).IsChecked = false;
										(this.FindResource("radioWepKey4") as RadioButton).IsChecked = false;
										}
									else if ("3" == (this.FindResource("tblockRadioWepKeySelected") as TextBlock).Text)
										{
										(this.FindResource("radioWepKey3") as RadioButton).IsChecked = true;
										(this.FindResource("radioWepKey2") as RadioButton).IsChecked = false;
										(this.FindResource("radioWepKey1") as RadioButton).IsChecked = false;
										(this.FindResource("radioWepKey4") as RadioButton).IsChecked = false;
										}
									else if ("4" == (this.FindResource("tblockRadioWepKeySelected") as TextBlock).Text)
										{
										(this.FindResource("radioWepKey4") as RadioButton).IsChecked = true;
										(this.FindResource("radioWepKey2") as RadioButton).IsChecked = false;
										(this.FindResource("radioWepKey3") as RadioButton).IsChecked = false;
										(this.FindResource("radioWepKey1") as RadioButton).IsChecked = false;
										}
									else
										{
										(this.FindResource("radioWepKey1") as RadioButton).IsChecked = true;
										(this.FindResource("radioWepKey2") as RadioButton).IsChecked = false;
										(this.FindResource("radioWepKey3") as RadioButton).IsChecked = false;
										(this.FindResource("radioWepKey4") as RadioButton).IsChecked = false;
										}
									break;
								}
							break;
						// Shared association loads WEP keys exactly as the open branch does.
						case "CBI_ASSOCIATION_SHARED":
							switch(cbiEncryption.Name)
								{
								case "CBI_ENCRYPTION_WEP":
									(this.FindResource("tbWepKey1") as TextBox).Text = intermecFunkWiFiProfile.WepKey.Key1;
									(this.FindResource("tbWepKey2") as TextBox).Text = intermecFunkWiFiProfile.WepKey.Key2;
									(this.FindResource("tbWepKey3") as TextBox).Text = intermecFunkWiFiProfile.WepKey.Key3;
									(this.FindResource("tbWepKey4") as TextBox).Text = intermecFunkWiFiProfile.WepKey.Key4;
									(this.FindResource("pbWepKey1") as PasswordBox).Password = intermecFunkWiFiProfile.WepKey.Key1;
									(this.FindResource("pbWepKey2") as PasswordBox).Password = intermecFunkWiFiProfile.WepKey.Key2;
									(this.FindResource("pbWepKey3") as PasswordBox).Password = intermecFunkWiFiProfile.WepKey.Key3;
									(this.FindResource("pbWepKey4") as PasswordBox).Password = intermecFunkWiFiProfile.WepKey.Key4;
									(this.FindResource("chWepKey1") as CheckBox).IsChecked = intermecFunkUserDefines.WepKeysUserDefine;
									(this.FindResource("tblockRadioWepKeySelected") as TextBlock).Text =
										intermecFunkWiFiProfile.WepKey.KeyIndex.ToString(CultureInfo.InvariantCulture);
									if ("1" == (this.FindResource("tblockRadioWepKeySelected") as TextBlock).Text)
										{
										(this.FindResource("radioWepKey1") as RadioButton).IsChecked = true;
										(this.FindResource("radioWepKey2") as RadioButton).IsChecked = false;
										(this.FindResource("radioWepKey3") as RadioButton).IsChecked = false;
										(this.FindResource("radioWepKey4") as RadioButton).IsChecked = false;
										}
									else if ("2" == (this.FindResource("tblockRadioWepKeySelected") as TextBlock).Text)
										{
										(this.FindResource("radioWepKey2") as RadioButton).IsChecked = true;
										(this.FindResource("radioWepKey1") as RadioButton).IsChecked = false;
										(this.FindResource("radioWepKey3") as RadioButton).IsChecked = false;
										(this.FindResource("radioWepKey4") as RadioButton).IsChecked = false;
										}
									else if ("3" == (this.FindResource("tblockRadioWepKeySelected") as TextBlock).Text)
										{
										(this.FindResource("radioWepKey3") as RadioButton).IsChecked = true;
										(this.FindResource("radioWepKey2") as RadioButton).IsChecked = false;
										(this.FindResource("radioWepKey1") as RadioButton).IsChecked = false;
										(this.FindResource("radioWepKey4") as RadioButton).IsChecked = false;
										}
									else if ("4" == (this.FindResource("tblockRadioWepKeySelected") as TextBlock).Text)
										{
										(this.FindResource("radioWepKey4") as RadioButton).IsChecked = true;
										(this.FindResource("radioWepKey2") as RadioButton).IsChecked = false;
										(this.FindResource("radioWepKey3") as RadioButton).IsChecked = false;
										(this.FindResource("radioWepKey1") as RadioButton).IsChecked = false;
										}
									else
										{
										(this.FindResource("radioWepKey1") as RadioButton).IsChecked = true;
										(this.FindResource("radioWepKey2") as RadioButton).IsChecked = false;
										(this.FindResource("radioWepKey3") as RadioButton).IsChecked = false;
										(this.FindResource("radioWepKey4") as RadioButton).IsChecked = false;
										}
									break;
								}
							break;
						case "CBI_ASSOCIATION_WPA":
							switch(cbiEncryption.Name)
								{
								// The pre-shared key is loaded in both forms, plus its user-define
								// flag; the WPA2 branch below does the same for AES.
								case "CBI_ENCRYPTION_TKIP":
									(this.FindResource("tbPreSharedKey") as TextBox).Text = intermecFunkWiFiProfile.Psk;
									(this.FindResource("pbPreSharedKey") as PasswordBox).Password = intermecFunkWiFiProfile.Psk;
									(this.FindResource("chPreSharedKey") as CheckBox).IsChecked = intermecFunkUserDefines.PskUserDefine;
									break;
								}
							break;
						case "CBI_ASSOCIATION_WPA2":
							switch (cbiEncryption.Name)
								{
								case "CBI_ENCRYPTION_AES":
									(this.FindResource("tbPreSharedKey") as TextBox).Text = intermecFunkWiFiProfile.Psk;
									(this.FindResource("pbPreSharedKey") as PasswordBox).Password = intermecFunkWiFiProfile.Psk;
									(this.FindResource("chPreSharedKey") as CheckBox).IsChecked = intermecFunkUserDefines.PskUserDefine;
									break;
								}
							break;
						}
					break;
				// The prompt index comes from CredentialPrompt. Credentials are filled only when
				// that index selects the CBI_PROMPTCRED_CRED item.
				case "CBI_8021X_PEAP":
					(this.FindResource("cbPromptCredential") as ComboBox).SelectedIndex = (int)intermecFunkWiFiProfile.CredentialPrompt;
					ComboBoxItem cbiPromptCredentialPEAP = (this.FindResource("cbPromptCredential") as ComboBox).SelectedItem as ComboBoxItem;
					if ("CBI_PROMPTCRED_CRED" == cbiPromptCredentialPEAP.Name)
						{
						(this.FindResource("tbUserName") as TextBox).Text = intermecFunkWiFiProfile.UserName;
						(this.FindResource("tbPassword") as TextBox).Text = intermecFunkWiFiProfile.Password;
						(this.FindResource("pbPassword") as PasswordBox).Password = intermecFunkWiFiProfile.Password;
						(this.FindResource("chUserName") as CheckBox).IsChecked = intermecFunkUserDefines.UserNameUserDefine;
						(this.FindResource("chPassword") as CheckBox).IsChecked = intermecFunkUserDefines.PasswordUserDefine;
						}
					(this.FindResource("tbAnonymousName") as TextBox).Text = intermecFunkWiFiProfile.AnonymousName;
					(this.FindResource("chAnonymousName") as CheckBox).IsChecked = intermecFunkUserDefines.AnonymousNameUserDefine;
					(this.FindResource("cbInnerPEAP") as ComboBox).SelectedIndex = (int)intermecFunkWiFiProfile.InnerPeap;
					(this.FindResource("chCertValidate") as CheckBox).IsChecked = intermecFunkWiFiProfile.CertValidate;
					(this.FindResource("tbRootCA") as TextBox).Text = intermecFunkWiFiProfile.RootCAName;
					(this.FindResource("chRootCA") as CheckBox).IsChecked = intermecFunkUserDefines.RootCAUserDefine;
					(this.FindResource("tbServer1CommonName") as TextBox).Text = intermecFunkWiFiProfile.Server1CommonName;
					(this.FindResource("tbServer2CommonName") as TextBox).Text = intermecFunkWiFiProfile.Server2CommonName;
					(this.FindResource("chServer1CommonName") as CheckBox).IsChecked = intermecFunkUserDefines.Server1CommonNameUserDefine;
					(this.FindResource("chServer2CommonName") as CheckBox).IsChecked = intermecFunkUserDefines.Server2CommonNameUserDefine;
					break;
				// TLS fills the user name without a prompt check, plus the subject name and the
				// certificate rows.
				case "CBI_8021X_TLS":
					(this.FindResource("tbUserName") as TextBox).Text = intermecFunkWiFiProfile.UserName;
					(this.FindResource("chUserName") as CheckBox).IsChecked = intermecFunkUserDefines.UserNameUserDefine;
					(this.FindResource("tbSubjectName") as TextBox).Text = intermecFunkWiFiProfile.SubjectName;
					(this.FindResource("chSubjectName") as CheckBox).IsChecked = intermecFunkUserDefines.SubjectNameUserDefine;
					(this.FindResource("chCertValidate") as CheckBox).IsChecked = intermecFunkWiFiProfile.CertValidate;
					(this.FindResource("tbRootCA") as TextBox).Text = intermecFunkWiFiProfile.RootCAName;
					(this.FindResource("chRootCA") as CheckBox).IsChecked = intermecFunkUserDefines.RootCAUserDefine;
					(this.FindResource("tbServer1CommonName") as TextBox).Text = intermecFunkWiFiProfile.Server1CommonName;
					(this.FindResource("tbServer2CommonName") as TextBox).Text = intermecFunkWiFiProfile.Server2CommonName;
					(this.FindResource("chServer1CommonName") as CheckBox).IsChecked = intermecFunkUserDefines.Server1CommonNameUserDefine;
					(this.FindResource("chServer2CommonName") as CheckBox).IsChecked = intermecFunkUserDefines.Server2CommonNameUserDefine;
					break;
				case "CBI_8021X_TTLS":
					(this.FindResource("cbPromptCredential") as ComboBox).SelectedIndex = (int)intermecFunkWiFiProfile.CredentialPrompt;
					ComboBoxItem cbiPromptCredentialTTLS = (this.FindResource("cbPromptCredential") as ComboBox).SelectedItem as ComboBoxItem;
					if ("CBI_PROMPTCRED_CRED" == cbiPromptCredentialTTLS.Name)
						{
						(this.FindResource("tbUserName") as TextBox).Text = intermecFunkWiFiProfile.UserName;
						(this.FindResource("tbPassword") as TextBox).Text = intermecFunkWiFiProfile.Password;
						(this.FindResource("pbPassword") as PasswordBox).Password = intermecFunkWiFiProfile.Password;
						(this.FindResource("chUserName") as CheckBox).IsChecked = intermecFunkUserDefines.UserNameUserDefine;
						(this.FindResource("chPassword") as CheckBox).IsChecked = intermecFunkUserDefines.PasswordUserDefine;
						}
					(this.FindResource("cbInnerTTLS") as ComboBox).SelectedIndex = (int)intermecFunkWiFiProfile.Innerttl;
					// InnerEap is applied only when the inner TTLS item is EAP.
					if ("CBI_INNERTTLS_EAP" == ((this.FindResource("cbInnerTTLS") as ComboBox).SelectedItem as ComboBoxItem).Name)
						{
						(this.FindResource("cbInnerEAP") as ComboBox).SelectedIndex = (int)intermecFunkWiFiProfile.InnerEap;
						}
					(this.FindResource("tbAnonymousName") as TextBox).Text = intermecFunkWiFiProfile.AnonymousName;
					(this.FindResource("chAnonymousName") as CheckBox).IsChecked = intermecFunkUserDefines.AnonymousNameUserDefine;
					(this.FindResource("chCertValidate") as CheckBox).IsChecked = intermecFunkWiFiProfile.CertValidate;
					(this.FindResource("tbRootCA") as TextBox).Text = intermecFunkWiFiProfile.RootCAName;
					(this.FindResource("chRootCA") as CheckBox).IsChecked = intermecFunkUserDefines.RootCAUserDefine;
					(this.FindResource("tbServer1CommonName") as TextBox).Text = intermecFunkWiFiProfile.Server1CommonName;
					(this.FindResource("tbServer2CommonName") as TextBox).Text = intermecFunkWiFiProfile.Server2CommonName;
					(this.FindResource("chServer1CommonName") as CheckBox).IsChecked = intermecFunkUserDefines.Server1CommonNameUserDefine;
					(this.FindResource("chServer2CommonName") as CheckBox).IsChecked = intermecFunkUserDefines.Server2CommonNameUserDefine;
					break;
				case "CBI_8021X_LEAP":
					(this.FindResource("cbPromptCredential") as ComboBox).SelectedIndex = (int)intermecFunkWiFiProfile.CredentialPrompt;
					ComboBoxItem cbiPromptCredentialLEAP = (this.FindResource("cbPromptCredential") as ComboBox).SelectedItem as ComboBoxItem;
					if ("CBI_PROMPTCRED_CRED" == cbiPromptCredentialLEAP.Name)
						{
						(this.FindResource("tbUserName") as TextBox).Text = intermecFunkWiFiProfile.UserName;
						(this.FindResource("tbPassword") as TextBox).Text = intermecFunkWiFiProfile.Password;
						(this.FindResource("pbPassword") as PasswordBox).Password = intermecFunkWiFiProfile.Password;
						(this.FindResource("chUserName") as CheckBox).IsChecked = intermecFunkUserDefines.UserNameUserDefine;
						(this.FindResource("chPassword") as CheckBox).IsChecked = intermecFunkUserDefines.PasswordUserDefine;
						}
					break;
				// The PAC flags come straight from the profile, not from the user-define set.
				case "CBI_8021X_EAP_FAST":
					(this.FindResource("cbPromptCredential") as ComboBox).SelectedIndex = (int)intermecFunkWiFiProfile.CredentialPrompt;
					ComboBoxItem cbiPromptCredentialEAP_FAST = (this.FindResource("cbPromptCredential") as ComboBox).SelectedItem as ComboBoxItem;
					if ("CBI_PROMPTCRED_CRED" == cbiPromptCredentialEAP_FAST.Name)
						{
						(this.FindResource("tbUserName") as TextBox).Text = intermecFunkWiFiProfile.UserName;
						(this.FindResource("tbPassword") as TextBox).Text = intermecFunkWiFiProfile.Password;
						(this.FindResource("pbPassword") as PasswordBox).Password = intermecFunkWiFiProfile.Password;
						(this.FindResource("chUserName") as CheckBox).IsChecked = intermecFunkUserDefines.UserNameUserDefine;
						(this.FindResource("chPassword") as CheckBox).IsChecked = intermecFunkUserDefines.PasswordUserDefine;
						}
					(this.FindResource("tbAnonymousName") as TextBox).Text = intermecFunkWiFiProfile.AnonymousName;
					(this.FindResource("chAnonymousName") as CheckBox).IsChecked = intermecFunkUserDefines.AnonymousNameUserDefine;
					(this.FindResource("chAutoPACProv") as CheckBox).IsChecked = intermecFunkWiFiProfile.AutoPacProv;
					(this.FindResource("chProvPACPrompt") as CheckBox).IsChecked = intermecFunkWiFiProfile.ProvPacPrompt;
					(this.FindResource("chReProvPACPrompt") as CheckBox).IsChecked = intermecFunkWiFiProfile.REProvPacPrompt;
					break;
				}

			// Flags outside the security branch are applied for every profile.
			this.chMixedCell.IsChecked = intermecFunkWiFiProfile.MixedCell;
			this.chCCKM.IsChecked = intermecFunkWiFiProfile.Cckm;
			this.chLogging.IsChecked = intermecFunkWiFiProfile.Logging;

			this.chConnectsTo.SelectedIndex = (int)intermecFunkWiFiProfile.ConnectsTo;
			// Stored as numbers: exactly 1 checks the box, and any other value, such as 0 or 2,
			// leaves it unchecked.
			this.chWait.IsChecked = 1 == intermecFunkWiFiProfile.WaitForConnection;
			this.chEnableRadio.IsChecked = 1 == intermecFunkWiFiProfile.EnableRadio;
			}

		/// <summary>
		/// Rebuilds stackBasic from scratch, so its order is always channel (ad hoc only), then
		/// SSID, then power mode. Clearing first matters because a WPF element can have only one
		/// parent; adding gridSSID while it is still a child would throw.
		/// </summary>
		private void OnNetworkTypeSelectionChanged(object sender, SelectionChangedEventArgs e)
			{
			Grid gridChannel = this.FindResource("gridChannel") as Grid;

			stackBasic.Children.Clear();
			// Matched by x:Name; any network type other than the ad hoc item leaves the channel
			// row out.
			if ("CBI_NETWORKTYPE_ADHOC" == (this.cbNetworkType.SelectedItem as ComboBoxItem).Name)
				{
				stackBasic.Children.Add(gridChannel);
				}
			stackBasic.Children.Add(this.gridSSID);
			stackBasic.Children.Add(this.gridPowerMode);
			}

		/// <summary>
		/// Reshapes the security section for the chosen 802.1x method. It trims stackEncryption
		/// back to its fixed rows, empties stackPromptCredential, rebuilds the association and
		/// encryption lists with a default selection, and appends the rows the method uses with
		/// their default values. The selections made here change the association and encryption
		/// boxes, whose own handlers rebuild the later levels of the chain.
		/// </summary>
		private void On8021xSelectionChanged(object sender, SelectionChangedEventArgs e)
			{
			Grid gridWepKey1 = this.FindResource("gridWepKey1") as Grid;
			Grid gridWepKey2 = this.FindResource("gridWepKey2") as Grid;
			Grid gridWepKey3 = this.FindResource("gridWepKey3") as Grid;
			Grid gridWepKey4 = this.FindResource("gridWepKey4") as Grid;
			Grid gridWepKeyShowPassword = this.FindResource("gridWepKeyShowPassword") as Grid;
			Grid gridPreSharedKey = this.FindResource("gridPreSharedKey") as Grid;
			Grid gridPSKShowPassword = this.FindResource("gridPSKShowPassword") as Grid;
			Grid gridPromptCredential = this.FindResource("gridPromptCredential") as Grid;
			Grid gridUserName = this.FindResource("gridUserName") as Grid;
			Grid gridPassword = this.FindResource("gridPassword") as Grid;
			Grid gridPasswordShowPassword = this.FindResource("gridPasswordShowPassword") as Grid;
			Grid gridInnerTTLS = this.FindResource("gridInnerTTLS") as Grid;
			Grid gridAnonymousName = this.FindResource("gridAnonymousName") as Grid;
			Grid gridInnerEAP = this.FindResource("gridInnerEAP") as Grid;
			Grid gridInnerPEAP = this.FindResource("gridInnerPEAP") as Grid;
			Grid gridSubjectName = this.FindResource("gridSubjectName") as Grid;
			Grid gridCertValidate = this.FindResource("gridCertValidate") as Grid;
			Grid gridRootCA = this.FindResource("gridRootCA") as Grid;
			Grid gridServer1CommonName = this.FindResource("gridServer1CommonName") as Grid;
			Grid gridServer2CommonName = this.FindResource("gridServer2CommonName") as Grid;
			Grid gridAutoPACProv = this.FindResource("gridAutoPACProv") as Grid;
			Grid gridProvPACPrompt = this.FindResource("gridProvPACPrompt") as Grid;
			Grid gridReProvPACPrompt = this.FindResource("gridReProvPACPrompt") as Grid;
			Grid gridPACManager = this.FindResource("gridPACManager") as Grid;

			int i = 0;
			// Keeps the first four children (indexes 0 to 3) and removes the rest from the end
			// backwards, so the indexes still to be removed never shift. Example: with 10
			// children, indexes 9 down to 4 are removed, leaving 4.
			for (i = stackEncryption.Children.Count - 1; i > 3; i--)
				{
				stackEncryption.Children.RemoveAt(i);
				}
			// A collapsed, unnamed filler item. In every list built below it keeps WPA at index 2
			// and WPA2 at index 3. With no 802.1x it sits at index 4 after Shared; for the other
			// methods it takes Shared's index 1, and NetworkEAP follows at 4.
			ComboBoxItem cbiSeparator = new ComboBoxItem() { Visibility = Visibility.Collapsed }; // comboitem as none item
			// Emptied so the prompt rows added below never collide with rows left from an earlier
			// method.
			stackPromptCredential.Children.Clear();

			ComboBoxItem cbi8021x = this.cb8021x.SelectedItem as ComboBoxItem;
			// With no 802.1x item selected there is nothing to rebuild.
			if (null == cbi8021x)
				return;
			switch (cbi8021x.Name)
				{
				// With no 802.1x, all plain associations are offered and, for Open, None or WEP.
				// Key rows are added by OnEncryption_SelectionChanged, not here.
				case "CBI_8021X_NONE":
					this.cbAssociation.Items.Clear();
					this.cbAssociation.Items.Add(CBI_ASSOCIATION_OPEN);
					this.cbAssociation.Items.Add(CBI_ASSOCIATION_SHARED);
					this.cbAssociation.Items.Add(CBI_ASSOCIATION_WPA);
					this.cbAssociation.Items.Add(CBI_ASSOCIATION_WPA2);
					this.cbAssociation.Items.Add(cbiSeparator);
					this.cbAssociation.SelectedItem = CBI_ASSOCIATION_OPEN;

					this.cbEncryption.Items.Clear();
					this.cbEncryption.Items.Add(CBI_ENCRYPTION_NONE);
					this.cbEncryption.Items.Add(CBI_ENCRYPTION_WEP);
					this.cbEncryption.SelectedItem = CBI_ENCRYPTION_NONE;
					break;
				// PEAP, like the other 802.1x methods, drops Shared, offers NetworkEAP and allows
				// only WEP. Its prompt starts at index 1, so the user name and password rows stay
				// hidden until index 0 is chosen. Inner PEAP defaults to index 1 and certificate
				// validation to off.
				case "CBI_8021X_PEAP":
					this.cbAssociation.Items.Clear();
					this.cbAssociation.Items.Add(CBI_ASSOCIATION_OPEN);
					this.cbAssociation.Items.Add(cbiSeparator);
					this.cbAssociation.Items.Add(CBI_ASSOCIATION_WPA);
					this.cbAssociation.Items.Add(CBI_ASSOCIATION_WPA2);
					this.cbAssociation.Items.Add(CBI_ASSOCIATION_NETWORKEAP);
					this.cbAssociation.SelectedItem = CBI_ASSOCIATION_OPEN;
						
					this.cbEncryption.Items.Clear();
					this.cbEncryption.Items.Add(CBI_ENCRYPTION_WEP);
					this.cbEncryption.SelectedItem = CBI_ENCRYPTION_WEP;

					// The prompt stack is added to stackEncryption first and filled afterwards, so
					// its rows appear in that slot.
					stackEncryption.Children.Add(stackPromptCredential);
					stackPromptCredential.Children.Add(gridPromptCredential);
					(this.FindResource("cbPromptCredential") as ComboBox).SelectedIndex = 1;
					stackEncryption.Children.Add(gridInnerPEAP);
					(this.FindResource("cbInnerPEAP") as ComboBox).SelectedIndex = 1;
					stackEncryption.Children.Add(gridCertValidate);
					(this.FindResource("chCertValidate") as CheckBox).IsChecked = false;
					stackEncryption.Children.Add(gridRootCA);
					stackEncryption.Children.Add(gridServer1CommonName);
					stackEncryption.Children.Add(gridServer2CommonName);
					stackEncryption.Children.Add(gridAnonymousName);
					break;
				// TLS shows the subject name and a user name row without any prompt choice; the
				// user name defaults to "anonymous".
				case "CBI_8021X_TLS":
					this.cbAssociation.Items.Clear();
					this.cbAssociation.Items.Add(CBI_ASSOCIATION_OPEN);
					this.cbAssociation.Items.Add(cbiSeparator);
					this.cbAssociation.Items.Add(CBI_ASSOCIATION_WPA);
					this.cbAssociation.Items.Add(CBI_ASSOCIATION_WPA2);
					this.cbAssociation.Items.Add(CBI_ASSOCIATION_NETWORKEAP);
					this.cbAssociation.SelectedItem = CBI_ASSOCIATION_OPEN;
						
					this.cbEncryption.Items.Clear();
					this.cbEncryption.Items.Add(CBI_ENCRYPTION_WEP);
					this.cbEncryption.SelectedItem = CBI_ENCRYPTION_WEP;

					stackEncryption.Children.Add(gridSubjectName);
					stackEncryption.Children.Add(stackPromptCredential);
					stackPromptCredential.Children.Add(gridUserName);
					(this.FindResource("tbUserName") as TextBox).Text = "anonymous";
					stackEncryption.Children.Add(gridCertValidate);
					(this.FindResource("chCertValidate") as CheckBox).IsChecked = false;
					stackEncryption.Children.Add(gridRootCA);
					stackEncryption.Children.Add(gridServer1CommonName);
					stackEncryption.Children.Add(gridServer2CommonName);
					break;
				// TTLS starts its prompt at index 0, which shows credentials.
				case "CBI_8021X_TTLS":
					this.cbAssociation.Items.Clear();
					this.cbAssociation.Items.Add(CBI_ASSOCIATION_OPEN);
					this.cbAssociation.Items.Add(cbiSeparator);
					this.cbAssociation.Items.Add(CBI_ASSOCIATION_WPA);
					this.cbAssociation.Items.Add(CBI_ASSOCIATION_WPA2);
					this.cbAssociation.Items.Add(CBI_ASSOCIATION_NETWORKEAP);
					this.cbAssociation.SelectedItem = CBI_ASSOCIATION_OPEN;
						
					this.cbEncryption.Items.Clear();
					this.cbEncryption.Items.Add(CBI_ENCRYPTION_WEP);
					this.cbEncryption.SelectedItem = CBI_ENCRYPTION_WEP;

					stackEncryption.Children.Add(stackPromptCredential);
					stackPromptCredential.Children.Add(gridPromptCredential);
					(this.FindResource("cbPromptCredential") as ComboBox).SelectedIndex = 0;
					// Setting the prompt index may already have added these rows through
					// OnPromptCredential_SelectionChanged. The Contains checks stop a second Add,
					// which would throw for an element that already has a parent.
					if (!stackPromptCredential.Children.Contains(gridUserName))
						{
						stackPromptCredential.Children.Add(gridUserName);
						(this.FindResource("tbUserName") as TextBox).Text = "anonymous";
						}
					if (!stackPromptCredential.Children.Contains(gridPassword))
						{
						stackPromptCredential.Children.Add(gridPassword);
						stackPromptCredential.Children.Add(gridPasswordShowPassword);
						}
					// Inner TTLS defaults to index 1, followed by the certificate rows and the
					// anonymous name.
					stackEncryption.Children.Add(gridInnerTTLS);
					(this.FindResource("cbInnerTTLS") as ComboBox).SelectedIndex = 1;
					stackEncryption.Children.Add(gridCertValidate);
					(this.FindResource("chCertValidate") as CheckBox).IsChecked = false;
					stackEncryption.Children.Add(gridRootCA);
					stackEncryption.Children.Add(gridServer1CommonName);
					stackEncryption.Children.Add(gridServer2CommonName);
					stackEncryption.Children.Add(gridAnonymousName);
					break;
				// LEAP is the only method that defaults to the NetworkEAP association; with it,
				// OnEncryption_SelectionChanged shows no key rows.
				case "CBI_8021X_LEAP":
					this.cbAssociation.Items.Clear();
					this.cbAssociation.Items.Add(CBI_ASSOCIATION_OPEN);
					this.cbAssociation.Items.Add(cbiSeparator);
					this.cbAssociation.Items.Add(CBI_ASSOCIATION_WPA);
					this.cbAssociation.Items.Add(CBI_ASSOCIATION_WPA2);
					this.cbAssociation.Items.Add(CBI_ASSOCIATION_NETWORKEAP);
					this.cbAssociation.SelectedItem = CBI_ASSOCIATION_NETWORKEAP;
						
					this.cbEncryption.Items.Clear();
					this.cbEncryption.Items.Add(CBI_ENCRYPTION_WEP);
					this.cbEncryption.SelectedItem = CBI_ENCRYPTION_WEP;

					stackEncryption.Children.Add(stackPromptCredential);
					stackPromptCredential.Children.Add(gridPromptCredential);
					(this.FindResource("cbPromptCredential") as ComboBox).SelectedIndex = 0;
					if (!stackPromptCredential.Children.Contains(gridUserName))
						{
						stackPromptCredential.Children.Add(gridUserName);
						(this.FindResource("tbUserName") as TextBox).Text = "anonymous";
						}
					if (!stackPromptCredential.Children.Contains(gridPassword))
						{
						stackPromptCredential.Children.Add(gridPassword);
						stackPromptCredential.Children.Add(gridPasswordShowPassword);
						}
					break;
				// EAP-FAST adds the PAC rows with automatic provisioning on and both prompts off,
				// then the anonymous name.
				case "CBI_8021X_EAP_FAST":
					this.cbAssociation.Items.Clear();
					this.cbAssociation.Items.Add(CBI_ASSOCIATION_OPEN);
					this.cbAssociation.Items.Add(cbiSeparator);
					this.cbAssociation.Items.Add(CBI_ASSOCIATION_WPA);
					this.cbAssociation.Items.Add(CBI_ASSOCIATION_WPA2);
					this.cbAssociation.Items.Add(CBI_ASSOCIATION_NETWORKEAP);
					this.cbAssociation.SelectedItem = CBI_ASSOCIATION_OPEN;

					this.cbEncryption.Items.Clear();
					this.cbEncryption.Items.Add(CBI_ENCRYPTION_WEP);
					this.cbEncryption.SelectedItem = CBI_ENCRYPTION_WEP;

					stackEncryption.Children.Add(stackPromptCredential);
					stackPromptCredential.Children.Add(gridPromptCredential);
					(this.FindResource("cbPromptCredential") as ComboBox).SelectedIndex = 0;
					if (!stackPromptCredential.Children.Contains(gridUserName))
						{
						stackPromptCredential.Children.Add(gridUserName);
						(this.FindResource("tbUserName") as TextBox).Text = "anonymous";
						}
					if (!stackPromptCredential.Children.Contains(gridPassword))
						{
						stackPromptCredential.Children.Add(gridPassword);
						stackPromptCredential.Children.Add(gridPasswordShowPassword);
						}
					stackEncryption.Children.Add(gridAutoPACProv);
					(this.FindResource("chAutoPACProv") as CheckBox).IsChecked = true;
					stackEncryption.Children.Add(gridProvPACPrompt);
					(this.FindResource("chProvPACPrompt") as CheckBox).IsChecked = false;
					stackEncryption.Children.Add(gridReProvPACPrompt);
					(this.FindResource("chReProvPACPrompt") as CheckBox).IsChecked = false;
					stackEncryption.Children.Add(gridAnonymousName);
					break;
				}
			}

		/// <summary>
		/// Rebuilds the encryption list for the chosen association. Open gives None and WEP without
		/// 802.1x but WEP alone with it. Shared and NetworkEAP give WEP, WPA gives TKIP and WPA2
		/// gives AES. Each list is cleared, refilled and given a default selection, after which the
		/// key rows are decided by OnEncryption_SelectionChanged.
		/// </summary>
		private void OnAssociation_SelectionChanged(object sender, SelectionChangedEventArgs e)
			{
			ComboBoxItem cbiAssociation = this.cbAssociation.SelectedItem as ComboBoxItem;
			ComboBoxItem cbi8021x = this.cb8021x.SelectedItem as ComboBoxItem;

			// Null when the list has no selection, for example right after Items.Clear; the
			// encryption list is then left alone.
			if (null != cbiAssociation)
				{
				switch (cbiAssociation.Name)
					{
					case "CBI_ASSOCIATION_OPEN":
						// Open association may run unencrypted only when no 802.1x method is
						// chosen.
						if ("CBI_8021X_NONE" == cbi8021x.Name)
							{
							this.cbEncryption.Items.Clear();
							this.cbEncryption.Items.Add(CBI_ENCRYPTION_NONE);
							this.cbEncryption.Items.Add(CBI_ENCRYPTION_WEP);
							this.cbEncryption.SelectedItem = CBI_ENCRYPTION_NONE;
							}
						else
							{
							this.cbEncryption.Items.Clear();
							this.cbEncryption.Items.Add(CBI_ENCRYPTION_WEP);
							this.cbEncryption.SelectedItem = CBI_ENCRYPTION_WEP;
							}
						break;
					case "CBI_ASSOCIATION_SHARED":
						this.cbEncryption.Items.Clear();
						this.cbEncryption.Items.Add(CBI_ENCRYPTION_WEP);
						this.cbEncryption.SelectedItem = CBI_ENCRYPTION_WEP;
						break;
					case "CBI_ASSOCIATION_WPA":
						this.cbEncryption.Items.Clear();
						this.cbEncryption.Items.Add(CBI_ENCRYPTION_TKIP);
						this.cbEncryption.SelectedItem = CBI_ENCRYPTION_TKIP;
						break;
					case "CBI_ASSOCIATION_WPA2":
						this.cbEncryption.Items.Clear();
						this.cbEncryption.Items.Add(CBI_ENCRYPTION_AES);
						this.cbEncryption.SelectedItem = CBI_ENCRYPTION_AES;
						break;
					case "CBI_ASSOCIATION_NETWORKEAP":
						this.cbEncryption.Items.Clear();
						this.cbEncryption.Items.Add(CBI_ENCRYPTION_WEP);
						this.cbEncryption.SelectedItem = CBI_ENCRYPTION_WEP;
						break;
					}
				}
			}

		/// <summary>
		/// Shows the key rows that match the encryption: four WEP key rows plus their show-password
		/// row for WEP, the pre-shared key row plus its show-password row for TKIP or AES, and
		/// nothing for None. Rows appear only when 802.1x is off and the association is not
		/// NetworkEAP. stackKeys is cleared first every time, so no row is ever added twice.
		/// </summary>
		private void OnEncryption_SelectionChanged(object sender, SelectionChangedEventArgs e)
			{
			this.stackKeys.Children.Clear();
			Grid gridWepKey1 = this.FindResource("gridWepKey1") as Grid;
			Grid gridWepKey2 = this.FindResource("gridWepKey2") as Grid;
			Grid gridWepKey3 = this.FindResource("gridWepKey3") as Grid;
			Grid gridWepKey4 = this.FindResource("gridWepKey4") as Grid;
			Grid gridWepKeyShowPassword = this.FindResource("gridWepKeyShowPassword") as Grid;
			Grid gridPreSharedKey = this.FindResource("gridPreSharedKey") as Grid;
			Grid gridPSKShowPassword = this.FindResource("gridPSKShowPassword") as Grid;

			ComboBoxItem cbiEncryption = this.cbEncryption.SelectedItem as ComboBoxItem;
			// The null check below is the body of this if, so both conditions must hold before any
			// row is added.
			if ("CBI_ASSOCIATION_NETWORKEAP"!=(this.cbAssociation.SelectedItem as ComboBoxItem).Name)
			if (null != cbiEncryption)
				{
				switch (cbiEncryption.Name)
					{
					case "CBI_ENCRYPTION_NONE":
						break;
					case "CBI_ENCRYPTION_WEP":
						// With an 802.1x method active, no WEP key rows are shown.
						if ("CBI_8021X_NONE" == (this.cb8021x.SelectedItem as ComboBoxItem).Name)
							{
							stackKeys.Children.Add(gridWepKey1);
							stackKeys.Children.Add(gridWepKey2);
							stackKeys.Children.Add(gridWepKey3);
							stackKeys.Children.Add(gridWepKey4);
							stackKeys.Children.Add(gridWepKeyShowPassword);
							}
						break;
					case "CBI_ENCRYPTION_TKIP":
						if ("CBI_8021X_NONE" == (this.cb8021x.SelectedItem as ComboBoxItem).Name)
							{
							stackKeys.Children.Add(gridPreSharedKey);
							stackKeys.Children.Add(gridPSKShowPassword);
							}
						break;
					case "CBI_ENCRYPTION_AES":
						if ("CBI_8021X_NONE" == (this.cb8021x.SelectedItem as ComboBoxItem).Name)
							{
							stackKeys.Children.Add(gridPreSharedKey);
							stackKeys.Children.Add(gridPSKShowPassword);
							}
						break;
					}
				}
			}

		/// <summary>
		/// Shows or hides the credential rows. Index 0 adds the user name, password and
		/// show-password rows if they are absent, setting the user name to "anonymous" when its row
		/// is first added. Any other index removes all three.
		/// </summary>
		private void OnPromptCredential_SelectionChanged(object sender, SelectionChangedEventArgs e)
			{
			Grid gridUserName = this.FindResource("gridUserName") as Grid;
			Grid gridPassword = this.FindResource("gridPassword") as Grid;
			Grid gridPasswordShowPassword = this.FindResource("gridPasswordShowPassword") as Grid;

			// Judged by index rather than by the CBI_PROMPTCRED_CRED item name used elsewhere.
			// With the defaults from On8021xSelectionChanged, TTLS, LEAP and EAP-FAST start at
			// index 0 and PEAP starts at 1.
			if (0 == (this.FindResource("cbPromptCredential") as ComboBox).SelectedIndex)
				{
				if (!stackPromptCredential.Children.Contains(gridUserName))
					{
					stackPromptCredential.Children.Add(gridUserName);
					(this.FindResource("tbUserName") as TextBox).Text = "anonymous";
					}
				if (!stackPromptCredential.Children.Contains(gridPassword))
					{
					stackPromptCredential.Children.Add(gridPassword);
					stackPromptCredential.Children.Add(gridPasswordShowPassword);
					}
				}
			else
				{
				stackPromptCredential.Children.Remove(gridPasswordShowPassword);
				stackPromptCredential.Children.Remove(gridPassword);
				stackPromptCredential.Children.Remove(gridUserName);
				}
			}

		/// <summary>
		/// Appends the inner EAP row to the end of stackEncryption, defaulting it to index 1, when
		/// the inner TTLS item is EAP; otherwise it removes that row.
		/// </summary>
		private void OnInnerTTLS_SelectionChanged(object sender, SelectionChangedEventArgs e)
			{
			Grid gridInnerEAP = this.FindResource("gridInnerEAP") as Grid;
			if ("CBI_INNERTTLS_EAP" == ((this.FindResource("cbInnerTTLS") as ComboBox).SelectedItem as ComboBoxItem).Name)
				{
				stackEncryption.Children.Add(gridInnerEAP);
				(this.FindResource("cbInnerEAP") as ComboBox).SelectedIndex = 1;
				}
			else
				{
				stackEncryption.Children.Remove(gridInnerEAP);
				}
			}

		/// <summary>
		/// Handles both checking and unchecking, reading IsChecked to choose the direction. The
		/// value is copied into the box about to be shown, then child index 1 of gridPreSharedKey,
		/// where InitializeMoreComponent placed the entry box, is replaced. Exceptions are
		/// swallowed, leaving the grid as it stood when the failure happened.
		/// </summary>
		private void chPSKShowPassword_Checked(object sender, RoutedEventArgs e)
			{
			try
				{
				TextBox tbPreSharedKey = this.FindResource("tbPreSharedKey") as TextBox;
				PasswordBox pbPreSharedKey = this.FindResource("pbPreSharedKey") as PasswordBox;
				Grid gridPreSharedKey = this.FindResource("gridPreSharedKey") as Grid;

				if ((Boolean)(sender as CheckBox).IsChecked)
					{
					tbPreSharedKey.Text = pbPreSharedKey.Password;
					// RemoveAt comes before Insert, so the outgoing box leaves the grid and the
					// incoming box, detached when it was last swapped out, can take its slot.
					gridPreSharedKey.Children.RemoveAt(1);
					gridPreSharedKey.Children.Insert(1, tbPreSharedKey);
					}
				else
					{
					pbPreSharedKey.Password = tbPreSharedKey.Text;
					gridPreSharedKey.Children.RemoveAt(1);
					gridPreSharedKey.Children.Insert(1, pbPreSharedKey);
					}
				}
			catch
				{ }
			}

		/// <summary>
		/// Swaps all four WEP key entries at once between password boxes and text boxes, copying
		/// each value across first. Index 1 is the entry slot because each key grid holds its radio
		/// button at index 0.
		/// </summary>
		private void chWebKeyShowPassword_Checked(object sender, RoutedEventArgs e)
			{
			try
				{
				TextBox tbWepKey1 = this.FindResource("tbWepKey1") as TextBox;
				TextBox tbWepKey2 = this.FindResource("tbWepKey2") as TextBox;
				TextBox tbWepKey3 = this.FindResource("tbWepKey3") as TextBox;
				TextBox tbWepKey4 = this.FindResource("tbWepKey4") as TextBox;
				PasswordBox pbWepKey1 = this.FindResource("pbWepKey1") as PasswordBox;
				PasswordBox pbWepKey2 = this.FindResource("pbWepKey2") as PasswordBox;
				PasswordBox pbWepKey3 = this.FindResource("pbWepKey3") as PasswordBox;
				PasswordBox pbWepKey4 = this.FindResource("pbWepKey4") as PasswordBox;

				Grid gridWepKey1 = this.FindResource("gridWepKey1") as Grid;
				Grid gridWepKey2 = this.FindResource("gridWepKey2") as Grid;
				Grid gridWepKey3 = this.FindResource("gridWepKey3") as Grid;
				Grid gridWepKey4 = this.FindResource("gridWepKey4") as Grid;
				// Unchecked means masked: the text box values move into the password boxes, which
				// then take slot 1.
				if (false == (Boolean)(sender as CheckBox).IsChecked)
					{
					pbWepKey1.Password = tbWepKey1.Text;
					pbWepKey2.Password = tbWepKey2.Text;
					pbWepKey3.Password = tbWepKey3.Text;
					pbWepKey4.Password = tbWepKey4.Text;

					gridWepKey1.Children.RemoveAt(1);
					gridWepKey1.Children.Insert(1, pbWepKey1);
					gridWepKey2.Children.RemoveAt(1);
					gridWepKey2.Children.Insert(1, pbWepKey2);
					gridWepKey3.Children.RemoveAt(1);
					gridWepKey3.Children.Insert(1, pbWepKey3);
					gridWepKey4.Children.RemoveAt(1);
					gridWepKey4.Children.Insert(1, pbWepKey4);
					}
				else
					{
					tbWepKey1.Text = pbWepKey1.Password;
					tbWepKey2.Text = pbWepKey2.Password;
					tbWepKey3.Text = pbWepKey3.Password;
					tbWepKey4.Text = pbWepKey4.Password;

					gridWepKey1.Children.RemoveAt(1);
					gridWepKey1.Children.Insert(1, tbWepKey1);
					gridWepKey2.Children.RemoveAt(1);
					gridWepKey2.Children.Insert(1, tbWepKey2);
					gridWepKey3.Children.RemoveAt(1);
					gridWepKey3.Children.Insert(1, tbWepKey3);
					gridWepKey4.Children.RemoveAt(1);
					gridWepKey4.Children.Insert(1, tbWepKey4);
					}
				}
			catch
				{ }
			}

		/// <summary>
		/// Works by presence rather than a fixed index. Both boxes are made children of
		/// gridPassword, the value is copied into the one to be shown, and the other is removed. A
		/// box re-added here goes to the end of the grid's children.
		/// </summary>
		private void chPasswordShowPassword_Checked(object sender, RoutedEventArgs e)
			{
			try
				{
				TextBox tbPassword = this.FindResource("tbPassword") as TextBox;
				PasswordBox pbPassword = this.FindResource("pbPassword") as PasswordBox;

				Grid gridPassword = this.FindResource("gridPassword") as Grid;
				// The Contains checks avoid adding a box that is already a child, which WPF would
				// reject.
				if (!gridPassword.Children.Contains(tbPassword))
					{
					gridPassword.Children.Add(tbPassword);
					}
				if (!gridPassword.Children.Contains(pbPassword))
					{
					gridPassword.Children.Add(pbPassword);
					}

				if ((Boolean)(sender as CheckBox).IsChecked)
					{
					tbPassword.Text = pbPassword.Password;

					gridPassword.Children.Remove(pbPassword);
					}
				else
					{
					pbPassword.Password = tbPassword.Text;

					gridPassword.Children.Remove(tbPassword);
					}
				}
			catch
				{ }
			}

		private void btnPACManager_Click(object sender, RoutedEventArgs e)
			{ }

		/// <summary>
		/// Turns a channel reference into display text from App.astrChannel. The input is first
		/// looked up among the values of App.aiChannel, and a match replaces it with that value's
		/// position. The result is then parsed and used as an index into astrChannel. Example with
		/// made-up tables: if aiChannel holds 1, 6 and 11, input "6" becomes "1" and astrChannel[1]
		/// is returned. Input that matches no value is used as an index as it stands.
		/// </summary>
		internal static String Index2StringChannel(String sIndex)
			{
			for (int i = 0; i < App.aiChannel.Length; i++)
				{
				if (App.aiChannel[i].ToString()==sIndex)
					{
					sIndex = i.ToString();
					// The first match wins, so a value repeated in aiChannel maps to its lowest
					// position.
					break;
					}
				}

			// An empty string skips the lookup and goes straight to the astrChannel[0] fallback.
			if (sIndex != string.Empty)
				{
				try
					{
					int iIndex = Dratavo.MobiControlStage.Service.Utility.StringAsInt(sIndex);
					// Any exception from StringAsInt or from an index outside astrChannel is
					// swallowed, and the method falls through to astrChannel[0].
					return App.astrChannel[iIndex];
					}
				catch { }
				}

			return App.astrChannel[0];
			}

		/// <summary>
		/// Reverse lookup: returns the position of the first entry in App.astrChannel equal to
		/// sValue, compared as ordinal strings, or -1 when none matches.
		/// </summary>
		internal static int String2IndexChannel(String sValue)
			{
			string[] astrChannel = App.astrChannel;
			for (int i = 0; i < astrChannel.Length; i++)
				{
				if (sValue == astrChannel[i])
					{
					return i;
					}
				}

			// -1 means not found and is not a valid index into astrChannel.
			return -1;
			}
		}
	}
