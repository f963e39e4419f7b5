/*
 * Builds a wireless profile from the WFC settings panel of one settings-list entry and adds a
 * readable summary of it to a print-out panel. ApplyeWFCWireless first prints the entry's type
 * heading, then lets ApplyRadioControl try to handle the entry and stops if that call returns
 * true. Otherwise it reads the panel's controls into an EWirelessProfile. Some controls are fields
 * of the panel and some are looked up as resources by key. It then walks the authentication,
 * encryption and EAP type to choose which lines to print, changing the EAP type and the WEP key
 * slots on the way. The finished profile is passed back to the caller through mobiScanSetting.
 */
using Neodynamic.WPF;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Dratavo.MobiControlStage.Contracts.Data;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using EWireless = Dratavo.MobiControlStage.Contracts.Data.EWireless;

namespace MobiScan
{
    /// <summary>
    /// Interaction logic for GenerateBarcode.xaml
    /// </summary>
    public partial class GenerateBarcode : UserControl
    {
        /// <summary>
        /// i indexes the settings list held by the factory's SettingListPanel. Lines go into doc in
        /// the order of the calls below, so reordering the calls reorders the print-out.
        /// strMobiControlBarcode is only passed on to ApplyRadioControl here. mobiScanSetting is
        /// replaced only when the entry's panel is a WFCSettingPanel. After the early return, or
        /// for any other panel type, it keeps the caller's value.
        /// </summary>
        internal void ApplyeWFCWireless(int i, ref StackPanel doc, ref string strMobiControlBarcode,
                                        ref MobiScanSetting mobiScanSetting)
        {
            // Scratch holder that each printed value passes through before it is added to doc.
            string strContent = "";
            // The list indexed by i below comes from this shared panel, so i must be a valid index
            // into it.
            SettingListPanel    sLPanel     = PanelFactory.SettingListPanel as SettingListPanel;
            SettingsList        sList       = sLPanel.SettingsList;
            string              strSetType  = sList[i].Type;
            // The type heading is added before the radio check, so it appears in doc even when the
            // method returns early.
            AddTextBlock(strSetType, ref doc);
            // When ApplyRadioControl returns true, no profile is built and mobiScanSetting is not
            // assigned here.
            if (ApplyRadioControl(sList[i].Name, "WFC_WIRELESS", WIRELESS_RADIO_TYPE.WFC, ref doc,
                                    ref strMobiControlBarcode, ref mobiScanSetting))
                return;

            // The as-cast yields null for any other panel type; the whole block is then skipped
            // and doc holds only the heading.
            WFCSettingPanel wFCPanel = sList[i].Panel as WFCSettingPanel;
            if (wFCPanel != null)
            {
                // Combo box indices are cast straight to enum values, so item order in each combo
                // must match the enum order; for example, the third authentication item (index 2)
                // becomes enum value 2. Controls found by resource key fall back to "", false or 0
                // when the resource is not of the expected control type. EapType starts as the raw
                // EAP index with no shift, and some branches below overwrite it. WEP KeyIndex is
                // one-based, so the first key item gives 1. All four keys start empty.
                // WaitForConnection and EnableRadio are stored as 1 or 0.
                var wl = new EWirelessProfile
                {
                    SettingName     = sList[i].Name,
                    WiFiProfileName = sList[i].Name,
                    Ssid            = wFCPanel.tbNetworkName.Text,
                    Authentication  = (EWireless.EWirelessAuth)wFCPanel.cbAuthentication.SelectedIndex,
                    Encryption      = (EWireless.EWirelessEncrypt)wFCPanel.cbEncryption.SelectedIndex,
                    EapType         = (EWireless.EWirelessEap)((wFCPanel.FindResource("cbEAPType") is System.Windows.Controls.ComboBox) ? (wFCPanel.FindResource("cbEAPType") as System.Windows.Controls.ComboBox).SelectedIndex : 0),
                    WepKey          = new EWireless.EWirelessWepKey
                    {
                        KeyIndex    = (wFCPanel.FindResource("cbKeyIndex") as System.Windows.Controls.ComboBox).SelectedIndex + 1,
                        Key1        = "",
                        Key2        = "",
                        Key3        = "",
                        Key4        = ""
                    },
                    Psk             = (wFCPanel.FindResource("pbWFCPSK") is System.Windows.Controls.PasswordBox) ? (wFCPanel.FindResource("pbWFCPSK") as System.Windows.Controls.PasswordBox).Password : "",
                    Anonymous       = (wFCPanel.FindResource("tbWFCAnonymous_ID") is System.Windows.Controls.TextBox) ? (wFCPanel.FindResource("tbWFCAnonymous_ID") as System.Windows.Controls.TextBox).Text : "",
                    Identity        = (wFCPanel.FindResource("tbWFCIdentity") is System.Windows.Controls.TextBox) ? (wFCPanel.FindResource("tbWFCIdentity") as System.Windows.Controls.TextBox).Text : "",
                    Password        = (wFCPanel.FindResource("pbWFCPassword") is System.Windows.Controls.PasswordBox) ? (wFCPanel.FindResource("pbWFCPassword") as System.Windows.Controls.PasswordBox).Password : "",
                    ValidateServer  = (wFCPanel.FindResource("chValidateServerCert") is System.Windows.Controls.CheckBox) ? (wFCPanel.FindResource("chValidateServerCert") as System.Windows.Controls.CheckBox).IsChecked.Value : false,
                    Ieee8021X       = (wFCPanel.FindResource("cbIEEE802_1x") is System.Windows.Controls.CheckBox) ? (wFCPanel.FindResource("cbIEEE802_1x") as System.Windows.Controls.CheckBox).IsChecked.Value : false,
                    ClientCert      = (wFCPanel.FindResource("tbWFCCertificate") is System.Windows.Controls.TextBox) ? (wFCPanel.FindResource("tbWFCCertificate") as System.Windows.Controls.TextBox).Text : "",
                    AutomaticProvidedKey = (wFCPanel.FindResource("cbAutomaticProvidedKey") is System.Windows.Controls.CheckBox) ? (wFCPanel.FindResource("cbAutomaticProvidedKey") as System.Windows.Controls.CheckBox).IsChecked.Value : false,
                    ConnectsTo          = (ConnectionType)wFCPanel.cbConnectsTo.SelectedIndex,
                    WaitForConnection   = wFCPanel.chWait.IsChecked.Value ? 1 : 0,
                    HiddenNetwork       = wFCPanel.chHiddenNetwork.IsChecked.Value,
                    EnableRadio         =  wFCPanel.chEnableRadio.IsChecked.Value ? 1 : 0
                };

                // SSID, authentication and encryption are printed for every profile that reaches
                // this point, in that order.
                strContent  = wl.Ssid;
                AddFullPrintOutTextBlock(Properties.Resources.Summit_SSID2, strContent, ref doc);
                // The printed authentication and encryption use the selected items' display text,
                // not the enum names, so the selected item must be a ComboBoxItem.
                strContent  = (wFCPanel.cbAuthentication.SelectedItem as ComboBoxItem).Content.ToString();
                AddFullPrintOutTextBlock(Properties.Resources.ZeroConfig_Authentication2, strContent, ref doc);
                strContent  = (wFCPanel.cbEncryption.SelectedItem as ComboBoxItem).Content.ToString();
                AddFullPrintOutTextBlock(Properties.Resources.ZeroConfig_Encryption, strContent, ref doc);

                // The authentication decides which further lines appear. Within the open and
                // shared-key cases, the encryption then decides as well.
                switch(wl.Authentication)
                {
                case EWireless.EWirelessAuth.OPEN_SYSTEM:
                    switch(wl.Encryption)
                    {
                    // Open with no encryption prints only the 802.1X flag, plus the EAP type when
                    // 802.1X is on.
                    case EWireless.EWirelessEncrypt.NONE:
                        strContent  = wl.Ieee8021X ? Properties.Resources.Yes : Properties.Resources.No;
                        AddFullPrintOutTextBlock(Properties.Resources.WFC_802_1x, strContent, ref doc);
                        if(wl.Ieee8021X)
                        {
                            // EapType is recomputed as the selected index plus one, replacing the
                            // initializer's unshifted value; for example, the first EAP item gives
                            // 1. It gives 0 when the resource is not a ComboBox.
                            wl.EapType  = (EWireless.EWirelessEap)((wFCPanel.FindResource("cbEAPType") is System.Windows.Controls.ComboBox) ? 
                                (wFCPanel.FindResource("cbEAPType") as System.Windows.Controls.ComboBox).SelectedIndex + 1 : 0);
                            // The printed EAP name is the selected item's display text, not the
                            // shifted enum value.
                            strContent  = ((wFCPanel.FindResource("cbEAPType") as System.Windows.Controls.ComboBox).SelectedItem as ComboBoxItem).Content.ToString();
                            AddFullPrintOutTextBlock(Properties.Resources.Summit_EAPType2, strContent, ref doc);
                        }
                        break;
                    case EWireless.EWirelessEncrypt.WEP40:
                    case EWireless.EWirelessEncrypt.WEP104:
                        // The WEP key is printed as typed in pbWEPKey, or as "" when that resource
                        // is not a PasswordBox.
                        strContent  = (wFCPanel.FindResource("pbWEPKey") is System.Windows.Controls.PasswordBox) ? (wFCPanel.FindResource("pbWEPKey") as System.Windows.Controls.PasswordBox).Password : "";
                        AddFullPrintOutTextBlock(Properties.Resources.Summit_WEPKey, strContent, ref doc);
                        // The key number is printed one-based in invariant culture; for example,
                        // the third item (index 2) prints "3".
                        int keyId   = wl.WepKey.KeyIndex;
                        strContent  = keyId.ToString(CultureInfo.InvariantCulture);
                        AddFullPrintOutTextBlock(Properties.Resources.Fusion_WEPKeySelected, strContent, ref doc);
                        // A null IsChecked prints No here, through GetValueOrDefault.
                        strContent  = (wFCPanel.FindResource("cbAutomaticProvidedKey") as System.Windows.Controls.CheckBox).IsChecked.GetValueOrDefault() == true ? Properties.Resources.Yes : Properties.Resources.No;
                        AddFullPrintOutTextBlock(Properties.Resources.ZeroConfig_KeyProvided, strContent, ref doc);
                        // The typed key is stored only when the key is not provided automatically,
                        // and only in the slot for the selected index. For example, index 2 fills
                        // Key3 and leaves the other three empty. An index outside 0–3 stores no
                        // key.
                        if(!wl.AutomaticProvidedKey)
                        {
                            int index   = (wFCPanel.FindResource("cbKeyIndex") as System.Windows.Controls.ComboBox).SelectedIndex;
                            switch(index)
                            {
                            case 0: wl.WepKey.Key1 = (wFCPanel.FindResource("pbWEPKey") is System.Windows.Controls.PasswordBox) ?
                                (wFCPanel.FindResource("pbWEPKey") as System.Windows.Controls.PasswordBox).Password : ""; break;
                            case 1: wl.WepKey.Key2 = (wFCPanel.FindResource("pbWEPKey") is System.Windows.Controls.PasswordBox) ?
                                (wFCPanel.FindResource("pbWEPKey") as System.Windows.Controls.PasswordBox).Password : ""; break;
                            case 2: wl.WepKey.Key3 = (wFCPanel.FindResource("pbWEPKey") is System.Windows.Controls.PasswordBox) ?
                                (wFCPanel.FindResource("pbWEPKey") as System.Windows.Controls.PasswordBox).Password : ""; break;
                            case 3: wl.WepKey.Key4 = (wFCPanel.FindResource("pbWEPKey") is System.Windows.Controls.PasswordBox) ?
                                (wFCPanel.FindResource("pbWEPKey") as System.Windows.Controls.PasswordBox).Password : ""; break;
                            }
                        }

                        // The 802.1X flag and optional EAP type follow the WEP lines, using the
                        // same steps as the unencrypted open case.
                        strContent  = wl.Ieee8021X ? Properties.Resources.Yes : Properties.Resources.No;
                        AddFullPrintOutTextBlock(Properties.Resources.WFC_802_1x, strContent, ref doc);
                        if(wl.Ieee8021X)
                        {
                            wl.EapType  = (EWireless.EWirelessEap)((wFCPanel.FindResource("cbEAPType") is System.Windows.Controls.ComboBox) ? 
                                (wFCPanel.FindResource("cbEAPType") as System.Windows.Controls.ComboBox).SelectedIndex + 1 : 0);
                            strContent  = ((wFCPanel.FindResource("cbEAPType") as System.Windows.Controls.ComboBox).SelectedItem as ComboBoxItem).Content.ToString();
                            AddFullPrintOutTextBlock(Properties.Resources.Summit_EAPType2, strContent, ref doc);
                        }
                        break;
                    }
                    break;
                // Shared key prints more only for WEP40 or WEP104; any other encryption adds
                // nothing in this branch.
                case EWireless.EWirelessAuth.SHARE_KEY:
                    switch(wl.Encryption)
                    {
                    case EWireless.EWirelessEncrypt.WEP40:
                    case EWireless.EWirelessEncrypt.WEP104:
                        // Same sequence as the open WEP case: key text, one-based key number,
                        // provided flag, slot fill, then the 802.1X and EAP lines.
                        strContent  = (wFCPanel.FindResource("pbWEPKey") is System.Windows.Controls.PasswordBox) ? (wFCPanel.FindResource("pbWEPKey") as System.Windows.Controls.PasswordBox).Password : "";
                        AddFullPrintOutTextBlock(Properties.Resources.Summit_WEPKey, strContent, ref doc);
                        int keyId   = wl.WepKey.KeyIndex;
                        strContent  = keyId.ToString(CultureInfo.InvariantCulture);
                        AddFullPrintOutTextBlock(Properties.Resources.Fusion_WEPKeySelected, strContent, ref doc);
                        strContent  = (wFCPanel.FindResource("cbAutomaticProvidedKey") as System.Windows.Controls.CheckBox).IsChecked.GetValueOrDefault() == true ? Properties.Resources.Yes : Properties.Resources.No;
                        AddFullPrintOutTextBlock(Properties.Resources.ZeroConfig_KeyProvided, strContent, ref doc);
                        if(!wl.AutomaticProvidedKey)
                        {
                            int index   = (wFCPanel.FindResource("cbKeyIndex") as System.Windows.Controls.ComboBox).SelectedIndex;
                            switch(index)
                            {
                            case 0: wl.WepKey.Key1 = (wFCPanel.FindResource("pbWEPKey") is System.Windows.Controls.PasswordBox) ?
                                (wFCPanel.FindResource("pbWEPKey") as System.Windows.Controls.PasswordBox).Password : ""; break;
                            case 1: wl.WepKey.Key2 = (wFCPanel.FindResource("pbWEPKey") is System.Windows.Controls.PasswordBox) ?
                                (wFCPanel.FindResource("pbWEPKey") as System.Windows.Controls.PasswordBox).Password : ""; break;
                            case 2: wl.WepKey.Key3 = (wFCPanel.FindResource("pbWEPKey") is System.Windows.Controls.PasswordBox) ?
                                (wFCPanel.FindResource("pbWEPKey") as System.Windows.Controls.PasswordBox).Password : ""; break;
                            case 3: wl.WepKey.Key4 = (wFCPanel.FindResource("pbWEPKey") is System.Windows.Controls.PasswordBox) ?
                                (wFCPanel.FindResource("pbWEPKey") as System.Windows.Controls.PasswordBox).Password : ""; break;
                            }
                        }

                        strContent  = wl.Ieee8021X ? Properties.Resources.Yes : Properties.Resources.No;
                        AddFullPrintOutTextBlock(Properties.Resources.WFC_802_1x, strContent, ref doc);
                        if(wl.Ieee8021X)
                        {
                            wl.EapType  = (EWireless.EWirelessEap)((wFCPanel.FindResource("cbEAPType") is System.Windows.Controls.ComboBox) ? 
                                (wFCPanel.FindResource("cbEAPType") as System.Windows.Controls.ComboBox).SelectedIndex + 1 : 0);
                            strContent  = ((wFCPanel.FindResource("cbEAPType") as System.Windows.Controls.ComboBox).SelectedItem as ComboBoxItem).Content.ToString();
                            AddFullPrintOutTextBlock(Properties.Resources.Summit_EAPType2, strContent, ref doc);
                        }
                        break;
                    }
                    break;
                // Both PSK kinds print only the pre-shared key line here. EapType keeps its
                // initializer value in these cases.
                case EWireless.EWirelessAuth.WPA_PSK:
                case EWireless.EWirelessAuth.WPA2_PSK:
                    // SetDisplayPassword turns the PSK into the text that is printed, filling
                    // strContent by reference.
                    SetDisplayPassword(wl.Psk, ref strContent);
                    AddFullPrintOutTextBlock(Properties.Resources.Summit_PSK2, strContent, ref doc);
                    break;
                // These two cases always shift and print the EAP type, with no 802.1X check.
                case EWireless.EWirelessAuth.WPA_NONE:
                case EWireless.EWirelessAuth.MX1X:
                    wl.EapType  = (EWireless.EWirelessEap)((wFCPanel.FindResource("cbEAPType") is System.Windows.Controls.ComboBox) ? 
                        (wFCPanel.FindResource("cbEAPType") as System.Windows.Controls.ComboBox).SelectedIndex + 1 : 0);
                    strContent  = ((wFCPanel.FindResource("cbEAPType") as System.Windows.Controls.ComboBox).SelectedItem as ComboBoxItem).Content.ToString();
                    AddFullPrintOutTextBlock(Properties.Resources.Summit_EAPType2, strContent, ref doc);
                    break;
                }

                // Runs for every authentication, using EapType as the branches above left it. In
                // cases that never reassigned it, it still holds the initializer's unshifted
                // index. Values not listed print nothing here.
                switch(wl.EapType)
                {
                // TTLS prints identity, password and anonymous identity.
                case EWireless.EWirelessEap.EWIRELESS_EAP_TTLS:
                    strContent  = wl.Identity;
                    AddFullPrintOutTextBlock(Properties.Resources.WFC_Identity, strContent, ref doc);
                    strContent  = wl.Password;
                    AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, strContent, ref doc);
                    strContent  = wl.Anonymous;
                    AddFullPrintOutTextBlock(Properties.Resources.WFC_Anonymous_ID, strContent, ref doc);
                    break;
                // FAST prints the same three lines as TTLS.
                case EWireless.EWirelessEap.EWIRELESS_EAP_FAST:
                    strContent  = wl.Identity;
                    AddFullPrintOutTextBlock(Properties.Resources.WFC_Identity, strContent, ref doc);
                    strContent  = wl.Password;
                    AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, strContent, ref doc);
                    strContent  = wl.Anonymous;
                    AddFullPrintOutTextBlock(Properties.Resources.WFC_Anonymous_ID, strContent, ref doc);
                    break;
                // PEAP prints identity and password but no anonymous identity.
                case EWireless.EWirelessEap.EWIRELESS_EAP_PEAP:
                    strContent  = wl.Identity;
                    AddFullPrintOutTextBlock(Properties.Resources.WFC_Identity, strContent, ref doc);
                    strContent  = wl.Password;
                    AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, strContent, ref doc);
                    break;
                // TLS adds the client certificate text and the server-validation flag after
                // identity and password.
                case EWireless.EWirelessEap.EWIRELESS_EAP_TLS:
                    strContent  = wl.Identity;
                    AddFullPrintOutTextBlock(Properties.Resources.WFC_Identity, strContent, ref doc);
                    strContent  = wl.Password;
                    AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, strContent, ref doc);
                    strContent  = wl.ClientCert;
                    AddFullPrintOutTextBlock(Properties.Resources.Fusion_AuthType_CERT, strContent, ref doc);
                    strContent  = wl.ValidateServer ? Properties.Resources.Yes : Properties.Resources.No;
                    AddFullPrintOutTextBlock(Properties.Resources.Fusion_CertValidate, strContent, ref doc);
                    break;
                // SIM, AKA and AKA' share one set of lines: identity, password, anonymous identity
                // and server validation.
                case EWireless.EWirelessEap.EWIRELESS_EAP_SIM:
                case EWireless.EWirelessEap.EWIRELESS_EAP_AKA:
                case EWireless.EWirelessEap.EWIRELESS_EAP_AKA_PRIME:
                    strContent  = wl.Identity;
                    AddFullPrintOutTextBlock(Properties.Resources.WFC_Identity, strContent, ref doc);
                    strContent  = wl.Password;
                    AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, strContent, ref doc);
                    strContent  = wl.Anonymous;
                    AddFullPrintOutTextBlock(Properties.Resources.WFC_Anonymous_ID, strContent, ref doc);
                    strContent  = wl.ValidateServer ? Properties.Resources.Yes : Properties.Resources.No;
                    AddFullPrintOutTextBlock(Properties.Resources.Fusion_CertValidate, strContent, ref doc);
                    break;
                }
                // Any connection type other than INTERNET is printed with the work label.
                strContent  = (wl.ConnectsTo == ConnectionType.INTERNET) ? Properties.Resources.Summit_ConnectsTo_Internet : Properties.Resources.Summit_ConnectsTo_Work;
                AddFullPrintOutTextBlock(Properties.Resources.Summit_ConnectsTo2, strContent, ref doc);
                // Only an EnableRadio value of exactly 1 prints Yes.
                strContent  = (1 == wl.EnableRadio) ? Properties.Resources.Yes : Properties.Resources.No;
                AddFullPrintOutTextBlock(Properties.Resources.EnableRadioAfterConfig, strContent, ref doc);
                // The profile is handed back after printing, so it carries the EAP shift and the
                // WEP slot fill made above.
                mobiScanSetting = wl;
            }
        }
    }
}
