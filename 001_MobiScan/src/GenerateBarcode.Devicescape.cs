/*
 * Reads one wireless-profile entry from the settings list and writes its printable summary into a
 * StackPanel. It also returns the same settings as a DsaWiFiProfile through the ref argument.
 * ApplyDeviceScape first lets ApplyRadioControl handle the entry and stops if that call reports it
 * did so. Otherwise it copies the DevicescapePanel's controls into a new profile and a
 * DsaUserDefines record. It then prints label/value rows in a fixed order: SSID and authentication
 * mode, then rows chosen by authentication mode and EAP type, then connection target and radio
 * state. Last, it hands the profile back with the user-defined flags attached.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Printing;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Devicescape;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Service;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using Path = System.IO.Path;
using PdfSharp.Drawing.Layout;

namespace MobiScan
{
    public partial class GenerateBarcode : UserControl
    {
        #region Methods

        /// <summary>
        /// Called with i as an index into the SettingsList of the shared settings-list panel. doc
        /// is the print-out panel that rows are appended to, and mobiScanSetting receives the
        /// finished profile. strMobiControlBarcode is passed on to ApplyRadioControl only; this
        /// method never reads or assigns it itself. Rows appear in doc in call order, so moving any
        /// AddFullPrintOutTextBlock call changes the printed layout.
        /// </summary>
        internal void ApplyDeviceScape(int i, ref StackPanel doc, ref String strMobiControlBarcode, ref MobiScanSetting mobiScanSetting)
        {
            // Reused scratch buffer for every printed value. Each block sets it fresh, either by
            // assignment or through SetDisplayPassword, before it appends to it. A value from one
            // row therefore never leaks into the next.
            string strDataDisplay = "";

            // The settings list comes from the panel held by PanelFactory, not from a parameter.
            // The same index i must also be valid for that list, because every later read uses
            // tempSettingList[i].
            var panel = PanelFactory.SettingListPanel as SettingListPanel;
            SettingsList tempSettingList = panel.SettingsList;

            // The entry's Type string goes into doc before anything else, so it heads this entry's
            // section of the print-out.
            string strSettingType = tempSettingList[i].Type;

            AddTextBlock(strSettingType, ref doc);

            // When ApplyRadioControl returns true, the method ends here. No profile is built and
            // none of the rows below are printed, so any change to doc, strMobiControlBarcode or
            // mobiScanSetting in that case comes only from that call.
            if (ApplyRadioControl(tempSettingList[i].Name, "DEVICESCAPE", WIRELESS_RADIO_TYPE.DEVICESCAPE, ref doc, ref strMobiControlBarcode, ref mobiScanSetting))
                return;

            // The entry's Panel is expected to be a DevicescapePanel. Every field below is read
            // either from its named controls or from objects found through FindResource.
            var devicescapePanel = tempSettingList[i].Panel as DevicescapePanel;

            // Each FindResource result is type-checked before use. If the key resolves to
            // something other than the expected control, the field falls back to a default: 0 for
            // the enum indexes, an empty string for the texts, false for the checkboxes, Shared
            // for WEP auth, 1 for the key type and key index, and 0 for the key length. The enum
            // fields are cast straight from SelectedIndex, so combo item n becomes the enum value
            // n. Reordering items in a combo changes the profile that is produced. PskKey is not
            // set here; it is filled in only by the personal-WPA branch below.
            MobiScanSetting tempSetting = new DsaWiFiProfile
            {
                SettingName = tempSettingList[i].Name,
                WiFiProfileName = tempSettingList[i].Name,
                Ssid = devicescapePanel.tbSSID.Text,
                AuthenticationType = (DsaAuthentication)devicescapePanel.cbAuthMode.SelectedIndex,
                EncryptionType = (DsaEncryption)((devicescapePanel.FindResource("cbEncryption") is ComboBox) ? (devicescapePanel.FindResource("cbEncryption") as ComboBox).SelectedIndex : 0),
                EapType = (DsaEap)((devicescapePanel.FindResource("cbEAP") is ComboBox) ? (devicescapePanel.FindResource("cbEAP") as ComboBox).SelectedIndex : 0),
                WepAuth = (devicescapePanel.FindResource("radioShared") is RadioButton) ? ((devicescapePanel.FindResource("radioShared") as RadioButton).IsChecked.Value ? DsaWepAuth.Shared : DsaWepAuth.Open) : DsaWepAuth.Shared,
                WepKeyType = (devicescapePanel.FindResource("radioHexKeys") is RadioButton) ? ((devicescapePanel.FindResource("radioHexKeys") as RadioButton).IsChecked.Value ? 1 : 0) : 1,
                WepKeyLength = (devicescapePanel.FindResource("radio128bit") is RadioButton) ? ((devicescapePanel.FindResource("radio128bit") as RadioButton).IsChecked.Value ? 1 : 0) : 0,
                WepKeys = new DsaWepData
                {
                    KeyIndex = (devicescapePanel.FindResource("tblockRadioWepKeySelected") is TextBlock) ? Utility.StringAsInt((devicescapePanel.FindResource("tblockRadioWepKeySelected") as TextBlock).Text) : 1,
                    Key1 = (devicescapePanel.FindResource("tbWepKey1") is TextBox) ? (devicescapePanel.FindResource("tbWepKey1") as TextBox).Text : "",
                    Key2 = (devicescapePanel.FindResource("tbWepKey2") is TextBox) ? (devicescapePanel.FindResource("tbWepKey2") as TextBox).Text : "",
                    Key3 = (devicescapePanel.FindResource("tbWepKey3") is TextBox) ? (devicescapePanel.FindResource("tbWepKey3") as TextBox).Text : "",
                    Key4 = (devicescapePanel.FindResource("tbWepKey4") is TextBox) ? (devicescapePanel.FindResource("tbWepKey4") as TextBox).Text : ""
                },
                UserName = (devicescapePanel.FindResource("tbUser") is TextBox) ? (devicescapePanel.FindResource("tbUser") as TextBox).Text : "",
                Password = (devicescapePanel.FindResource("tbPassword") is TextBox) ? (devicescapePanel.FindResource("tbPassword") as TextBox).Text : "",
                AnonymousId = (devicescapePanel.FindResource("tbAnonyID") is TextBox) ? (devicescapePanel.FindResource("tbAnonyID") as TextBox).Text : "",
                PacTunnel = (devicescapePanel.FindResource("tbTunnelPACFilename") is TextBox) ? (devicescapePanel.FindResource("tbTunnelPACFilename") as TextBox).Text : "",
                PacMachine = (devicescapePanel.FindResource("tbMachPACFilename") is TextBox) ? (devicescapePanel.FindResource("tbMachPACFilename") as TextBox).Text : "",
                FastProvisioning = (DsaFastProvision)((devicescapePanel.FindResource("cbProvisioning") is ComboBox) ? (devicescapePanel.FindResource("cbProvisioning") as ComboBox).SelectedIndex : 0),
                VerifyServerCert = (devicescapePanel.FindResource("chCertValidate") is CheckBox) ? (devicescapePanel.FindResource("chCertValidate") as CheckBox).IsChecked.Value : false,
                ClientCert = (devicescapePanel.FindResource("tbUserCertFilename") is TextBox) ? (devicescapePanel.FindResource("tbUserCertFilename") as TextBox).Text : "",
                EnableOpmk = (devicescapePanel.FindResource("chEnableOPMK") is CheckBox) ? (devicescapePanel.FindResource("chEnableOPMK") as CheckBox).IsChecked.Value : false,
                ConnectsTo = (ConnectionType)devicescapePanel.cbConnectsTo.SelectedIndex,
                WaitForConnection = devicescapePanel.chWait.IsChecked.Value ? 1 : 0,
                EnableRadio = devicescapePanel.chEnableRadio.IsChecked.Value ? 1 : 0
            };

            // User define settings can be picked over
            var tempSettingUserDefines = new DsaUserDefines
            {
                AnonymousIdUserDefine = (devicescapePanel.FindResource("chAnonyID") as CheckBox).IsChecked.Value,
                ClientCertUserDefine = (devicescapePanel.FindResource("chUserCertFilename") as CheckBox).IsChecked.Value,
                PacMachineUserDefine = (devicescapePanel.FindResource("chMachPACFilename") as CheckBox).IsChecked.Value,
                PacTunnelUserDefine = (devicescapePanel.FindResource("chTunnelPACFilename") as CheckBox).IsChecked.Value,
                PasswordUserDefine = (devicescapePanel.FindResource("chPassword") as CheckBox).IsChecked.Value,
                PskUserDefine = (devicescapePanel.FindResource("chPSK") as CheckBox).IsChecked.Value,
                SsidUserDefine = devicescapePanel.chSSID.IsChecked.Value,
                UserNameUserDefine = (devicescapePanel.FindResource("chUser") as CheckBox).IsChecked.Value,
                WepKeysUserDefine = (devicescapePanel.FindResource("chWepKey") as CheckBox).IsChecked.Value
            };

            // The SSID is printed first. The " (UserDefined)" suffix marks a value that the flags
            // in tempSettingUserDefines leave to be entered later. Every row below that has a
            // matching flag uses the same pattern. For example, SSID text "Office" with chSSID
            // checked prints as "Office (" + Resources.UserDefined + ")".
            strDataDisplay = (tempSetting as DsaWiFiProfile).Ssid;
            if (null != tempSettingUserDefines && tempSettingUserDefines.SsidUserDefine)
                strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
            AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Summit_SSID2, strDataDisplay, ref doc);

            // The printed mode is the selected ComboBoxItem's Content text, not the enum name.
            // This expects the items of cbAuthMode to be ComboBoxItem elements.
            strDataDisplay = (devicescapePanel.cbAuthMode.SelectedItem as ComboBoxItem).Content.ToString();
            AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_AuthMode2, strDataDisplay, ref doc);

            
            // Picks the block of extra rows from the authentication mode cast above. A mode that
            // matches no case adds nothing here, and printing goes straight to the connection and
            // radio rows after the switch.
            switch ((tempSetting as DsaWiFiProfile).AuthenticationType)
            {
                // The WEP block prints the auth method, key length, key type and the selected key,
                // in that order.
                case DsaAuthentication.EnterpriseWEP:   // Enterprise WEP

                    // WepAuth was set from the radioShared button, so a checked button prints the
                    // Shared label and an unchecked one prints Open.
                    strDataDisplay = (DsaWepAuth.Shared == (tempSetting as DsaWiFiProfile).WepAuth) ? MobiScan.Properties.Resources.ZeroConfig_Shared : MobiScan.Properties.Resources.ZeroConfig_Open;
                    AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_AuthMode2, strDataDisplay, ref doc);

                    // WepKeyLength is 1 when radio128bit was checked, which selects the 128-bit
                    // label. Any other value, including the default 0, prints the 64-bit label.
                    strDataDisplay = (1 == (tempSetting as DsaWiFiProfile).WepKeyLength) ? MobiScan.Properties.Resources.DeviceScape_128bit : MobiScan.Properties.Resources.DeviceScape_64bit;
                    AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_KeyLength, strDataDisplay, ref doc);

                    // WepKeyType is 1 when radioHexKeys was checked, or by default if that
                    // resource is not a RadioButton; this prints the hex label. The value 0 prints
                    // the ASCII label.
                    strDataDisplay = (1 == (tempSetting as DsaWiFiProfile).WepKeyType) ? MobiScan.Properties.Resources.Fusion_HexKeys : MobiScan.Properties.Resources.DeviceScape_ASCII;
                    AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_KeyType, strDataDisplay, ref doc);

                    // The key shown is chosen by KeyIndex, which was parsed from the text of
                    // tblockRadioWepKeySelected. For example, the text "3" gives KeyIndex 3 and
                    // prints Key3. An index outside 1 to 4 matches no case, so passwordKey stays
                    // empty.
                    string passwordKey = "";
                    switch ((tempSetting as DsaWiFiProfile).WepKeys.KeyIndex)
                    {
                        case 1: passwordKey = (tempSetting as DsaWiFiProfile).WepKeys.Key1; break;
                        case 2: passwordKey = (tempSetting as DsaWiFiProfile).WepKeys.Key2; break;
                        case 3: passwordKey = (tempSetting as DsaWiFiProfile).WepKeys.Key3; break;
                        case 4: passwordKey = (tempSetting as DsaWiFiProfile).WepKeys.Key4; break;
                    }

                    // SetDisplayPassword writes the printed form of the key into strDataDisplay
                    // through its ref parameter. The suffix check must come after that call, or
                    // the call would replace the suffix.
                    SetDisplayPassword(passwordKey, ref strDataDisplay);
                    if (null != tempSettingUserDefines && tempSettingUserDefines.WepKeysUserDefine)
                        strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                    AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Summit_WEPKey, strDataDisplay, ref doc);

                    break;

                // Enterprise WPA/802.1x prints the EAP method, then the credential rows for that
                // method. No encryption row appears in this mode, although EncryptionType was
                // still captured into the profile.
                case DsaAuthentication.EnterpriseWPAor802_1x:    // Enterprise WPA, Enterprise 802.1x

                    // The EAP row shows the selected combo item's text. The FAST-MSCHAPv2 label is
                    // the fallback, which matches EapType falling back to 0 when cbEAP is not a
                    // ComboBox.
                    strDataDisplay = (devicescapePanel.FindResource("cbEAP") is ComboBox) ? ((devicescapePanel.FindResource("cbEAP") as ComboBox).SelectedItem as ComboBoxItem).Content.ToString() : MobiScan.Properties.Resources.DeviceScape_EAP_FASTMSCHAP2;
                    AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_EAP2, strDataDisplay, ref doc);

                    // The credential rows depend on the EAP type. An EAP value that matches none
                    // of these cases prints no credential rows at all.
                    switch ((tempSetting as DsaWiFiProfile).EapType)
                    {
                        // FAST prints the most rows: user, password, anonymous ID, tunnel and
                        // machine PAC files, provisioning mode and server-certificate check, each
                        // with its own user-defined suffix where one exists.
                        case DsaEap.Fast:
                            {
                                strDataDisplay = (tempSetting as DsaWiFiProfile).UserName;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.UserNameUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Summit_User2, strDataDisplay, ref doc);

                                SetDisplayPassword((tempSetting as DsaWiFiProfile).Password, ref strDataDisplay);
                                if (null != tempSettingUserDefines && tempSettingUserDefines.PasswordUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Main_Password2, strDataDisplay, ref doc);

                                strDataDisplay = (tempSetting as DsaWiFiProfile).AnonymousId;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.AnonymousIdUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_AnonyId2, strDataDisplay, ref doc);

                                strDataDisplay = (tempSetting as DsaWiFiProfile).PacTunnel;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.PacTunnelUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_TunnelPAC2, strDataDisplay, ref doc);

                                strDataDisplay = (tempSetting as DsaWiFiProfile).PacMachine;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.PacMachineUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_MachPAC2, strDataDisplay, ref doc);

                                // The provisioning row shows the selected item's text from
                                // cbProvisioning. The "None" label is used when that resource is
                                // not a ComboBox.
                                strDataDisplay = (devicescapePanel.FindResource("cbProvisioning") is ComboBox) ? ((devicescapePanel.FindResource("cbProvisioning") as ComboBox).SelectedItem as ComboBoxItem).Content.ToString() : MobiScan.Properties.Resources.Fusion_AuthType_None;
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_Provisioning2, strDataDisplay, ref doc);

                                // VerifyServerCert came from chCertValidate and is false when that
                                // resource is not a CheckBox, so that case prints No.
                                strDataDisplay = (tempSetting as DsaWiFiProfile).VerifyServerCert ? MobiScan.Properties.Resources.Yes : MobiScan.Properties.Resources.No;

                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Devicescape_VerifyServCert, strDataDisplay, ref doc);
                                break;
                            }

                        // This branch prints only the user name and password rows.
                        case DsaEap.Ltp:
                            {
                                strDataDisplay = (tempSetting as DsaWiFiProfile).UserName;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.UserNameUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Summit_User2, strDataDisplay, ref doc);

                                SetDisplayPassword((tempSetting as DsaWiFiProfile).Password, ref strDataDisplay);
                                if (null != tempSettingUserDefines && tempSettingUserDefines.PasswordUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Main_Password2, strDataDisplay, ref doc);
                                break;
                            }

                        // PEAP and TTLS share one block: user, password, anonymous ID and
                        // server-certificate check. There is no PAC or client-certificate row.
                        case DsaEap.Peap:
                        case DsaEap.Ttls:
                            {
                                strDataDisplay = (tempSetting as DsaWiFiProfile).UserName;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.UserNameUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Summit_User2, strDataDisplay, ref doc);

                                SetDisplayPassword((tempSetting as DsaWiFiProfile).Password, ref strDataDisplay);
                                if (null != tempSettingUserDefines && tempSettingUserDefines.PasswordUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Main_Password2, strDataDisplay, ref doc);

                                strDataDisplay = (tempSetting as DsaWiFiProfile).AnonymousId;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.AnonymousIdUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_AnonyId2, strDataDisplay, ref doc);

                                strDataDisplay = (tempSetting as DsaWiFiProfile).VerifyServerCert ? MobiScan.Properties.Resources.Yes : MobiScan.Properties.Resources.No;

                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Devicescape_VerifyServCert, strDataDisplay, ref doc);
                                break;
                            }

                        // TLS prints the client-certificate file in place of a password row,
                        // together with user, anonymous ID and server-certificate check.
                        case DsaEap.Tls:
                            {
                                strDataDisplay = (tempSetting as DsaWiFiProfile).UserName;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.UserNameUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Summit_User2, strDataDisplay, ref doc);

                                strDataDisplay = (tempSetting as DsaWiFiProfile).AnonymousId;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.AnonymousIdUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_AnonyId2, strDataDisplay, ref doc);

                                strDataDisplay = (tempSetting as DsaWiFiProfile).ClientCert;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.ClientCertUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_ClientCert2, strDataDisplay, ref doc);

                                strDataDisplay = (tempSetting as DsaWiFiProfile).VerifyServerCert ? MobiScan.Properties.Resources.Yes : MobiScan.Properties.Resources.No;

                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Devicescape_VerifyServCert, strDataDisplay, ref doc);
                                break;
                            }
                    }
                    // Ends the enterprise case. The OPMK row is not printed for this mode; only
                    // the WPA2-AES case prints it.
                    break;

                // Both pre-shared-key modes print an encryption row and a PSK row only, with no
                // EAP rows.
                case DsaAuthentication.PersonalWpa:      // Personal WPA
                case DsaAuthentication.CcxWpaPsk:     // CCX WPA Personal

                    // The encryption row uses the selected cbEncryption item's text. The TKIP
                    // label is the fallback, which matches EncryptionType defaulting to 0.
                    strDataDisplay = (devicescapePanel.FindResource("cbEncryption") is ComboBox) ? ((devicescapePanel.FindResource("cbEncryption") as ComboBox).SelectedItem as ComboBoxItem).Content.ToString() : MobiScan.Properties.Resources.Fusion_EncryptionType_TKIP;
                    AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_Encryption2, strDataDisplay, ref doc);

                    (tempSetting as DsaWiFiProfile).PskKey = (devicescapePanel.FindResource("tbPSK") is TextBox) ? (devicescapePanel.FindResource("tbPSK") as TextBox).Text : "";
                    // PskKey is stored on the profile only in this branch. For every other
                    // authentication mode the returned profile keeps whatever PskKey the
                    // DsaWiFiProfile starts with, even if tbPSK holds text.
                    SetDisplayPassword((tempSetting as DsaWiFiProfile).PskKey, ref strDataDisplay);
                    if (null != tempSettingUserDefines && tempSettingUserDefines.PskUserDefine)
                        strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                    AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Summit_PSK2, strDataDisplay, ref doc);

                    break;

                // These three modes print encryption, then the EAP method, then the same per-EAP
                // credential rows as the enterprise case.
                case DsaAuthentication.OpenWpaor802_1x:      // Open WPA, Open 802.1x
                case DsaAuthentication.CcxWpa:            // CCX WPA
                case DsaAuthentication.Wpa2CcxAes:         // WPA2-CCX-AES

                    strDataDisplay = (devicescapePanel.FindResource("cbEncryption") is ComboBox) ? ((devicescapePanel.FindResource("cbEncryption") as ComboBox).SelectedItem as ComboBoxItem).Content.ToString() : MobiScan.Properties.Resources.Fusion_EncryptionType_TKIP;
                    AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_Encryption2, strDataDisplay, ref doc);
                    strDataDisplay = (devicescapePanel.FindResource("cbEAP") is ComboBox) ? ((devicescapePanel.FindResource("cbEAP") as ComboBox).SelectedItem as ComboBoxItem).Content.ToString() : MobiScan.Properties.Resources.DeviceScape_EAP_FASTMSCHAP2;
                    AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_EAP2, strDataDisplay, ref doc);

                    // Same per-EAP row layout as the enterprise branch. A change to one copy has
                    // to be repeated in the other two to keep the print-outs consistent.
                    switch ((tempSetting as DsaWiFiProfile).EapType)
                    {
                        // FAST again prints user, password, anonymous ID, both PAC files,
                        // provisioning and server-certificate check.
                        case DsaEap.Fast:
                            {
                                strDataDisplay = (tempSetting as DsaWiFiProfile).UserName;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.UserNameUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Summit_User2, strDataDisplay, ref doc);

                                SetDisplayPassword((tempSetting as DsaWiFiProfile).Password, ref strDataDisplay);
                                if (null != tempSettingUserDefines && tempSettingUserDefines.PasswordUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Main_Password2, strDataDisplay, ref doc);
                                strDataDisplay = (tempSetting as DsaWiFiProfile).AnonymousId;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.AnonymousIdUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_AnonyId2, strDataDisplay, ref doc);

                                strDataDisplay = (tempSetting as DsaWiFiProfile).PacTunnel;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.PacTunnelUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_TunnelPAC2, strDataDisplay, ref doc);

                                strDataDisplay = (tempSetting as DsaWiFiProfile).PacMachine;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.PacMachineUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_MachPAC2, strDataDisplay, ref doc);

                                strDataDisplay = (devicescapePanel.FindResource("cbProvisioning") is ComboBox) ? ((devicescapePanel.FindResource("cbProvisioning") as ComboBox).SelectedItem as ComboBoxItem).Content.ToString() : MobiScan.Properties.Resources.Fusion_AuthType_None;
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_Provisioning2, strDataDisplay, ref doc);

                                strDataDisplay = (tempSetting as DsaWiFiProfile).VerifyServerCert ? MobiScan.Properties.Resources.Yes : MobiScan.Properties.Resources.No;

                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Devicescape_VerifyServCert, strDataDisplay, ref doc);
                                break;
                            }

                        // LTP again prints only user and password.
                        case DsaEap.Ltp:
                            {
                                strDataDisplay = (tempSetting as DsaWiFiProfile).UserName;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.UserNameUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Summit_User2, strDataDisplay, ref doc);

                                SetDisplayPassword((tempSetting as DsaWiFiProfile).Password, ref strDataDisplay);
                                if (null != tempSettingUserDefines && tempSettingUserDefines.PasswordUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Main_Password2, strDataDisplay, ref doc);
                                break;
                            }

                        // PEAP and TTLS again print user, password, anonymous ID and
                        // server-certificate check.
                        case DsaEap.Peap:
                        case DsaEap.Ttls:
                            {
                                strDataDisplay = (tempSetting as DsaWiFiProfile).UserName;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.UserNameUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Summit_User2, strDataDisplay, ref doc);

                                SetDisplayPassword((tempSetting as DsaWiFiProfile).Password, ref strDataDisplay);
                                if (null != tempSettingUserDefines && tempSettingUserDefines.PasswordUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Main_Password2, strDataDisplay, ref doc);
                                strDataDisplay = (tempSetting as DsaWiFiProfile).AnonymousId;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.AnonymousIdUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_AnonyId2, strDataDisplay, ref doc);

                                strDataDisplay = (tempSetting as DsaWiFiProfile).VerifyServerCert ? MobiScan.Properties.Resources.Yes : MobiScan.Properties.Resources.No;

                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Devicescape_VerifyServCert, strDataDisplay, ref doc);
                                break;
                            }

                        // TLS again prints user, anonymous ID, client certificate and
                        // server-certificate check.
                        case DsaEap.Tls:
                            {
                                strDataDisplay = (tempSetting as DsaWiFiProfile).UserName;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.UserNameUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Summit_User2, strDataDisplay, ref doc);

                                strDataDisplay = (tempSetting as DsaWiFiProfile).AnonymousId;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.AnonymousIdUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_AnonyId2, strDataDisplay, ref doc);

                                strDataDisplay = (tempSetting as DsaWiFiProfile).ClientCert;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.ClientCertUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_ClientCert2, strDataDisplay, ref doc);

                                strDataDisplay = (tempSetting as DsaWiFiProfile).VerifyServerCert ? MobiScan.Properties.Resources.Yes : MobiScan.Properties.Resources.No;

                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Devicescape_VerifyServCert, strDataDisplay, ref doc);
                                break;
                            }
                    }

                    break;

                // WPA2-AES prints the same encryption, EAP and per-EAP rows as the open/CCX modes,
                // then adds an OPMK row after them.
                case DsaAuthentication.Wpa2Aes:          // WPA2-AES

                    strDataDisplay = (devicescapePanel.FindResource("cbEncryption") is ComboBox) ? ((devicescapePanel.FindResource("cbEncryption") as ComboBox).SelectedItem as ComboBoxItem).Content.ToString() : MobiScan.Properties.Resources.Fusion_EncryptionType_TKIP;
                    AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_Encryption2, strDataDisplay, ref doc);
                    strDataDisplay = (devicescapePanel.FindResource("cbEAP") is ComboBox) ? ((devicescapePanel.FindResource("cbEAP") as ComboBox).SelectedItem as ComboBoxItem).Content.ToString() : MobiScan.Properties.Resources.DeviceScape_EAP_FASTMSCHAP2;
                    AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_EAP2, strDataDisplay, ref doc);

                    // The per-EAP rows are laid out the same way as in the two switches above.
                    switch ((tempSetting as DsaWiFiProfile).EapType)
                    {
                        case DsaEap.Fast:
                            {
                                strDataDisplay = (tempSetting as DsaWiFiProfile).UserName;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.UserNameUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Summit_User2, strDataDisplay, ref doc);

                                SetDisplayPassword((tempSetting as DsaWiFiProfile).Password, ref strDataDisplay);
                                if (null != tempSettingUserDefines && tempSettingUserDefines.PasswordUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Main_Password2, strDataDisplay, ref doc);
                                strDataDisplay = (tempSetting as DsaWiFiProfile).AnonymousId;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.AnonymousIdUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_AnonyId2, strDataDisplay, ref doc);

                                strDataDisplay = (tempSetting as DsaWiFiProfile).PacTunnel;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.PacTunnelUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_TunnelPAC2, strDataDisplay, ref doc);

                                strDataDisplay = (tempSetting as DsaWiFiProfile).PacMachine;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.PacMachineUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_MachPAC2, strDataDisplay, ref doc);

                                strDataDisplay = (devicescapePanel.FindResource("cbProvisioning") is ComboBox) ? ((devicescapePanel.FindResource("cbProvisioning") as ComboBox).SelectedItem as ComboBoxItem).Content.ToString() : MobiScan.Properties.Resources.Fusion_AuthType_None;
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_Provisioning2, strDataDisplay, ref doc);

                                strDataDisplay = (tempSetting as DsaWiFiProfile).VerifyServerCert ? MobiScan.Properties.Resources.Yes : MobiScan.Properties.Resources.No;

                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Devicescape_VerifyServCert, strDataDisplay, ref doc);
                                break;
                            }

                        case DsaEap.Ltp:
                            {
                                strDataDisplay = (tempSetting as DsaWiFiProfile).UserName;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.UserNameUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Summit_User2, strDataDisplay, ref doc);

                                SetDisplayPassword((tempSetting as DsaWiFiProfile).Password, ref strDataDisplay);
                                if (null != tempSettingUserDefines && tempSettingUserDefines.PasswordUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Main_Password2, strDataDisplay, ref doc);
                                break;
                            }

                        case DsaEap.Peap:
                        case DsaEap.Ttls:
                            {
                                strDataDisplay = (tempSetting as DsaWiFiProfile).UserName;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.UserNameUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Summit_User2, strDataDisplay, ref doc);

                                SetDisplayPassword((tempSetting as DsaWiFiProfile).Password, ref strDataDisplay);
                                if (null != tempSettingUserDefines && tempSettingUserDefines.PasswordUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Main_Password2, strDataDisplay, ref doc);
                                strDataDisplay = (tempSetting as DsaWiFiProfile).AnonymousId;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.AnonymousIdUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_AnonyId2, strDataDisplay, ref doc);

                                strDataDisplay = (tempSetting as DsaWiFiProfile).VerifyServerCert ? MobiScan.Properties.Resources.Yes : MobiScan.Properties.Resources.No;

                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Devicescape_VerifyServCert, strDataDisplay, ref doc);
                                break;
                            }

                        case DsaEap.Tls:
                            {
                                strDataDisplay = (tempSetting as DsaWiFiProfile).UserName;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.UserNameUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Summit_User2, strDataDisplay, ref doc);

                                strDataDisplay = (tempSetting as DsaWiFiProfile).AnonymousId;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.AnonymousIdUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_AnonyId2, strDataDisplay, ref doc);

                                strDataDisplay = (tempSetting as DsaWiFiProfile).ClientCert;
                                if (null != tempSettingUserDefines && tempSettingUserDefines.ClientCertUserDefine)
                                    strDataDisplay += " (" + MobiScan.Properties.Resources.UserDefined + ")";
                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_ClientCert2, strDataDisplay, ref doc);

                                strDataDisplay = (tempSetting as DsaWiFiProfile).VerifyServerCert ? MobiScan.Properties.Resources.Yes : MobiScan.Properties.Resources.No;

                                AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Devicescape_VerifyServCert, strDataDisplay, ref doc);
                                break;
                            }
                    }

                    // The OPMK row is printed after the EAP rows for any EAP type, including one
                    // that matched no case. EnableOpmk is false when chEnableOPMK is not a
                    // CheckBox.
                    strDataDisplay = (tempSetting as DsaWiFiProfile).EnableOpmk ? MobiScan.Properties.Resources.Yes : MobiScan.Properties.Resources.No;
                    AddFullPrintOutTextBlock(MobiScan.Properties.Resources.DeviceScape_EnableOPMK, strDataDisplay, ref doc);

                    break;
            }

            // Only ConnectionType.Internet prints the Internet label; every other value prints the
            // Work label. This row and the next are printed for every authentication mode, after
            // the mode-specific rows.
            strDataDisplay = (tempSetting as DsaWiFiProfile).ConnectsTo == ConnectionType.Internet ? MobiScan.Properties.Resources.Summit_ConnectsTo_Internet : MobiScan.Properties.Resources.Summit_ConnectsTo_Work;
            AddFullPrintOutTextBlock(MobiScan.Properties.Resources.Summit_ConnectsTo2, strDataDisplay, ref doc);
            
            // EnableRadio holds 1 when chEnableRadio was checked and 0 otherwise. Only 1 prints
            // Yes.
            strDataDisplay = 1 == (tempSetting as DsaWiFiProfile).EnableRadio ? MobiScan.Properties.Resources.Yes : MobiScan.Properties.Resources.No;
            AddFullPrintOutTextBlock(MobiScan.Properties.Resources.EnableRadioAfterConfig, strDataDisplay, ref doc);

            // Replaces the caller's setting object with the new profile. Whatever mobiScanSetting
            // referred to before is no longer reachable through this ref.
            mobiScanSetting = (tempSetting as DsaWiFiProfile);
            // The user-defined flags travel with the returned profile rather than inside its own
            // fields. Code that consumes the setting can then tell which values are left to be
            // entered later.
            mobiScanSetting.SettingUserDefines = tempSettingUserDefines;
        }

        #endregion
    }
}
