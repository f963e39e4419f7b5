/*
 * Renders one Intermec wireless-profile setting as label/value rows on a printable StackPanel and
 * turns it into a MobiScanSetting object. ApplyIntermecFunk first offers the setting to
 * ApplyRadioControl and returns if that call reports true. Settings whose panel is an
 * IntermecOtherSettings are handed to ApplyIntermecOtherSettings, and the method then returns.
 * Otherwise every control on the IntermecFunkSecurityPanel is read into an
 * IntermecFunkWiFiProfile, plus an IntermecFunkUserDefines object of per-field flags. Rows are
 * then appended to doc in a fixed order: general profile fields, then fields picked by the
 * security method, association and encryption, then shared radio flags. The profile, with its
 * flags attached, goes back to the caller through the ref mobiScanSetting parameter.
 */
using System;
using System.Globalization;

using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Contracts.Data.Intermec;
using Dratavo.MobiControlStage.Service;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace MobiScan
{
    public partial class GenerateBarcode : UserControl
    {
                #region Print Barcode
        #region Intermec Functions
        /// <summary>
        /// Builds the printout rows for settingsList[i] and sets mobiScanSetting to the resulting
        /// profile. i must be a valid index into the settings list held by
        /// PanelFactory.SettingListPanel. doc receives rows in call order, so the order of the
        /// AddFullPrintOutTextBlock calls below is the order on the printout. strMobiControlBarcode
        /// is only passed on to the two delegating calls; the profile path below never reads or
        /// writes it.
        /// </summary>
        internal void ApplyIntermecFunk(int i, ref StackPanel doc,
            ref string strMobiControlBarcode, ref MobiScanSetting mobiScanSetting)
        {
            // One scratch string is reused as the value column for every row. Each step overwrites
            // it before printing, and any user-defined marker is appended to whatever it holds at
            // that moment.
            string displayValue = "";

            // Precondition: PanelFactory.SettingListPanel must be a SettingListPanel. With the as
            // cast, any other object yields null, and reading SettingsList on the next line then
            // throws NullReferenceException.
            var settingListPanel = PanelFactory.SettingListPanel as SettingListPanel;
            var settingsList = settingListPanel.SettingsList;

            // A true result from ApplyRadioControl ends this method at once. That call gets the
            // setting name, the "INTERMEC" tag and the INTERMEC radio type. In that case no
            // heading, no profile rows and no profile are produced here, and mobiScanSetting is
            // left as that call leaves it.
            if(ApplyRadioControl(settingsList[i].Name, "INTERMEC", WIRELESS_RADIO_TYPE.INTERMEC, ref doc, ref strMobiControlBarcode, ref mobiScanSetting))
                return;

            // Settings whose panel is an IntermecOtherSettings get the same ref arguments passed
            // to ApplyIntermecOtherSettings. The early return means the heading row and the
            // profile rows below are never added for them.
            if (settingsList[i].Panel is IntermecOtherSettings)
            {
                ApplyIntermecOtherSettings(i, ref doc, ref strMobiControlBarcode, ref mobiScanSetting);
                return;
            }

            // The setting's Type is written as a heading row before any field rows, so it opens
            // this setting's block in doc.
            var addingElement = settingsList[i].Type;
            AddTextBlock(addingElement, ref doc);

            // From here on the panel is expected to be an IntermecFunkSecurityPanel. With the as
            // cast, any other panel type leaves funkSecurityPanel null, and the first member
            // access in the initializer below throws.
            var funkSecurityPanel = settingsList[i].Panel as IntermecFunkSecurityPanel;
            // Snapshot of the whole panel. Combo boxes that are fields of the panel are cast
            // straight from SelectedIndex to an enum, so selected index 2 becomes the member whose
            // value is 2. Controls fetched with FindResource are type-checked with is and fall
            // back to a default when the resource is not that control type: 1 for indexes and the
            // channel, an empty string for text, false for check boxes. Check boxes read
            // IsChecked.Value, which needs the box out of its null state. WaitForConnection and
            // EnableRadio become 1 or 0; WaitForConnection is stored but never printed below.
            IntermecFunkWiFiProfile intermecFunkWiFiProfile =
                new IntermecFunkWiFiProfile()
                {
                    SettingName = settingsList[i].Name,
                    WiFiProfileName = settingsList[i].Name,
                    ProfileIndex = funkSecurityPanel.cbProfile.SelectedIndex,
                    ProfileLabel = funkSecurityPanel.tbProfileLabel.Text,
                    Ssid = funkSecurityPanel.tbSSID.Text,
                    NetworkType =
                        (FunkNetworkMode)funkSecurityPanel.cbNetworkType.SelectedIndex,
                    Channel =
                        (funkSecurityPanel.FindResource("cbChannel") is ComboBox)
                            ? Utility.StringAsInt(((funkSecurityPanel.FindResource("cbChannel") as ComboBox).SelectedItem as ComboBoxItem).Content.ToString()) : 1,
                    PowerMode =
                        (FunkPowerMode)funkSecurityPanel.cbPowerMode.SelectedIndex,
                    SecurityMethod =
                        (FunkSecurityMethod)funkSecurityPanel.cb8021x.SelectedIndex,
                    Association =
                        (FunkUIAssociation)funkSecurityPanel.cbAssociation.SelectedIndex,
                    Encryption =
                        (FunkUIEncryption)funkSecurityPanel.cbEncryption.SelectedIndex,
                    WepKey = new FunkWepKey()
                    {
                        KeyIndex = (funkSecurityPanel.FindResource("tblockRadioWepKeySelected") is TextBlock)
                            ? Utility.StringAsInt((funkSecurityPanel.FindResource("tblockRadioWepKeySelected") as TextBlock).Text) : 1,
                        Key1 = (funkSecurityPanel.FindResource("pbWepKey1") is PasswordBox) ?
                            (funkSecurityPanel.FindResource("pbWepKey1") as PasswordBox).Password : "",
                        Key2 = (funkSecurityPanel.FindResource("pbWepKey2") is PasswordBox) ?
                            (funkSecurityPanel.FindResource("pbWepKey2") as PasswordBox).Password : "",
                        Key3 = (funkSecurityPanel.FindResource("pbWepKey3") is PasswordBox) ?
                            (funkSecurityPanel.FindResource("pbWepKey3") as PasswordBox).Password : "",
                        Key4 = (funkSecurityPanel.FindResource("pbWepKey4") is PasswordBox) ?
                            (funkSecurityPanel.FindResource("pbWepKey4") as PasswordBox).Password : ""
                    },
                    Psk =
                        (funkSecurityPanel.FindResource("pbPreSharedKey") is PasswordBox)
                            ? (funkSecurityPanel.FindResource("pbPreSharedKey") as PasswordBox).Password : "",
                    CredentialPrompt =
                        (FunkCredentialPrompt)(funkSecurityPanel.FindResource("cbPromptCredential") is ComboBox
                            ? (funkSecurityPanel.FindResource("cbPromptCredential") as ComboBox).SelectedIndex : 1),
                    UserName =
                        (funkSecurityPanel.FindResource("tbUserName") is TextBox)
                            ? (funkSecurityPanel.FindResource("tbUserName") as TextBox).Text : "",
                    Password =
                        (funkSecurityPanel.FindResource("pbPassword") is PasswordBox)
                            ? (funkSecurityPanel.FindResource("pbPassword") as PasswordBox).Password : "",
                    AnonymousName =
                        (funkSecurityPanel.FindResource("tbAnonymousName") is TextBox)
                            ? (funkSecurityPanel.FindResource("tbAnonymousName") as TextBox).Text : "",
                    InnerEap =
                        (FunkUIInnerEap)
                            (funkSecurityPanel.FindResource("cbInnerEAP") is ComboBox
                                ? (funkSecurityPanel.FindResource("cbInnerEAP") as ComboBox).SelectedIndex : 1),
                    InnerPeap =
                        (FunkUIInnerPeap)
                            (funkSecurityPanel.FindResource("cbInnerPEAP") is ComboBox
                                ? (funkSecurityPanel.FindResource("cbInnerPEAP") as ComboBox).SelectedIndex : 1),
                    Innerttl =
                        (FunkUIInnerttl)
                            (funkSecurityPanel.FindResource("cbInnerTTLS") is ComboBox
                                ? (funkSecurityPanel.FindResource("cbInnerTTLS") as ComboBox).SelectedIndex : 1),
                    CertValidate =
                        (funkSecurityPanel.FindResource("chCertValidate") is CheckBox) &&
                        (funkSecurityPanel.FindResource("chCertValidate") as CheckBox).IsChecked.Value,
                    RootCAName =
                        (funkSecurityPanel.FindResource("tbRootCA") is TextBox)
                            ? (funkSecurityPanel.FindResource("tbRootCA") as TextBox).Text : "",
                    Server1CommonName =
                        (funkSecurityPanel.FindResource("tbServer1CommonName") is TextBox)
                            ? (funkSecurityPanel.FindResource("tbServer1CommonName") as TextBox).Text : "",
                    Server2CommonName =
                        (funkSecurityPanel.FindResource("tbServer2CommonName") is TextBox)
                            ? (funkSecurityPanel.FindResource("tbServer2CommonName") as TextBox).Text : "",
                    SubjectName =
                        (funkSecurityPanel.FindResource("tbSubjectName") is TextBox)
                            ? (funkSecurityPanel.FindResource("tbSubjectName") as TextBox).Text : "",
                    AutoPacProv =
                        (funkSecurityPanel.FindResource("chAutoPACProv") is CheckBox) &&
                        (funkSecurityPanel.FindResource("chAutoPACProv") as CheckBox).IsChecked.Value,
                    ProvPacPrompt =
                        (funkSecurityPanel.FindResource("chProvPACPrompt") is CheckBox) &&
                        (funkSecurityPanel.FindResource("chProvPACPrompt") as CheckBox).IsChecked.Value,
                    REProvPacPrompt =
                        (funkSecurityPanel.FindResource("chReProvPACPrompt") is CheckBox) &&
                        (funkSecurityPanel.FindResource("chReProvPACPrompt") as CheckBox).IsChecked.Value,
                    MixedCell = funkSecurityPanel.chMixedCell.IsChecked.Value,
                    Cckm = funkSecurityPanel.chCCKM.IsChecked.Value,
                    Logging = funkSecurityPanel.chLogging.IsChecked.Value,
                    ConnectsTo = (ConnectionType)funkSecurityPanel.chConnectsTo.SelectedIndex,
                    WaitForConnection = funkSecurityPanel.chWait.IsChecked.Value ? 1 : 0,
                    EnableRadio = funkSecurityPanel.chEnableRadio.IsChecked.Value ? 1 : 0
                };

            // Per-field flags that say which values are user defined. They decide which printed
            // rows get the " (UserDefined)" marker and are attached to the profile at the very
            // end. Flags read through FindResource are false when the resource is not a CheckBox,
            // because && short-circuits before IsChecked is read. One flag, read from chWepKey1,
            // covers all four WEP keys.
            IntermecFunkUserDefines intermecFunkUserDefine =
                new IntermecFunkUserDefines()
                {
                    AnonymousNameUserDefine =
                        (funkSecurityPanel.FindResource("chAnonymousName") is CheckBox) &&
                        (funkSecurityPanel.FindResource("chAnonymousName") as CheckBox).IsChecked.Value,
                    PasswordUserDefine =
                        (funkSecurityPanel.FindResource("chPassword") is CheckBox) &&
                        (funkSecurityPanel.FindResource("chPassword") as CheckBox).IsChecked.Value,
                    UserNameUserDefine =
                        (funkSecurityPanel.FindResource("chUserName") is CheckBox) &&
                        (funkSecurityPanel.FindResource("chUserName") as CheckBox).IsChecked.Value,
                    ProfileLabelUserDefine = funkSecurityPanel.chProfileLabel.IsChecked.Value,
                    PskUserDefine = (funkSecurityPanel.FindResource("chPreSharedKey") is CheckBox)
                                    && (funkSecurityPanel.FindResource("chPreSharedKey") as CheckBox).IsChecked.Value
                    ,
                    SsidUserDefine = funkSecurityPanel.chSSID.IsChecked.Value,
                    RootCAUserDefine =
                        (funkSecurityPanel.FindResource("chRootCA") is CheckBox) &&
                        (funkSecurityPanel.FindResource("chRootCA") as CheckBox).IsChecked.Value,
                    Server1CommonNameUserDefine =
                        (funkSecurityPanel.FindResource("chServer1CommonName") is CheckBox) &&
                        (funkSecurityPanel.FindResource("chServer1CommonName") as CheckBox).IsChecked.Value,
                    Server2CommonNameUserDefine =
                        (funkSecurityPanel.FindResource("chServer2CommonName") is CheckBox) &&
                        (funkSecurityPanel.FindResource("chServer2CommonName") as CheckBox).IsChecked.Value,
                    SubjectNameUserDefine =
                        (funkSecurityPanel.FindResource("chSubjectName") is CheckBox) &&
                        (funkSecurityPanel.FindResource("chSubjectName") as CheckBox).IsChecked.Value,
                    WepKeysUserDefine = (funkSecurityPanel.FindResource("chWepKey1") is CheckBox) &&
                                        (funkSecurityPanel.FindResource("chWepKey1") as CheckBox).IsChecked.Value
                };

            // Printed values for combo-box fields come from the selected ComboBoxItem's Content
            // text, not from the enum stored in the profile; both come from the same selection.
            // SelectedItem must be a ComboBoxItem. Otherwise the as cast gives null and reading
            // Content throws.
            displayValue = (funkSecurityPanel.cbProfile.SelectedItem as ComboBoxItem).Content.ToString();
            AddFullPrintOutTextBlock(Properties.Resources.Intermec_Profile, displayValue, ref doc);
            // Example: a label "Dock" with ProfileLabelUserDefine checked prints "Dock (" +
            // UserDefined + ")" under the profile-label caption, which carries a trailing
            // asterisk.
            displayValue = intermecFunkWiFiProfile.ProfileLabel;
            if(intermecFunkUserDefine != null && intermecFunkUserDefine.ProfileLabelUserDefine)
            {
                displayValue += " (" + Properties.Resources.UserDefined + ")";
            }
            AddFullPrintOutTextBlock(Properties.Resources.Intermec_ProfileLabel + "*", displayValue, ref doc);
            // The network type row shows the combo text; the NetworkType enum from the same index
            // decides on the next line whether a channel row follows.
            displayValue = (funkSecurityPanel.cbNetworkType.SelectedItem as ComboBoxItem).Content.ToString();
            AddFullPrintOutTextBlock(Properties.Resources.Intermec_NetworkType, displayValue, ref doc);
            // The channel row appears only for ad hoc networks. For any other network type the
            // channel is still parsed and stored in the profile, but it is not printed.
            if (intermecFunkWiFiProfile.NetworkType == FunkNetworkMode.AdHoc)
            {
                // Channel is an int and is formatted with the invariant culture, so a value of 11
                // prints as "11" whatever the machine's regional settings are.
                displayValue = intermecFunkWiFiProfile.Channel.ToString(CultureInfo.InvariantCulture);
                AddFullPrintOutTextBlock(Properties.Resources.Fusion_Channel, displayValue, ref doc);
            }
            // The SSID uses the same suffix pattern as the label. Because the marker is appended
            // after the value, an empty SSID marked as user defined prints as just " (" +
            // UserDefined + ")".
            displayValue = intermecFunkWiFiProfile.Ssid;
            if (intermecFunkUserDefine != null && intermecFunkUserDefine.SsidUserDefine)
            {
                displayValue += " (" + Properties.Resources.UserDefined + ")";
            }
            AddFullPrintOutTextBlock(Properties.Resources.Summit_SSID2, displayValue, ref doc);
            // Power mode, the 802.1x method, association and encryption rows are printed for every
            // profile, whatever security method is chosen below.
            displayValue = (funkSecurityPanel.cbPowerMode.SelectedItem as ComboBoxItem).Content.ToString();
            AddFullPrintOutTextBlock(Properties.Resources.Intermec_PowerMode, displayValue, ref doc);
            displayValue = (funkSecurityPanel.cb8021x.SelectedItem as ComboBoxItem).Content.ToString();
            AddFullPrintOutTextBlock(Properties.Resources.Intermec_8021x, displayValue, ref doc);
            displayValue = (funkSecurityPanel.cbAssociation.SelectedItem as ComboBoxItem).Content.ToString();
            AddFullPrintOutTextBlock(Properties.Resources.Intermec_Association, displayValue, ref doc);
            displayValue = (funkSecurityPanel.cbEncryption.SelectedItem as ComboBoxItem).Content.ToString();
            AddFullPrintOutTextBlock(Properties.Resources.Intermec_Encryption, displayValue, ref doc);
            // Rows specific to the security method follow. A SecurityMethod value with no case
            // here adds nothing, and control goes straight to the shared rows after the switch.
            switch (intermecFunkWiFiProfile.SecurityMethod)
            {
                case FunkSecurityMethod.Open:
                    {
                        // With the Open method, the rows depend on association and encryption
                        // together. Only three pairings print key material: Normal or Troubleshoot
                        // with WEP, WPA with TKIP, and WpaII with CCKM. Any other combination adds
                        // no rows in this block.
                        switch (intermecFunkWiFiProfile.Association)
                        {
                            // Normal and Troubleshoot share one branch, and both print WEP rows
                            // only when encryption is WEP.
                            case FunkUIAssociation.Normal:
                            case FunkUIAssociation.Troubleshoot:
                                if (FunkUIEncryption.Wep == intermecFunkWiFiProfile.Encryption)
                                {
                                    // The transmit key row prints the TextBlock's raw text, or "1"
                                    // when the resource is not a TextBlock. That matches the
                                    // KeyIndex default of 1 stored in the profile.
                                    displayValue = (funkSecurityPanel.FindResource("tblockRadioWepKeySelected") is TextBlock)
                                        ? (funkSecurityPanel.FindResource("tblockRadioWepKeySelected") as TextBlock).Text : "1";
                                    AddFullPrintOutTextBlock(Properties.Resources.Intermec_TransmitKey, displayValue, ref doc);
                                    // A single WEP flag marks all four keys, so either every key
                                    // row carries the user-defined marker or none does.
                                    if (intermecFunkUserDefine != null && intermecFunkUserDefine.WepKeysUserDefine)
                                    {
                                        // SetDisplayPassword writes the printed form of each key
                                        // into displayValue, replacing the transmit-key text. The
                                        // marker is appended after each call, so each of the four
                                        // rows gets exactly one suffix rather than an accumulating
                                        // one.
                                        this.SetDisplayPassword(intermecFunkWiFiProfile.WepKey.Key1, ref displayValue);
                                        displayValue += " (" + Properties.Resources.UserDefined + ")";
                                        AddFullPrintOutTextBlock(
                                            Properties.Resources.Intermec_WEP_Key1 + "*:", displayValue, ref doc);
                                        this.SetDisplayPassword(intermecFunkWiFiProfile.WepKey.Key2, ref displayValue);
                                        displayValue += " (" + Properties.Resources.UserDefined + ")";
                                        AddFullPrintOutTextBlock(
                                            Properties.Resources.Intermec_WEP_Key2 + "*:", displayValue, ref doc);
                                        this.SetDisplayPassword(intermecFunkWiFiProfile.WepKey.Key3, ref displayValue);
                                        displayValue += " (" + Properties.Resources.UserDefined + ")";
                                        AddFullPrintOutTextBlock(
                                            Properties.Resources.Intermec_WEP_Key3 + "*:", displayValue, ref doc);
                                        this.SetDisplayPassword(intermecFunkWiFiProfile.WepKey.Key4, ref displayValue);
                                        displayValue += " (" + Properties.Resources.UserDefined + ")";
                                        AddFullPrintOutTextBlock(
                                            Properties.Resources.Intermec_WEP_Key4 + "*:", displayValue, ref doc);
                                    }
                                    else
                                    {
                                        // The same four key rows without the marker. Each
                                        // SetDisplayPassword call replaces displayValue before it
                                        // is printed, so no key's text carries over into the next
                                        // row.
                                        this.SetDisplayPassword(intermecFunkWiFiProfile.WepKey.Key1, ref displayValue);
                                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_WEP_Key1 + "*:", displayValue, ref doc);
                                        this.SetDisplayPassword(intermecFunkWiFiProfile.WepKey.Key2, ref displayValue);
                                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_WEP_Key2 + "*:", displayValue, ref doc);
                                        this.SetDisplayPassword(intermecFunkWiFiProfile.WepKey.Key3, ref displayValue);
                                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_WEP_Key3 + "*:", displayValue, ref doc);
                                        this.SetDisplayPassword(intermecFunkWiFiProfile.WepKey.Key4, ref displayValue);
                                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_WEP_Key4 + "*:", displayValue, ref doc);
                                    }
                                }
                                break;
                            // WPA prints the pre-shared key row only with TKIP encryption; any
                            // other encryption under WPA prints nothing here.
                            case FunkUIAssociation.WPA:
                                if (FunkUIEncryption.TKIP == intermecFunkWiFiProfile.Encryption)
                                {
                                    // SetDisplayPassword must run before the marker is appended,
                                    // because it overwrites displayValue; in the reverse order the
                                    // marker would be lost.
                                    this.SetDisplayPassword(intermecFunkWiFiProfile.Psk, ref displayValue);
                                    if (intermecFunkUserDefine != null && intermecFunkUserDefine.PskUserDefine)
                                    {
                                        displayValue += " (" + Properties.Resources.UserDefined + ")";
                                    }
                                    AddFullPrintOutTextBlock(Properties.Resources.Summit_PSK2, displayValue, ref doc);
                                }
                                break;
                            // WpaII prints the same pre-shared key row, but only when encryption
                            // is CCKM; other encryptions under WpaII print nothing here.
                            case FunkUIAssociation.WpaII:
                                if (FunkUIEncryption.CCKM == intermecFunkWiFiProfile.Encryption)
                                {
                                    this.SetDisplayPassword(intermecFunkWiFiProfile.Psk, ref displayValue);
                                    if (intermecFunkUserDefine != null && intermecFunkUserDefine.PskUserDefine)
                                    {
                                        displayValue += " (" + Properties.Resources.UserDefined + ")";
                                    }
                                    AddFullPrintOutTextBlock(Properties.Resources.Summit_PSK2, displayValue, ref doc);
                                }
                                break;
                        }
                        break;
                    }
                case FunkSecurityMethod.PEAP:
                    {
                        // The credential prompt row shows the combo's selected text. When
                        // cbPromptCredential is not a ComboBox, it shows the Prompt resource
                        // string, while the stored CredentialPrompt defaults to enum value 1.
                        displayValue = (funkSecurityPanel.FindResource("cbPromptCredential") is ComboBox)
                            ? ((funkSecurityPanel.FindResource("cbPromptCredential") as ComboBox).SelectedItem as ComboBoxItem).Content.ToString()
                            : Properties.Resources.Intermec_PromptCredential_Prompt;
                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_PromptCredential, displayValue, ref doc);
                        // User name and password rows are printed only when CredentialPrompt
                        // equals Prompt. Any other prompt setting skips both rows, though both
                        // values are still stored in the profile.
                        if (FunkCredentialPrompt.Prompt == intermecFunkWiFiProfile.CredentialPrompt)
                        {
                            displayValue = intermecFunkWiFiProfile.UserName;
                            if (intermecFunkUserDefine != null && intermecFunkUserDefine.UserNameUserDefine)
                            {
                                displayValue += " (" + Properties.Resources.UserDefined + ")";
                            }
                            AddFullPrintOutTextBlock(Properties.Resources.APN_UserName, displayValue, ref doc);
                            // SetDisplayPassword overwrites displayValue, so the user-name text
                            // printed just above is not carried into the password row.
                            this.SetDisplayPassword(intermecFunkWiFiProfile.Password, ref displayValue);
                            if (intermecFunkUserDefine != null && intermecFunkUserDefine.PasswordUserDefine)
                            {
                                displayValue += " (" + Properties.Resources.UserDefined + ")";
                            }
                            AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, displayValue, ref doc);
                        }
                        // The anonymous name is printed whatever the credential prompt is, unlike
                        // the user name and password.
                        displayValue = intermecFunkWiFiProfile.AnonymousName;
                        if (intermecFunkUserDefine != null && intermecFunkUserDefine.AnonymousNameUserDefine)
                        {
                            displayValue += " (" + Properties.Resources.UserDefined + ")";
                        }
                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_AnonymousName, displayValue, ref doc);
                        // PEAP prints the inner PEAP choice, falling back to the MD5 label when
                        // the control is missing.
                        displayValue = (funkSecurityPanel.FindResource("cbInnerPEAP") is ComboBox)
                            ? ((funkSecurityPanel.FindResource("cbInnerPEAP") as ComboBox).SelectedItem as ComboBoxItem).Content.ToString()
                            : Properties.Resources.Intermec_InnerEAP_MD5;
                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_InnerPEAP, displayValue, ref doc);
                        // The validation flag prints as the localized Yes or No. The root CA and
                        // both server common names follow, each with its own user-defined marker,
                        // in the same order as in the TLS and TTLS cases.
                        displayValue = intermecFunkWiFiProfile.CertValidate ? Properties.Resources.Yes : Properties.Resources.No;
                        AddFullPrintOutTextBlock(Properties.Resources.Summit_ValidateServer, displayValue, ref doc);
                        displayValue = intermecFunkWiFiProfile.RootCAName;
                        if (intermecFunkUserDefine != null && intermecFunkUserDefine.RootCAUserDefine)
                        {
                            displayValue += " (" + Properties.Resources.UserDefined + ")";
                        }
                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_RootCA, displayValue, ref doc);
                        displayValue = intermecFunkWiFiProfile.Server1CommonName;
                        if (intermecFunkUserDefine != null && intermecFunkUserDefine.Server1CommonNameUserDefine)
                        {
                            displayValue += " (" + Properties.Resources.UserDefined + ")";
                        }
                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_Server1CommonName, displayValue, ref doc);
                        displayValue = intermecFunkWiFiProfile.Server2CommonName;
                        if (intermecFunkUserDefine != null && intermecFunkUserDefine.Server2CommonNameUserDefine)
                        {
                            displayValue += " (" + Properties.Resources.UserDefined + ")";
                        }
                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_Server2CommonName, displayValue, ref doc);
                        break;
                    }
                // TLS prints the username without the password or the credential prompt, and
                // adds the subject name.
                case FunkSecurityMethod.Tls:
                    {
                        // TLS has no credential-prompt check, so the user name row is always
                        // printed here, with its marker when UserNameUserDefine is set.
                        displayValue = intermecFunkWiFiProfile.UserName;
                        if (intermecFunkUserDefine != null && intermecFunkUserDefine.UserNameUserDefine)
                        {
                            displayValue += " (" + Properties.Resources.UserDefined + ")";
                        }
                        AddFullPrintOutTextBlock(Properties.Resources.APN_UserName, displayValue, ref doc);
                        // Only the TLS case prints the subject name. PEAP and TTLS store it in the
                        // profile but never show it.
                        displayValue = intermecFunkWiFiProfile.SubjectName;
                        if (intermecFunkUserDefine != null && intermecFunkUserDefine.SubjectNameUserDefine)
                        {
                            displayValue += " (" + Properties.Resources.UserDefined + ")";
                        }
                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_SubjectName, displayValue, ref doc);
                        displayValue = intermecFunkWiFiProfile.CertValidate ? Properties.Resources.Yes : Properties.Resources.No;
                        AddFullPrintOutTextBlock(Properties.Resources.Summit_ValidateServer, displayValue, ref doc);
                        displayValue = intermecFunkWiFiProfile.RootCAName;
                        if (intermecFunkUserDefine != null && intermecFunkUserDefine.RootCAUserDefine)
                        {
                            displayValue += " (" + Properties.Resources.UserDefined + ")";
                        }
                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_RootCA, displayValue, ref doc);
                        displayValue = intermecFunkWiFiProfile.Server1CommonName;
                        if (intermecFunkUserDefine != null && intermecFunkUserDefine.Server1CommonNameUserDefine)
                        {
                            displayValue += " (" + Properties.Resources.UserDefined + ")";
                        }
                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_Server1CommonName, displayValue, ref doc);
                        displayValue = intermecFunkWiFiProfile.Server2CommonName;
                        if (intermecFunkUserDefine != null && intermecFunkUserDefine.Server2CommonNameUserDefine)
                        {
                            displayValue += " (" + Properties.Resources.UserDefined + ")";
                        }
                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_Server2CommonName, displayValue, ref doc);
                        break;
                    }
                case FunkSecurityMethod.Ttls:
                    {
                        // TTLS repeats PEAP's credential prompt and its conditional user name and
                        // password rows before adding its own inner-method rows.
                        displayValue = (funkSecurityPanel.FindResource("cbPromptCredential") is ComboBox)
                            ? ((funkSecurityPanel.FindResource("cbPromptCredential") as ComboBox).SelectedItem as ComboBoxItem).Content.ToString()
                            : Properties.Resources.Intermec_PromptCredential_Prompt;
                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_PromptCredential, displayValue, ref doc);
                        if (FunkCredentialPrompt.Prompt == intermecFunkWiFiProfile.CredentialPrompt)
                        {
                            displayValue = intermecFunkWiFiProfile.UserName;
                            if (intermecFunkUserDefine != null && intermecFunkUserDefine.UserNameUserDefine)
                            {
                                displayValue += " (" + Properties.Resources.UserDefined + ")";
                            }
                            AddFullPrintOutTextBlock(Properties.Resources.APN_UserName, displayValue, ref doc);
                            this.SetDisplayPassword(intermecFunkWiFiProfile.Password, ref displayValue);
                            if (intermecFunkUserDefine != null && intermecFunkUserDefine.PasswordUserDefine)
                            {
                                displayValue += " (" + Properties.Resources.UserDefined + ")";
                            }
                            AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, displayValue, ref doc);
                        }
                        // The inner TTLS row falls back to the CHAP resource string when
                        // cbInnerTTLS is not a ComboBox. In that case the stored Innerttl defaults
                        // to enum value 1.
                        displayValue = (funkSecurityPanel.FindResource("cbInnerTTLS") is ComboBox)
                            ? ((funkSecurityPanel.FindResource("cbInnerTTLS") as ComboBox).SelectedItem as ComboBoxItem).Content.ToString()
                            : Properties.Resources.Fusion_TunnelAuthType_CHAP;
                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_InnerTTLS, displayValue, ref doc);
                        // The inner EAP choice is read only when the stored inner TTLS method is
                        // EAP. Its fallback text, used when cbInnerEAP is not a ComboBox, is the
                        // MD5 resource string.
                        if (FunkUIInnerttl.EAP == intermecFunkWiFiProfile.Innerttl)
                        {
                            displayValue = (funkSecurityPanel.FindResource("cbInnerEAP") is ComboBox)
                                ? ((funkSecurityPanel.FindResource("cbInnerEAP") as ComboBox).SelectedItem as ComboBoxItem).Content.ToString()
                                : Properties.Resources.Intermec_InnerEAP_MD5;
                        }
                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_InnerPEAP, displayValue, ref doc);
                        // In TTLS the anonymous name comes after the inner-method rows, whereas
                        // PEAP prints it before them.
                        displayValue = intermecFunkWiFiProfile.AnonymousName;
                        if (intermecFunkUserDefine != null && intermecFunkUserDefine.AnonymousNameUserDefine)
                        {
                            displayValue += " (" + Properties.Resources.UserDefined + ")";
                        }
                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_AnonymousName, displayValue, ref doc);
                        // The TTLS certificate and server rows follow the same order and marker
                        // rules as PEAP and TLS: validate, root CA, server 1, server 2.
                        displayValue = intermecFunkWiFiProfile.CertValidate ? Properties.Resources.Yes : Properties.Resources.No;
                        AddFullPrintOutTextBlock(Properties.Resources.Summit_ValidateServer, displayValue, ref doc);
                        displayValue = intermecFunkWiFiProfile.RootCAName;
                        if (intermecFunkUserDefine != null && intermecFunkUserDefine.RootCAUserDefine)
                        {
                            displayValue += " (" + Properties.Resources.UserDefined + ")";
                        }
                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_RootCA, displayValue, ref doc);
                        displayValue = intermecFunkWiFiProfile.Server1CommonName;
                        if (intermecFunkUserDefine != null && intermecFunkUserDefine.Server1CommonNameUserDefine)
                        {
                            displayValue += " (" + Properties.Resources.UserDefined + ")";
                        }
                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_Server1CommonName, displayValue, ref doc);
                        displayValue = intermecFunkWiFiProfile.Server2CommonName;
                        if (intermecFunkUserDefine != null && intermecFunkUserDefine.Server2CommonNameUserDefine)
                        {
                            displayValue += " (" + Properties.Resources.UserDefined + ")";
                        }
                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_Server2CommonName, displayValue, ref doc);
                        break;
                    }
                case FunkSecurityMethod.LEAP:
                    {
                        // LEAP prints only the credential prompt and, when prompting is Prompt,
                        // the user name and password. It prints no anonymous name, inner method,
                        // certificate or server rows.
                        displayValue = (funkSecurityPanel.FindResource("cbPromptCredential") is ComboBox)
                            ? ((funkSecurityPanel.FindResource("cbPromptCredential") as ComboBox).SelectedItem as ComboBoxItem).Content.ToString()
                            : Properties.Resources.Intermec_PromptCredential_Prompt;
                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_PromptCredential, displayValue, ref doc);
                        if (FunkCredentialPrompt.Prompt == intermecFunkWiFiProfile.CredentialPrompt)
                        {
                            displayValue = intermecFunkWiFiProfile.UserName;
                            if (intermecFunkUserDefine != null && intermecFunkUserDefine.UserNameUserDefine)
                            {
                                displayValue += " (" + Properties.Resources.UserDefined + ")";
                            }
                            AddFullPrintOutTextBlock(Properties.Resources.APN_UserName, displayValue, ref doc);
                            this.SetDisplayPassword(intermecFunkWiFiProfile.Password, ref displayValue);
                            if (intermecFunkUserDefine != null && intermecFunkUserDefine.PasswordUserDefine)
                            {
                                displayValue += " (" + Properties.Resources.UserDefined + ")";
                            }
                            AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, displayValue, ref doc);
                        }
                        break;
                    }
                // EAP_FAST adds the three PAC provisioning flags but leaves out certificate and
                // server name fields.
                case FunkSecurityMethod.EAP_FAST:
                    {
                        // EAP_FAST opens with the same credential prompt and conditional
                        // credential rows as PEAP, TTLS and LEAP.
                        displayValue = (funkSecurityPanel.FindResource("cbPromptCredential") is ComboBox)
                            ? ((funkSecurityPanel.FindResource("cbPromptCredential") as ComboBox).SelectedItem as ComboBoxItem).Content.ToString()
                            : Properties.Resources.Intermec_PromptCredential_Prompt;
                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_PromptCredential, displayValue, ref doc);
                        if (FunkCredentialPrompt.Prompt == intermecFunkWiFiProfile.CredentialPrompt)
                        {
                            displayValue = intermecFunkWiFiProfile.UserName;
                            if (intermecFunkUserDefine != null && intermecFunkUserDefine.UserNameUserDefine)
                            {
                                displayValue += " (" + Properties.Resources.UserDefined + ")";
                            }
                            AddFullPrintOutTextBlock(Properties.Resources.APN_UserName, displayValue, ref doc);
                            this.SetDisplayPassword(intermecFunkWiFiProfile.Password, ref displayValue);
                            if (intermecFunkUserDefine != null && intermecFunkUserDefine.PasswordUserDefine)
                            {
                                displayValue += " (" + Properties.Resources.UserDefined + ")";
                            }
                            AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, displayValue, ref doc);
                        }
                        // EAP_FAST keeps the anonymous name row, with its user-defined marker,
                        // before the PAC rows.
                        displayValue = intermecFunkWiFiProfile.AnonymousName;
                        if (intermecFunkUserDefine != null && intermecFunkUserDefine.AnonymousNameUserDefine)
                        {
                            displayValue += " (" + Properties.Resources.UserDefined + ")";
                        }
                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_AnonymousName, displayValue, ref doc);
                        // Each PAC flag prints as Yes or No, in the order automatic provisioning,
                        // provisioning prompt, then re-provisioning prompt.
                        displayValue = intermecFunkWiFiProfile.AutoPacProv ? Properties.Resources.Yes : Properties.Resources.No;
                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_AutoPACProv, displayValue, ref doc);
                        displayValue = intermecFunkWiFiProfile.ProvPacPrompt ? Properties.Resources.Yes : Properties.Resources.No;
                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_ProvPACPrompt, displayValue, ref doc);
                        displayValue = intermecFunkWiFiProfile.REProvPacPrompt ? Properties.Resources.Yes : Properties.Resources.No;
                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_ReProvPACPrompt, displayValue, ref doc);
                        break;
                    }
            }
            // The shared rows come after every method block and are printed for every profile that
            // reaches this point: mixed cell, CCKM, logging, connects-to and enable-radio.
            displayValue = intermecFunkWiFiProfile.MixedCell ? Properties.Resources.Yes : Properties.Resources.No;
            AddFullPrintOutTextBlock(Properties.Resources.Intermec_MixedCell, displayValue, ref doc);
            displayValue = intermecFunkWiFiProfile.Cckm ? Properties.Resources.Yes : Properties.Resources.No;
            AddFullPrintOutTextBlock(Properties.Resources.Intermec_CCKM, displayValue, ref doc);
            displayValue = intermecFunkWiFiProfile.Logging ? Properties.Resources.Yes : Properties.Resources.No;
            AddFullPrintOutTextBlock(Properties.Resources.Intermec_Logging, displayValue, ref doc);
            // Only ConnectionType.Internet prints the Internet caption. Any other value, whatever
            // index the combo held, prints the Work caption.
            displayValue = intermecFunkWiFiProfile.ConnectsTo == ConnectionType.Internet
                ? Properties.Resources.Summit_ConnectsTo_Internet
                : Properties.Resources.Summit_ConnectsTo_Work;
            AddFullPrintOutTextBlock(Properties.Resources.Summit_ConnectsTo2, displayValue, ref doc);
            // EnableRadio is set only to 1 or 0 from the check box above, so 1 prints Yes and 0
            // prints No.
            displayValue = 1 == intermecFunkWiFiProfile.EnableRadio ? Properties.Resources.Yes : Properties.Resources.No;
            AddFullPrintOutTextBlock(Properties.Resources.EnableRadioAfterConfig, displayValue, ref doc);

            // The profile replaces the caller's mobiScanSetting through the ref parameter. The
            // flags are attached on the next line to the object mobiScanSetting now holds, so that
            // step must stay after this assignment; done first, the flags would land on the
            // previous setting object instead.
            mobiScanSetting = intermecFunkWiFiProfile;
            mobiScanSetting.SettingUserDefines = intermecFunkUserDefine;
        }
        #endregion Intermec Functions
        #endregion Print Barcode
    }
}
