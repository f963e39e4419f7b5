/*
 * Builds a Denso BHT Wi-Fi profile from the controls of one entry in the shared settings list,
 * prints a readable summary of it into a StackPanel and hands the profile back through the
 * mobiScanSetting reference. ApplyRadioControl gets the first chance to handle the entry, and only
 * when it declines is the profile panel read. Values come partly from named panel fields and
 * partly from FindResource lookups, with fixed defaults where a value is missing or its text is
 * empty. Which summary rows are printed depends on authentication, encryption and EAP type, and
 * each secret goes through SetDisplayPassword before it is printed.
 */
using MobiScan.Properties;
using Neodynamic.WPF;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Denso;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Service;
using System;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Controls;

using Image = System.Windows.Controls.Image;
using Path = System.IO.Path;

namespace MobiScan
{
    public partial class GenerateBarcode
    {
        #region Apply Denso BHT WLAN Wi-Fi profie

        /// <summary>
        /// Reads entry i of SettingsList, so i must be a valid index into it. Rows are appended to
        /// doc, and strMobiControlBarcode is only passed on to ApplyRadioControl. If the entry's
        /// panel is not a DensoBHTWLanPanel, only the type heading is written and mobiScanSetting
        /// is left unchanged.
        /// </summary>
        internal void ApplyDensoBHTWlan(int i, ref StackPanel doc, ref string strMobiControlBarcode, ref Dratavo.MobiControlStage.Contracts.Data.MobiScanSetting mobiScanSetting)
        {
            // Scratch value for every summary row, not only passwords. Each block assigns it
            // before printing, either directly or through SetDisplayPassword's ref parameter, so
            // no earlier value is carried into a later row.
            var displayPassword = "";
            SettingListPanel settingListPanel = PanelFactory.SettingListPanel as SettingListPanel;
            var lstItems = settingListPanel.SettingsList;
            string type = lstItems[i].Type;
            // The type heading is written before the radio check, so it appears whether or not
            // ApplyRadioControl handles the entry.
            AddTextBlock(type, ref doc);

            // A true result means the entry was handled as a radio control. The method then stops
            // with only the heading in doc and builds no profile.
            if (this.ApplyRadioControl(lstItems[i].Name, "DENSO_BHT_WLAN", WIRELESS_RADIO_TYPE.DENSO_BHT_WLAN, ref doc, ref strMobiControlBarcode, ref mobiScanSetting))
            {
                return;
            }

            // The as cast yields null for any other panel type, and that null skips the whole
            // block below.
            DensoBHTWLanPanel profilePanel = lstItems[i].Panel as DensoBHTWLanPanel;

            // WPF FindResource throws when a key cannot be found at all. The "is" tests in the
            // initializer therefore only guard against a resource of another type. The power,
            // radio mode, preamble, roaming and WMM lookups use a bare "as TextBlock" cast, so
            // those keys must resolve to TextBlocks. Every IsChecked.Value read needs a non-null
            // check state.
            if (profilePanel != null)
            {
                // The enum fields are cast straight from SelectedIndex, so the combo box item
                // order must match the enum value order. Empty text falls back to these defaults:
                // key index 1, power mode 2, radio mode 0, preamble 0, both roaming levels 80,
                // beacon lost 3. PacProvision is Manual only when the resource is missing or its
                // text is exactly "0", so empty text gives Auto. WmmSupport is true only for the
                // text "1". WaitForConnection and EnableRadio are stored as 1 or 0.
                DensoBhtWiFiProfile densoBhtWiFiProfile = new DensoBhtWiFiProfile
                {
                    SettingName = lstItems[i].Name,
                    WiFiProfileName = lstItems[i].Name,
                    Ssid = profilePanel.tbSSID.Text,
                    Authentication = (DensoBhtAuthentication)profilePanel.cbAuthMode.SelectedIndex,
                    Encryption = (DensoBhtEncryption)profilePanel.cbEncryption.SelectedIndex,
                    EapType = (DensoBhtEapType)((profilePanel.FindResource("cbEAP") is ComboBox) ? (profilePanel.FindResource("cbEAP") as ComboBox).SelectedIndex : 0),
                    WepKey = new DensoBhtWepKey
                    {
                        KeyIndex = profilePanel.FindResource("tblockRadioWepKeySelected") is TextBlock && !string.IsNullOrEmpty((profilePanel.FindResource("tblockRadioWepKeySelected") as TextBlock).Text) ? Dratavo.MobiControlStage.Service.Utility.StringAsInt((profilePanel.FindResource("tblockRadioWepKeySelected") as TextBlock).Text) : 1,
                        Key1 = profilePanel.FindResource("pbWepKey1") is PasswordBox ? (profilePanel.FindResource("pbWepKey1") as PasswordBox).Password : "",
                        Key2 = profilePanel.FindResource("pbWepKey2") is PasswordBox ? (profilePanel.FindResource("pbWepKey2") as PasswordBox).Password : "",
                        Key3 = profilePanel.FindResource("pbWepKey3") is PasswordBox ? (profilePanel.FindResource("pbWepKey3") as PasswordBox).Password : "",
                        Key4 = profilePanel.FindResource("pbWepKey4") is PasswordBox ? (profilePanel.FindResource("pbWepKey4") as PasswordBox).Password : "",
                    },
                    Psk = profilePanel.FindResource("pbPSK") is PasswordBox ? (profilePanel.FindResource("pbPSK") as PasswordBox).Password : "",
                    UserId = profilePanel.FindResource("tbUser") is TextBox ? (profilePanel.FindResource("tbUser") as TextBox).Text : "",
                    Password = profilePanel.FindResource("pbPassword") is PasswordBox ? (profilePanel.FindResource("pbPassword") as PasswordBox).Password : "",
                    ClientCertificateId = profilePanel.FindResource("tbClientCert") is TextBox ? (profilePanel.FindResource("tbClientCert") as TextBox).Text : "",
                    AnonymousId = profilePanel.FindResource("tbAnonyID") is TextBox ? (profilePanel.FindResource("tbAnonyID") as TextBox).Text : "",
                    ValidateServer = profilePanel.FindResource("chServerValidate") is CheckBox && (profilePanel.FindResource("chServerValidate") as CheckBox).IsChecked.Value,
                    PacProvision = (!(profilePanel.FindResource("tblockRadioProvision") is TextBlock) || (profilePanel.FindResource("tblockRadioProvision") as TextBlock).Text == "0") ? DensoBhtPacProvisionType.Manual : DensoBhtPacProvisionType.Auto,
                    PowerMode = (DensoBhtPowerMode)(string.IsNullOrEmpty((profilePanel.FindResource("tblockPowerSave") as TextBlock).Text) ? 2 : Dratavo.MobiControlStage.Service.Utility.StringAsInt((profilePanel.FindResource("tblockPowerSave") as TextBlock).Text)),
                    RadioMode = (DensoBhtRadioMode)(string.IsNullOrEmpty((profilePanel.FindResource("tblockRadioMode") as TextBlock).Text) ? 0 : Dratavo.MobiControlStage.Service.Utility.StringAsInt((profilePanel.FindResource("tblockRadioMode") as TextBlock).Text)),
                    Preamble = (DensoBhtPreambleType)(string.IsNullOrEmpty((profilePanel.FindResource("tblockPreamble") as TextBlock).Text) ? 0 : Dratavo.MobiControlStage.Service.Utility.StringAsInt((profilePanel.FindResource("tblockPreamble") as TextBlock).Text)),
                    RoamingLevel = (string.IsNullOrEmpty((profilePanel.FindResource("tblockRoamingLevel") as TextBlock).Text) ? 80 : Dratavo.MobiControlStage.Service.Utility.StringAsInt((profilePanel.FindResource("tblockRoamingLevel") as TextBlock).Text)),
                    RoamingLevel5Ghz = (string.IsNullOrEmpty((profilePanel.FindResource("tblockRoamingLevel5GHZ") as TextBlock).Text) ? 80 : Dratavo.MobiControlStage.Service.Utility.StringAsInt((profilePanel.FindResource("tblockRoamingLevel5GHZ") as TextBlock).Text)),
                    RoamingBeaconLost = (string.IsNullOrEmpty((profilePanel.FindResource("tblockRoamingBeaconLost") as TextBlock).Text) ? 3 : Dratavo.MobiControlStage.Service.Utility.StringAsInt((profilePanel.FindResource("tblockRoamingBeaconLost") as TextBlock).Text)),
                    WmmSupport = (!string.IsNullOrEmpty((profilePanel.FindResource("tblockWmmSupport") as TextBlock).Text) && "1" == (profilePanel.FindResource("tblockWmmSupport") as TextBlock).Text),
                    AvailableBandW52 = profilePanel.FindResource("chW52") is CheckBox && (profilePanel.FindResource("chW52") as CheckBox).IsChecked.Value,
                    AvailableBandW53 = profilePanel.FindResource("chW53") is CheckBox && (profilePanel.FindResource("chW53") as CheckBox).IsChecked.Value,
                    AvailableBandW56 = profilePanel.FindResource("chW56") is CheckBox && (profilePanel.FindResource("chW56") as CheckBox).IsChecked.Value,
                    AvailableBandW58 = profilePanel.FindResource("chW58") is CheckBox && (profilePanel.FindResource("chW58") as CheckBox).IsChecked.Value,
                    ConnectsTo = (ConnectionType)profilePanel.cbConnectsTo.SelectedIndex,
                    WaitForConnection = profilePanel.chWait.IsChecked.Value ? 1 : 0,
                    EnableRadio = profilePanel.chEnableRadio.IsChecked.Value ? 1 : 0
                };

                // Each flag is true only when its checkbox is checked, and a missing resource
                // counts as false. The flags add the "user defined" suffix to the summary rows and
                // are attached to the returned setting at the end.
                DensoBhtWiFiUserDefines densoBhtWiFiUserDefines = new DensoBhtWiFiUserDefines
                {
                    SsidUserDefine = profilePanel.chSSID.IsChecked.Value,
                    WepKeysUserDefine = profilePanel.FindResource("chWepKey") is CheckBox && (profilePanel.FindResource("chWepKey") as CheckBox).IsChecked.Value,
                    PskUserDefine = profilePanel.FindResource("chPSK") is CheckBox && (profilePanel.FindResource("chPSK") as CheckBox).IsChecked.Value,
                    UserIdUserDefine = profilePanel.FindResource("chUser") is CheckBox && (profilePanel.FindResource("chUser") as CheckBox).IsChecked.Value,
                    PasswordUserDefine = profilePanel.FindResource("chPassword") is CheckBox && (profilePanel.FindResource("chPassword") as CheckBox).IsChecked.Value,
                    AnonymousIdUserDefine = profilePanel.FindResource("chAnonyID") is CheckBox && (profilePanel.FindResource("chAnonyID") as CheckBox).IsChecked.Value,
                    ClientCertificateIdUserDefine = profilePanel.FindResource("chClientCert") is CheckBox && (profilePanel.FindResource("chClientCert") as CheckBox).IsChecked.Value
                };

                #region Write to PDF

                // The SSID row always comes first and shows the plain SSID, suffixed when the SSID
                // is user defined.
                displayPassword = densoBhtWiFiProfile.Ssid;
                if (densoBhtWiFiUserDefines != null && densoBhtWiFiUserDefines.SsidUserDefine)
                {
                    displayPassword += " (" + Properties.Resources.UserDefined + ")";
                }

                AddFullPrintOutTextBlock(Properties.Resources.Summit_SSID2, displayPassword, ref doc);

                // The row shows the selected ComboBoxItem's Content, while the profile stores only
                // the index. The combo box therefore needs a selected item of type ComboBoxItem.
                displayPassword = (profilePanel.cbAuthMode.SelectedItem as ComboBoxItem).Content.ToString();
                AddFullPrintOutTextBlock(Properties.Resources.ZeroConfig_Authentication2, displayPassword, ref doc);

                displayPassword = (profilePanel.cbEncryption.SelectedItem as ComboBoxItem).Content.ToString();
                AddFullPrintOutTextBlock(Properties.Resources.ZeroConfig_Encryption, displayPassword, ref doc);

                // Open authentication prints extra rows only for WEP. WPA and WPA2 print the EAP
                // type. The PSK modes print the masked PSK. Any other authentication value adds no
                // rows here.
                switch (densoBhtWiFiProfile.Authentication)
                {
                    case DensoBhtAuthentication.Open:
                        switch (densoBhtWiFiProfile.Encryption)
                        {
                            case DensoBhtEncryption.NONE:
                                break;
                            case DensoBhtEncryption.WEP:
                                // This cast has no type test, so cbEAP must resolve to a ComboBox
                                // with a ComboBoxItem selected whenever Open with WEP is chosen.
                                displayPassword = (((profilePanel.FindResource("cbEAP") as ComboBox).SelectedItem as ComboBoxItem)).Content.ToString();
                                AddFullPrintOutTextBlock(Properties.Resources.Summit_EAPType2, displayPassword, ref doc);
                                // The WEP key index and keys are printed only when no EAP method
                                // is selected.
                                if (densoBhtWiFiProfile.EapType == DensoBhtEapType.NONE)
                                {
                                    var wepKeyIndex = densoBhtWiFiProfile.WepKey.KeyIndex;
                                    displayPassword = wepKeyIndex.ToString(CultureInfo.InvariantCulture);
                                    AddFullPrintOutTextBlock(Properties.Resources.Fusion_WEPKeySelected, displayPassword, ref doc);

                                    // All four keys are joined, each followed by ";". For example,
                                    // keys "a", "", "c", "" give "a;;c;;". SetDisplayPassword then
                                    // writes the displayed form into displayPassword, and the key
                                    // index is printed separately above.
                                    var data = densoBhtWiFiProfile.WepKey.Key1 + ";" + densoBhtWiFiProfile.WepKey.Key2 + ";" + densoBhtWiFiProfile.WepKey.Key3 + ";" + densoBhtWiFiProfile.WepKey.Key4 + ";";
                                    SetDisplayPassword(data, ref displayPassword);
                                    if (densoBhtWiFiUserDefines != null && densoBhtWiFiUserDefines.WepKeysUserDefine)
                                    {
                                        displayPassword += " (" + Properties.Resources.UserDefined + ")";
                                    }

                                    AddFullPrintOutTextBlock(Properties.Resources.Summit_WEPKey, displayPassword, ref doc);
                                }

                                break;
                        }

                        break;
                    // Only the EAP type is printed here. The EAP credentials come from the EapType
                    // switch below.
                    case DensoBhtAuthentication.WPA:
                    case DensoBhtAuthentication.WPA2:
                        displayPassword = (((profilePanel.FindResource("cbEAP") as ComboBox).SelectedItem as ComboBoxItem)).Content.ToString();
                        AddFullPrintOutTextBlock(Properties.Resources.Summit_EAPType2, displayPassword, ref doc);
                        break;
                    case DensoBhtAuthentication.WPAPSK:
                    case DensoBhtAuthentication.WPA2PSK:
                        // The PSK row is printed from the profile's Psk value after it passes
                        // through SetDisplayPassword.
                        SetDisplayPassword(densoBhtWiFiProfile.Psk, ref displayPassword);
                        if (densoBhtWiFiUserDefines != null && densoBhtWiFiUserDefines.PskUserDefine)
                        {
                            displayPassword += " (" + Properties.Resources.UserDefined + ")";
                        }

                        AddFullPrintOutTextBlock(Properties.Resources.Summit_PSK2, displayPassword, ref doc);
                        break;
                }

                // This switch keys only on EapType, which is read from cbEAP whatever the
                // authentication. Credential rows therefore appear whenever an EAP method is
                // selected there, under any authentication mode.
                switch (densoBhtWiFiProfile.EapType)
                {
                    // PEAP prints user ID, masked password and the server-validation flag.
                    case DensoBhtEapType.PEAP:
                        displayPassword = densoBhtWiFiProfile.UserId;
                        if (densoBhtWiFiUserDefines != null && densoBhtWiFiUserDefines.UserIdUserDefine)
                        {
                            displayPassword += " (" + Properties.Resources.UserDefined + ")";
                        }

                        AddFullPrintOutTextBlock(Properties.Resources.Denso_BHT_UserId2, displayPassword, ref doc);

                        SetDisplayPassword(densoBhtWiFiProfile.Password, ref displayPassword);
                        if (densoBhtWiFiUserDefines != null && densoBhtWiFiUserDefines.PasswordUserDefine)
                        {
                            displayPassword += " (" + Properties.Resources.UserDefined + ")";
                        }

                        AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, displayPassword, ref doc);

                        displayPassword = densoBhtWiFiProfile.ValidateServer ? Properties.Resources.Yes : Properties.Resources.No;
                        AddFullPrintOutTextBlock(Properties.Resources.Summit_ValidateServer, displayPassword, ref doc);
                        break;
                    // TLS prints user ID, client certificate ID and the server-validation flag,
                    // with no password row.
                    case DensoBhtEapType.TLS:
                        displayPassword = densoBhtWiFiProfile.UserId;
                        if (densoBhtWiFiUserDefines != null && densoBhtWiFiUserDefines.UserIdUserDefine)
                        {
                            displayPassword += " (" + Properties.Resources.UserDefined + ")";
                        }

                        AddFullPrintOutTextBlock(Properties.Resources.Denso_BHT_UserId2, displayPassword, ref doc);

                        displayPassword = densoBhtWiFiProfile.ClientCertificateId;
                        if (densoBhtWiFiUserDefines != null && densoBhtWiFiUserDefines.ClientCertificateIdUserDefine)
                        {
                            displayPassword += " (" + Properties.Resources.UserDefined + ")";
                        }

                        AddFullPrintOutTextBlock(Properties.Resources.Denso_BHT_ClientCertId2, displayPassword, ref doc);

                        displayPassword = densoBhtWiFiProfile.ValidateServer ? Properties.Resources.Yes : Properties.Resources.No;
                        AddFullPrintOutTextBlock(Properties.Resources.Summit_ValidateServer, displayPassword, ref doc);
                        break;
                    // TTLS prints user ID and masked password only.
                    case DensoBhtEapType.TTLS:
                        displayPassword = densoBhtWiFiProfile.UserId;
                        if (densoBhtWiFiUserDefines != null && densoBhtWiFiUserDefines.UserIdUserDefine)
                        {
                            displayPassword += " (" + Properties.Resources.UserDefined + ")";
                        }

                        AddFullPrintOutTextBlock(Properties.Resources.Denso_BHT_UserId2, displayPassword, ref doc);

                        SetDisplayPassword(densoBhtWiFiProfile.Password, ref displayPassword);
                        if (densoBhtWiFiUserDefines != null && densoBhtWiFiUserDefines.PasswordUserDefine)
                        {
                            displayPassword += " (" + Properties.Resources.UserDefined + ")";
                        }

                        AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, displayPassword, ref doc);
                        break;
                    // LEAP prints user ID, masked password, anonymous ID and the PAC provisioning
                    // mode.
                    case DensoBhtEapType.LEAP:
                        displayPassword = densoBhtWiFiProfile.UserId;
                        if (densoBhtWiFiUserDefines != null && densoBhtWiFiUserDefines.UserIdUserDefine)
                        {
                            displayPassword += " (" + Properties.Resources.UserDefined + ")";
                        }

                        AddFullPrintOutTextBlock(Properties.Resources.Denso_BHT_UserId2, displayPassword, ref doc);

                        SetDisplayPassword(densoBhtWiFiProfile.Password, ref displayPassword);
                        if (densoBhtWiFiUserDefines != null && densoBhtWiFiUserDefines.PasswordUserDefine)
                        {
                            displayPassword += " (" + Properties.Resources.UserDefined + ")";
                        }

                        AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, displayPassword, ref doc);

                        displayPassword = densoBhtWiFiProfile.AnonymousId;
                        if (densoBhtWiFiUserDefines != null && densoBhtWiFiUserDefines.AnonymousIdUserDefine)
                        {
                            displayPassword += " (" + Properties.Resources.UserDefined + ")";
                        }

                        AddFullPrintOutTextBlock(Properties.Resources.DeviceScape_AnonyId2, displayPassword, ref doc);

                        // The row shows Manual or Auto, following how PacProvision was derived
                        // from the tblockRadioProvision text.
                        displayPassword = densoBhtWiFiProfile.PacProvision == DensoBhtPacProvisionType.Manual ? Properties.Resources.Denso_BHT_ManualProv : Properties.Resources.Denso_BHT_AutoProv;
                        AddFullPrintOutTextBlock(Properties.Resources.DeviceScape_Provisioning2, displayPassword, ref doc);
                        break;
                    // FAST, NONE and any unlisted value add no credential rows.
                    case DensoBhtEapType.FAST:
                    case DensoBhtEapType.NONE:
                    default:
                        break;
                }

                // The numeric enum value indexes a display array in App, so each array must be
                // long enough for every value the text can produce. The default power mode 2 needs
                // at least three entries, and an out-of-range value throws
                // IndexOutOfRangeException.
                displayPassword = App.astrDensoBHTWlanPowerSave[(int)densoBhtWiFiProfile.PowerMode];
                AddFullPrintOutTextBlock(Properties.Resources.Summit_PowerSave2, displayPassword, ref doc);

                // The radio mode index comes from tblockRadioMode and defaults to 0, the first
                // entry of the radio mode array.
                displayPassword = App.astrDensoBHTWlanRadioMode[(int)densoBhtWiFiProfile.RadioMode];
                AddFullPrintOutTextBlock(Properties.Resources.Summit_RadioMode2, displayPassword, ref doc);

                // The preamble index comes from tblockPreamble and defaults to 0, the first entry
                // of the preamble array.
                displayPassword = App.astrDensoBHTWlanPreamble[(int)densoBhtWiFiProfile.Preamble];
                AddFullPrintOutTextBlock(Properties.Resources.Denso_BHT_Preamble2, displayPassword, ref doc);

                // Roaming levels are stored as positive numbers and shown with a leading minus, so
                // the default 80 prints as "-80". InvariantCulture keeps the digits the same in
                // every UI culture.
                displayPassword = "-" + densoBhtWiFiProfile.RoamingLevel.ToString(CultureInfo.InvariantCulture);
                AddFullPrintOutTextBlock(Properties.Resources.Denso_BHT_RoamingLevel2, displayPassword, ref doc);

                displayPassword = "-" + densoBhtWiFiProfile.RoamingLevel5Ghz.ToString(CultureInfo.InvariantCulture);
                AddFullPrintOutTextBlock(Properties.Resources.Denso_BHT_RoamingLevel2_5GHZ, displayPassword, ref doc);

                // The beacon-lost count is printed as stored, with no sign added, so the default
                // prints as "3".
                displayPassword = densoBhtWiFiProfile.RoamingBeaconLost.ToString(CultureInfo.InvariantCulture);
                AddFullPrintOutTextBlock(Properties.Resources.Denso_BHT_RoamingBeaconLost2, displayPassword, ref doc);

                // WmmSupport is true only for tblockWmmSupport text "1", so empty or other text
                // prints No.
                displayPassword = densoBhtWiFiProfile.WmmSupport ? Properties.Resources.Yes : Properties.Resources.No;
                AddFullPrintOutTextBlock(Properties.Resources.Denso_BHT_WmmSupport2, displayPassword, ref doc);

                // Each of the four band rows prints Yes or No from its own checkbox, and a missing
                // resource prints No.
                displayPassword = densoBhtWiFiProfile.AvailableBandW52 ? Properties.Resources.Yes : Properties.Resources.No;
                AddFullPrintOutTextBlock(Properties.Resources.W52, displayPassword, ref doc);

                displayPassword = densoBhtWiFiProfile.AvailableBandW53 ? Properties.Resources.Yes : Properties.Resources.No;
                AddFullPrintOutTextBlock(Properties.Resources.W53, displayPassword, ref doc);

                displayPassword = densoBhtWiFiProfile.AvailableBandW56 ? Properties.Resources.Yes : Properties.Resources.No;
                AddFullPrintOutTextBlock(Properties.Resources.W56, displayPassword, ref doc);

                displayPassword = densoBhtWiFiProfile.AvailableBandW58 ? Properties.Resources.Yes : Properties.Resources.No;
                AddFullPrintOutTextBlock(Properties.Resources.W58, displayPassword, ref doc);

                // Every ConnectsTo value other than Internet prints the Work label.
                displayPassword = densoBhtWiFiProfile.ConnectsTo == ConnectionType.Internet ? Properties.Resources.Summit_ConnectsTo_Internet : Properties.Resources.Summit_ConnectsTo_Work;
                AddFullPrintOutTextBlock(Properties.Resources.Summit_ConnectsTo2, displayPassword, ref doc);

                // EnableRadio is held as an int, and only the value 1 prints Yes.
                displayPassword = (1 == densoBhtWiFiProfile.EnableRadio) ? Properties.Resources.Yes : Properties.Resources.No;
                AddFullPrintOutTextBlock(Properties.Resources.EnableRadioAfterConfig, displayPassword, ref doc);
                #endregion

                // The caller's setting is replaced through the ref parameter, and its user-define
                // flags are attached only after that. Both happen only when the panel was a
                // DensoBHTWLanPanel.
                mobiScanSetting = densoBhtWiFiProfile;
                mobiScanSetting.SettingUserDefines = densoBhtWiFiUserDefines;
            }
        }
        #endregion
    }
}
