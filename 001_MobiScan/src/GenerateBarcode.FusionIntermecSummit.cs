/*
 * Turns the settings entered in the Fusion options, Fusion lock, Intermec radio band and Summit
 * wireless panels into contract setting objects, and writes a readable summary of each one onto a
 * printout panel. Each method reads entry i of the shared SettingsList held by
 * PanelFactory.SettingListPanel and casts that entry's Panel to the type it expects. It writes the
 * entry's Type as a heading, builds the setting object from the panel's controls, and appends
 * label/value rows through AddFullPrintOutTextBlock. It finishes by storing the object in the
 * mobiScanSetting ref parameter. The Summit method can hand the whole entry to ApplyRadioControl
 * and return early, and it is the only method here that passes strMobiControlBarcode on.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System;
using System.Collections;
using Neodynamic.WPF;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Data = Dratavo.MobiControlStage.Contracts.Data;
namespace MobiScan
{
    public partial class GenerateBarcode : UserControl
    {
        /// <summary>
        /// Builds a FusionOptions setting from the FusionOptionPanel at index i and prints its
        /// flags. The entry's Panel must be a FusionOptionPanel, or the cast throws
        /// InvalidCastException. The country combo must have a selected item, because a null
        /// SelectedItem makes the Content access throw. Every checkbox read through IsChecked.Value
        /// must be true or false, since an indeterminate (null) state makes Value throw
        /// InvalidOperationException.
        /// </summary>
        internal void ApplyFusionOption(int i, ref StackPanel doc, ref string strMobiControlBarcode, ref MobiScanSetting mobiScanSetting)
        {
            // The settings list is global, reached through PanelFactory, so index i must be in
            // range for it; it is not passed in by the caller.
            SettingListPanel SLPanel = (SettingListPanel)PanelFactory.SettingListPanel;
            SettingsList SList = SLPanel.SettingsList;
            // The entry's Type becomes the heading, so it always comes before any of the rows
            // added below.
            string strType = SList[i].Type;
            AddTextBlock(strType, ref doc);

            // Scratch strings: buffer holds one checkbox caption at a time, and channelStr holds
            // the value text of each printed row in turn.
            string buffer = "";
            string channelStr = "";

            FusionOptionPanel fusionOption = (FusionOptionPanel)SList[i].Panel;

            FusionOptions option;
            // Boolean checkboxes are stored as 1 or 0. WlanManagementSelected is inverted: it is 0
            // when m_bFusionWLAN is true and 1 otherwise, and the WLAN row below maps 1 to the
            // Windows WLAN label.
            option = new FusionOptions()
            {
                SettingName = SList[i].Name,
                WiFiProfileName = SList[i].Name,
                CountryCode = FusionWirelessAdvanced.String2ShortCountry(((ComboBoxItem)fusionOption.cbCountryCode.SelectedItem).Content.ToString()),
                Enable80211D = fusionOption.chEnable802_11d.IsChecked.Value ? 1 : 0,
                Enable24GhzBand = fusionOption.ch24GHzBand.IsChecked.Value ? 1 : 0,
                Enable5GhzBand = fusionOption.ch5GHZBand.IsChecked.Value ? 1 : 0,
                Ghz24BandChannels = "",
                Ghz5BandChannels = "",
                EnableAutoTimeConfig = fusionOption.chAutoTimeConfig.IsChecked.Value ? 1 : 0,
                EnableIpV4 = fusionOption.chEnableIPv4.IsChecked.Value ? 1 : 0,
                EnableIpV6 = fusionOption.chEnableIPv6.IsChecked.Value ? 1 : 0,
                EnableProfileRoaming = fusionOption.chProfileRoaming.IsChecked.Value ? 1 : 0,
                EnableProvisioning = fusionOption.chProvisioning.IsChecked.Value ? 1 : 0,
                EnableRefreshing = fusionOption.chRefreshing.IsChecked.Value ? 1 : 0,
                WlanManagementSelected = (fusionOption.m_bFusionWLAN == true) ? 0 : 1
            };

            // Builds the 2.4 GHz channel list from the checked items. Each item must be a CheckBox
            // whose Content is a string, or the casts throw. The word "Channel" is removed, the
            // rest is trimmed, and a comma is appended. For example, checked "Channel 1", "Channel
            // 6" and "Channel 11" give "1,6,11,", with the trailing comma kept; with nothing
            // checked the list stays "".
            foreach (CheckBox cb in fusionOption.cb2_4GHZ.Items)
            {
                if (true == cb.IsChecked && true == cb.IsChecked)
                {
                    buffer = (string)cb.Content;
                    option.Ghz24BandChannels += buffer.Replace("Channel", "").Trim();
                    option.Ghz24BandChannels += ",";
                }
            }

            // The same build for the 5 GHz list, so checked "Channel 36" and "Channel 40" give
            // "36,40,".
            foreach (CheckBox cb in fusionOption.cb5GHZ.Items)
            {
                if (true == cb.IsChecked && true == cb.IsChecked)
                {
                    buffer = (string)cb.Content;
                    option.Ghz5BandChannels += buffer.Replace("Channel", "").Trim();
                    option.Ghz5BandChannels += ",";
                }
            }

            // The country row is printed by converting the stored short code back to its display
            // string, so the printout shows the value as it was stored, not the combo text
            // directly.
            channelStr = FusionWirelessAdvanced.Short2StringCountry(option.CountryCode);
            AddFullPrintOutTextBlock(Properties.Resources.FusionOpt_Group_Regulatory, channelStr, ref doc);
            // Flag rows use the literal strings "yes" and "no", while the row labels come from
            // localized resources.
            channelStr = (1 == option.Enable80211D) ? "yes" : "no";
            AddFullPrintOutTextBlock(Properties.Resources.FusionOpt_Enable802_11d, channelStr, ref doc);
            channelStr = (1 == option.Enable24GhzBand) ? "yes" : "no";
            AddFullPrintOutTextBlock(Properties.Resources.FusionOpt_24GHzBand, channelStr, ref doc);
            channelStr = (1 == option.Enable5GhzBand) ? "yes" : "no";
            AddFullPrintOutTextBlock(Properties.Resources.FusionOpt_5GHzBand, channelStr, ref doc);

            // The channel lists built above go only into the setting object; the printout shows
            // just the band enable flags.
            channelStr = (1 == option.EnableProfileRoaming) ? "yes" : "no";
            AddFullPrintOutTextBlock(Properties.Resources.FusionOpt_ProfileRoaming, channelStr, ref doc);
            channelStr = (1 == option.EnableIpV4) ? "yes" : "no";
            AddFullPrintOutTextBlock(Properties.Resources.FusionOpt_EnableIPv4, channelStr, ref doc);
            channelStr = (1 == option.EnableAutoTimeConfig) ? "yes" : "no";
            AddFullPrintOutTextBlock(Properties.Resources.FusionOpt_AutoTimeConfig, channelStr, ref doc);
            channelStr = (1 == option.EnableProvisioning) ? "yes" : "no";
            AddFullPrintOutTextBlock(Properties.Resources.FusionOpt_Provisioning, channelStr, ref doc);
            channelStr = (1 == option.EnableRefreshing) ? "yes" : "no";
            AddFullPrintOutTextBlock(Properties.Resources.FusionOpt_Refreshing, channelStr, ref doc);
            channelStr = (1 == option.EnableIpV6) ? "yes" : "no";
            AddFullPrintOutTextBlock(Properties.Resources.FusionOpt_EnableIPv6, channelStr, ref doc);
            // A value of 1 means m_bFusionWLAN was not true, which prints the Windows WLAN label;
            // 0 prints the Fusion WLAN label.
            channelStr = (1 == option.WlanManagementSelected) ? Properties.Resources.FusionOpt_WindowsWLAN : Properties.Resources.FusionOpt_FusionWLAN;
            AddFullPrintOutTextBlock(Properties.Resources.FusionOpt_Group_WLAN, channelStr, ref doc);

            // Replaces the caller's setting reference with the new FusionOptions object.
            mobiScanSetting = option;
        }

        /// <summary>
        /// Builds a FusionPasswordConfig from the FusionUnlockPanel at index i and prints the
        /// chosen action with a masked password. The action is the lock combo's SelectedIndex cast
        /// to FusionPasswordAction, so the order of the combo items must match the enum values. If
        /// nothing is selected, the index is -1, no case matches, and only the heading is printed;
        /// the config is still returned.
        /// </summary>
        internal void ApplyFusionLock(int i, ref StackPanel doc, ref string strMobiControlBarcode, ref MobiScanSetting mobiScanSetting)
        {
            SettingListPanel SLPanel = (SettingListPanel)PanelFactory.SettingListPanel;
            SettingsList SList = SLPanel.SettingsList;
            string strType = SList[i].Type;
            AddTextBlock(strType, ref doc);

            // This string is reused, first for the action label and then for the masked password
            // that SetDisplayPassword writes into it by ref.
            string strModifiedPassword = string.Empty;

            FusionUnlockPanel fusionLock = (FusionUnlockPanel)SList[i].Panel;
            FusionPasswordConfig config;
            // All three password boxes are captured whatever the action is, so the config carries
            // the new and confirm values even for Lock and Unlock.
            config = new FusionPasswordConfig()
            {
                SettingName = SList[i].Name,
                WiFiProfileName = SList[i].Name,
                Action = (Dratavo.MobiControlStage.Contracts.Data.Fusion.FusionPasswordAction)fusionLock.cbLock.SelectedIndex,
                CurrentPassword = fusionLock.pbCurPass.Password,
                NewPassword = fusionLock.pbNewPass.Password,
                ConfirmPassword = fusionLock.pbConfPass.Password
            };

            // Each case prints the action label and then rewrites strModifiedPassword through
            // SetDisplayPassword before printing the password row. Because SetDisplayPassword
            // writes into the string, the action label must be printed before that call.
            switch (config.Action)
            {
                case Dratavo.MobiControlStage.Contracts.Data.Fusion.FusionPasswordAction.Lock:
                    strModifiedPassword = Properties.Resources.FusionLock_Lock;
                    AddFullPrintOutTextBlock(Properties.Resources.CONNECT_ACTION, strModifiedPassword, ref doc);

                    SetDisplayPassword(config.CurrentPassword, ref strModifiedPassword);
                    AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, strModifiedPassword, ref doc);
                    break;
                // This case adds two rows under the Main_Password2 label, each built from
                // CurrentPassword through SetDisplayPassword. The new and confirm passwords are
                // carried only in the config object.
                case Dratavo.MobiControlStage.Contracts.Data.Fusion.FusionPasswordAction.ChangePassword:
                    strModifiedPassword = Properties.Resources.Fusion_ChangePassword;
                    AddFullPrintOutTextBlock(Properties.Resources.CONNECT_ACTION, strModifiedPassword, ref doc);

                    SetDisplayPassword(config.CurrentPassword, ref strModifiedPassword);
                    AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, strModifiedPassword, ref doc);

                    SetDisplayPassword(config.CurrentPassword, ref strModifiedPassword);
                    AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, strModifiedPassword, ref doc);
                    break;
                case Dratavo.MobiControlStage.Contracts.Data.Fusion.FusionPasswordAction.Unlock:
                    strModifiedPassword = Properties.Resources.FusionLock_Unlock;
                    AddFullPrintOutTextBlock(Properties.Resources.CONNECT_ACTION, strModifiedPassword, ref doc);

                    SetDisplayPassword(config.CurrentPassword, ref strModifiedPassword);
                    AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, strModifiedPassword, ref doc);
                    break;
            }

            // The returned object keeps all three passwords exactly as typed; only the printout
            // shows them in masked form.
            mobiScanSetting = config;
        }


        /// <summary>
        /// Builds an Intermec radio band setting from the IntermecOtherSettings panel at index i
        /// and prints the band name. The band is the combo's SelectedIndex cast to RadioBand. The
        /// lookup in bands then throws KeyNotFoundException for any value other than BG, ABG or A,
        /// which includes -1 when nothing is selected.
        /// </summary>
        internal void ApplyIntermecOtherSettings(int i, ref StackPanel doc, ref string strMobiControlBarcode, ref MobiScanSetting mobiScanSetting)
        {
            // Maps each of the three supported bands to its localized printout label.
            IDictionary<Data.Intermec.RadioBand, string> bands = new Dictionary<Data.Intermec.RadioBand, string> {
                {Data.Intermec.RadioBand.BG, Properties.Resources.Intermec_RadioBands_bg},
                {Data.Intermec.RadioBand.ABG, Properties.Resources.Intermec_RadioBands_abg},
                {Data.Intermec.RadioBand.A, Properties.Resources.Intermec_RadioBands_a},
            };

            string channelStr = "";
            SettingListPanel SLPanel = (SettingListPanel)PanelFactory.SettingListPanel;
            SettingsList SList = SLPanel.SettingsList;
            string strType = SList[i].Type;
            AddTextBlock(strType, ref doc);

            // The entry's Panel must be an IntermecOtherSettings control for this cast to succeed.
            IntermecOtherSettings option = (IntermecOtherSettings)SList[i].Panel;

            // The combo item order must line up with the RadioBand enum values for this cast to
            // pick the intended band.
            var setting = new Data.IntermecFunkRadioSetting
            {
                SettingName = SList[i].Name,
                WiFiProfileName = SList[i].Name,
                Band = (Data.Intermec.RadioBand)option.cbRadioBands.SelectedIndex
            };

            // The label comes from the local dictionary rather than from the combo text.
            channelStr = bands[setting.Band];
            AddFullPrintOutTextBlock(Properties.Resources.Intermec_RadioBands, channelStr, ref doc);

            // Replaces the caller's setting reference with the new radio band setting.
            mobiScanSetting = setting;
        }

        /// <summary>
        /// Builds a SummitWiFiProfile and its SummitUserDefines from the SummitWirelessPanel at
        /// index i and prints the profile, including only the credential rows that fit the chosen
        /// EAP and encryption types. Values marked as user defined are printed with a suffix taken
        /// from the UserDefined resource.
        /// </summary>
        internal void ApplySummit(int i, ref StackPanel doc, ref string strMobiControlBarcode, ref MobiScanSetting mobiScanSetting)
        {
            String strModifiedPassword = "";

            SettingListPanel SLPanel = (SettingListPanel)PanelFactory.SettingListPanel;
            SettingsList SList = SLPanel.SettingsList;
            string strType = SList[i].Type;
            // The heading is added before ApplyRadioControl is called, so it is present on both
            // the early-return path and the full path.
            AddTextBlock(strType, ref doc);

            // When ApplyRadioControl returns true, this method returns at once. It then neither
            // reads the Summit panel nor assigns mobiScanSetting itself, and the refs keep
            // whatever that call left in them.
            if (true == ApplyRadioControl(SList[i].Name, "SUMMIT_WIRELESS", WIRELESS_RADIO_TYPE.SUMMIT, ref doc, ref strMobiControlBarcode, ref mobiScanSetting))
                return;

            // The entry's Panel must be a SummitWirelessPanel for this cast to succeed; it is only
            // needed on the full path.
            SummitWirelessPanel summitPanel = (SummitWirelessPanel)SList[i].Panel;
            SummitWiFiProfile config;
            SummitUserDefines userDefine;
            // Most fields are read through FindResource with a type check. FindResource throws
            // when a key is missing, so each check tests the type of the resource that was found,
            // and the default (empty string, enum 0, or RadioMode 1) is used when it is a
            // different type. The power save, transmit power, bit rate and radio mode values also
            // fall back to their default when the text is empty; authentication type passes even
            // empty text to String2IndexAuthType. WepKeys uses the selected-key text to choose a
            // box, so "2" reads pbWepKey2. WaitForConnection is 1 only when chWait is both enabled
            // and checked.
            config = new SummitWiFiProfile()
            {
                SettingName = SList[i].Name,
                WiFiProfileName = SList[i].Name,
                ConfigName = summitPanel.tbConfigName.Text,
                Ssid = summitPanel.tbSSID.Text,
                WepType = (Dratavo.MobiControlStage.Contracts.Data.Summit.SummitWepType)(summitPanel.cbEncryption.SelectedIndex),
                EapType = (Dratavo.MobiControlStage.Contracts.Data.Summit.SummitEap)(summitPanel.cbEAPType.SelectedIndex),
                AuthenticationType = (Dratavo.MobiControlStage.Contracts.Data.Summit.SummitAuth)((summitPanel.FindResource("tblockAuthType") is TextBlock) ? SummitWirelessAdvanced.String2IndexAuthType(((TextBlock)summitPanel.FindResource("tblockAuthType")).Text) : 0),
                Psk = (summitPanel.FindResource("pbPSK") is PasswordBox) ? ((PasswordBox)summitPanel.FindResource("pbPSK")).Password : "",
                WepKeys = (summitPanel.FindResource("tblockRadioWepKeySelected") is TextBlock && ("" != ((TextBlock)summitPanel.FindResource("tblockRadioWepKeySelected")).Text)) ? ((summitPanel.FindResource("pbWepKey" + ((TextBlock)summitPanel.FindResource("tblockRadioWepKeySelected")).Text) is PasswordBox) ? ((PasswordBox)summitPanel.FindResource("pbWepKey" + ((TextBlock)summitPanel.FindResource("tblockRadioWepKeySelected")).Text)).Password : "") : "",
                UserName = (summitPanel.FindResource("tbUser") is TextBox) ? ((TextBox)summitPanel.FindResource("tbUser")).Text : "",
                Password = (summitPanel.FindResource("pbPassword") is PasswordBox) ? ((PasswordBox)summitPanel.FindResource("pbPassword")).Password : "",
                PacFileName = (summitPanel.FindResource("tbPACFilename") is TextBox) ? ((TextBox)summitPanel.FindResource("tbPACFilename")).Text : "",
                PacPassword = (summitPanel.FindResource("pbPACPassword") is PasswordBox) ? ((PasswordBox)summitPanel.FindResource("pbPACPassword")).Password : "",
                ServerCertFileName = (summitPanel.FindResource("tbCertFilename") is TextBox) ? ((TextBox)summitPanel.FindResource("tbCertFilename")).Text : "",
                ClientName = (summitPanel.FindResource("tblockClientName") is TextBlock) ? ((TextBlock)summitPanel.FindResource("tblockClientName")).Text : "",
                PowerSave = (Dratavo.MobiControlStage.Contracts.Data.Summit.SummitPowerSave)(summitPanel.FindResource("tblockPowerSave") is TextBlock && ("" != ((TextBlock)summitPanel.FindResource("tblockPowerSave")).Text) ? SummitWirelessAdvanced.String2IndexPowerSave(((TextBlock)summitPanel.FindResource("tblockPowerSave")).Text) : 0),
                TransmitPower = (Dratavo.MobiControlStage.Contracts.Data.Summit.SummitTransmitPower)(summitPanel.FindResource("tblockTxPower") is TextBlock && ("" != ((TextBlock)summitPanel.FindResource("tblockTxPower")).Text) ? SummitWirelessAdvanced.String2IndexTxPower(((TextBlock)summitPanel.FindResource("tblockTxPower")).Text) : 0),
                Bitrate = (Dratavo.MobiControlStage.Contracts.Data.Summit.SummitBitrate)(summitPanel.FindResource("tblockBitRate") is TextBlock && ("" != ((TextBlock)summitPanel.FindResource("tblockBitRate")).Text) ? SummitWirelessAdvanced.String2IndexBitRate(((TextBlock)summitPanel.FindResource("tblockBitRate")).Text) : 0),
                RadioMode = (Dratavo.MobiControlStage.Contracts.Data.Summit.SummitRadioMode)(summitPanel.FindResource("tblockRadioMode") is TextBlock && ("" != ((TextBlock)summitPanel.FindResource("tblockRadioMode")).Text) ? SummitWirelessAdvanced.String2IndexRadioMode(((TextBlock)summitPanel.FindResource("tblockRadioMode")).Text) : 1),
                ConnectsTo = (Dratavo.MobiControlStage.Contracts.Data.ConnectionType)summitPanel.cbConnectsTo.SelectedIndex,
                WaitForConnection = (summitPanel.chWait.IsEnabled ? (summitPanel.chWait.IsChecked.Value ? 1 : 0) : 0),
                EnableRadio = summitPanel.chEnableRadio.IsChecked.Value ? 1 : 0
            };

            // Each flag marks whether the matching value is user defined. A flag read through
            // FindResource is true only when the resource is a CheckBox that is checked.
            // ConfigName and SSID are read from named checkboxes whose IsChecked must not be null.
            userDefine = new SummitUserDefines()
            {
                ClientNameUserDefine = summitPanel.FindResource("chClientName") is CheckBox && ((CheckBox)summitPanel.FindResource("chClientName")).IsChecked.Value,
                ConfigNameUserDefine = summitPanel.chConfigName.IsChecked.Value,
                SsidUserDefine = summitPanel.chSSID.IsChecked.Value,
                PacFileNameUserDefine = summitPanel.FindResource("chPACFilename") is CheckBox && ((CheckBox)summitPanel.FindResource("chPACFilename")).IsChecked.Value,
                PacPasswordUserDefine = summitPanel.FindResource("chPACPassword") is CheckBox && ((CheckBox)summitPanel.FindResource("chPACPassword")).IsChecked.Value,
                PasswordUserDefine = summitPanel.FindResource("chPassword") is CheckBox && ((CheckBox)summitPanel.FindResource("chPassword")).IsChecked.Value,
                UserNameUserDefine = summitPanel.FindResource("chUser") is CheckBox && ((CheckBox)summitPanel.FindResource("chUser")).IsChecked.Value,
                PskUserDefine = summitPanel.FindResource("chPSK") is CheckBox && ((CheckBox)summitPanel.FindResource("chPSK")).IsChecked.Value,
                WepKeysUserDefine = summitPanel.FindResource("chWepKey") is CheckBox && ((CheckBox)summitPanel.FindResource("chWepKey")).IsChecked.Value,
                ServerCertificateFileNameUserDefine = summitPanel.FindResource("chCertFilename") is CheckBox && ((CheckBox)summitPanel.FindResource("chCertFilename")).IsChecked.Value
            };

            // Each row prints the value and adds the suffix when its flag is set. For example,
            // ConfigName "Warehouse" with its box checked prints as "Warehouse (" followed by the
            // UserDefined text and ")".
            strModifiedPassword = config.ConfigName;
            if (null != userDefine && userDefine.ConfigNameUserDefine)
            {
                strModifiedPassword += " (" + Properties.Resources.UserDefined + ")";
            }
            AddFullPrintOutTextBlock(Properties.Resources.Summit_ConfigName2, strModifiedPassword, ref doc);

            strModifiedPassword = config.Ssid;
            if (null != userDefine && userDefine.SsidUserDefine)
            {
                strModifiedPassword += " (" + Properties.Resources.UserDefined + ")";
            }
            AddFullPrintOutTextBlock(Properties.Resources.Summit_SSID2, strModifiedPassword, ref doc);

            strModifiedPassword = config.ClientName;
            if (null != userDefine && userDefine.ClientNameUserDefine)
            {
                strModifiedPassword += " (" + Properties.Resources.UserDefined + ")";
            }
            AddFullPrintOutTextBlock(Properties.Resources.Summit_ClientName2, strModifiedPassword, ref doc);

            // Transmit power and bit rate are converted from the TextBlock text with Index2String
            // helpers. Authentication type, power save and radio mode are printed from the raw
            // TextBlock text. When a resource is not a TextBlock, a fixed resource label is
            // printed in its place.
            strModifiedPassword = (summitPanel.FindResource("tblockTxPower") is TextBlock) ? SummitWirelessAdvanced.Index2StringTxPower(((TextBlock)summitPanel.FindResource("tblockTxPower")).Text) : Properties.Resources.Summit_PowerSave_Maximum;
            AddFullPrintOutTextBlock(Properties.Resources.Summit_TxPower2, strModifiedPassword, ref doc);

            strModifiedPassword = (summitPanel.FindResource("tblockAuthType") is TextBlock) ? ((TextBlock)summitPanel.FindResource("tblockAuthType")).Text : Properties.Resources.Summit_AuthType_Open;
            AddFullPrintOutTextBlock(Properties.Resources.Summit_AuthType2, strModifiedPassword, ref doc);

            // The EAP and encryption rows read the combo's selected item, so each combo needs a
            // selection; a null SelectedItem throws here.
            strModifiedPassword = ((ComboBoxItem)summitPanel.cbEAPType.SelectedItem).Content.ToString();
            AddFullPrintOutTextBlock(Properties.Resources.Summit_EAPType2, strModifiedPassword, ref doc);

            strModifiedPassword = (summitPanel.FindResource("tblockPowerSave") is TextBlock) ? ((TextBlock)summitPanel.FindResource("tblockPowerSave")).Text : Properties.Resources.Summit_PowerSave_Fast;
            AddFullPrintOutTextBlock(Properties.Resources.Summit_PowerSave2, strModifiedPassword, ref doc);

            strModifiedPassword = ((ComboBoxItem)summitPanel.cbEncryption.SelectedItem).Content.ToString();
            AddFullPrintOutTextBlock(Properties.Resources.ZeroConfig_Encryption, strModifiedPassword, ref doc);

            strModifiedPassword = (summitPanel.FindResource("tblockBitRate") is TextBlock) ? SummitWirelessAdvanced.Index2StringBitRate(((TextBlock)summitPanel.FindResource("tblockBitRate")).Text) : Properties.Resources.Summit_BitRate_Auto;
            AddFullPrintOutTextBlock(Properties.Resources.Summit_BitRate2, strModifiedPassword, ref doc);

            strModifiedPassword = (summitPanel.FindResource("tblockRadioMode") is TextBlock) ? ((TextBlock)summitPanel.FindResource("tblockRadioMode")).Text : Properties.Resources.Summit_RadioMode_BG_Full;
            AddFullPrintOutTextBlock(Properties.Resources.Summit_RadioMode2, strModifiedPassword, ref doc);

            // Only the credential rows that belong to the EAP type are printed. LEAP prints user
            // and password. EAP_FAST adds the PAC file and PAC password. PEAP and TTLS with
            // MSCHAPv2 print user, password and certificate file. TLS and TTLS_PAP print user and
            // certificate file only. Any other EAP value adds no rows.
            switch (config.EapType)
            {
                case Dratavo.MobiControlStage.Contracts.Data.Summit.SummitEap.LEAP:
                    strModifiedPassword = config.UserName;
                    if (null != userDefine && userDefine.UserNameUserDefine)
                    {
                        strModifiedPassword += " (" + Properties.Resources.UserDefined + ")";
                    }
                    AddFullPrintOutTextBlock(Properties.Resources.Summit_User2, strModifiedPassword, ref doc);

                    // SetDisplayPassword overwrites strModifiedPassword with the display form of
                    // the password, so the suffix has to be appended after this call to survive.
                    SetDisplayPassword(config.Password, ref strModifiedPassword);
                    if (null != userDefine && userDefine.PasswordUserDefine)
                    {
                        strModifiedPassword += " (" + Properties.Resources.UserDefined + ")";
                    }
                    AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, strModifiedPassword, ref doc);
                    break;
                case Dratavo.MobiControlStage.Contracts.Data.Summit.SummitEap.EAP_FAST:
                    strModifiedPassword = config.UserName;
                    if (null != userDefine && userDefine.UserNameUserDefine)
                    {
                        strModifiedPassword += " (" + Properties.Resources.UserDefined + ")";
                    }
                    AddFullPrintOutTextBlock(Properties.Resources.Summit_User2, strModifiedPassword, ref doc);

                    SetDisplayPassword(config.Password, ref strModifiedPassword);
                    if (null != userDefine && userDefine.PasswordUserDefine)
                    {
                        strModifiedPassword += " (" + Properties.Resources.UserDefined + ")";
                    }
                    AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, strModifiedPassword, ref doc);

                    strModifiedPassword = config.PacFileName;
                    if (null != userDefine && userDefine.PacFileNameUserDefine)
                    {
                        strModifiedPassword += " (" + Properties.Resources.UserDefined + ")";
                    }
                    AddFullPrintOutTextBlock(Properties.Resources.Summit_PACFileName2, strModifiedPassword, ref doc);

                    // The PAC password is written into the string that just held the PAC file
                    // name; that row has already been printed, so nothing is lost.
                    SetDisplayPassword(config.PacPassword, ref strModifiedPassword);
                    if (null != userDefine && userDefine.PacPasswordUserDefine)
                    {
                        strModifiedPassword += " (" + Properties.Resources.UserDefined + ")";
                    }
                    AddFullPrintOutTextBlock(Properties.Resources.Summit_PACPassword2, strModifiedPassword, ref doc);
                    break;
                case Dratavo.MobiControlStage.Contracts.Data.Summit.SummitEap.PEAP_MSCHAPv2:
                case Dratavo.MobiControlStage.Contracts.Data.Summit.SummitEap.TTLS_MSCHAPv2:
                    strModifiedPassword = config.UserName;
                    if (null != userDefine && userDefine.UserNameUserDefine)
                    {
                        strModifiedPassword += " (" + Properties.Resources.UserDefined + ")";
                    }
                    AddFullPrintOutTextBlock(Properties.Resources.Summit_User2, strModifiedPassword, ref doc);

                    SetDisplayPassword(config.Password, ref strModifiedPassword);
                    if (null != userDefine && userDefine.PasswordUserDefine)
                    {
                        strModifiedPassword += " (" + Properties.Resources.UserDefined + ")";
                    }
                    AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, strModifiedPassword, ref doc);

                    strModifiedPassword = config.ServerCertFileName;
                    if (null != userDefine && userDefine.ServerCertificateFileNameUserDefine)
                    {
                        strModifiedPassword += " (" + Properties.Resources.UserDefined + ")";
                    }
                    AddFullPrintOutTextBlock(Properties.Resources.Summit_CertFileName2, strModifiedPassword, ref doc);
                    break;
                case Dratavo.MobiControlStage.Contracts.Data.Summit.SummitEap.TLS:
                case Dratavo.MobiControlStage.Contracts.Data.Summit.SummitEap.TTLS_PAP:
                    strModifiedPassword = config.UserName;
                    if (null != userDefine && userDefine.UserNameUserDefine)
                    {
                        strModifiedPassword += " (" + Properties.Resources.UserDefined + ")";
                    }
                    AddFullPrintOutTextBlock(Properties.Resources.Summit_User2, strModifiedPassword, ref doc);

                    strModifiedPassword = config.ServerCertFileName;
                    if (null != userDefine && userDefine.ServerCertificateFileNameUserDefine)
                    {
                        strModifiedPassword += " (" + Properties.Resources.UserDefined + ")";
                    }
                    AddFullPrintOutTextBlock(Properties.Resources.Summit_CertFileName2, strModifiedPassword, ref doc);
                    break;
            }

            // The PSK row is printed only for the two WPA-PSK encryption types, and the WEP key
            // row only for WEP and WPA2_WEP. Any other encryption type prints no key row.
            if (Data.Summit.SummitWepType.WPA_PSK_TKIP == config.WepType || Data.Summit.SummitWepType.WPA_PSK_CCMP == config.WepType)
            {
                SetDisplayPassword(config.Psk, ref strModifiedPassword);
                if (null != userDefine && userDefine.PskUserDefine)
                {
                    strModifiedPassword += " (" + Properties.Resources.UserDefined + ")";
                }
                AddFullPrintOutTextBlock(Properties.Resources.Summit_PSK2, strModifiedPassword, ref doc);
            }
            else if (Data.Summit.SummitWepType.WEP == config.WepType || Data.Summit.SummitWepType.WPA2_WEP == config.WepType)
            {
                SetDisplayPassword(config.WepKeys, ref strModifiedPassword);
                if (null != userDefine && userDefine.WepKeysUserDefine)
                {
                    strModifiedPassword += " (" + Properties.Resources.UserDefined + ")";
                }
                AddFullPrintOutTextBlock(Properties.Resources.Summit_WEPKey, strModifiedPassword, ref doc);
            }

            // Only ConnectionType.Internet prints the Internet label; every other value, including
            // out-of-range indexes, prints the Work label.
            strModifiedPassword = (Dratavo.MobiControlStage.Contracts.Data.ConnectionType)config.ConnectsTo == Dratavo.MobiControlStage.Contracts.Data.ConnectionType.Internet ? Properties.Resources.Summit_ConnectsTo_Internet : Properties.Resources.Summit_ConnectsTo_Work;
            AddFullPrintOutTextBlock(Properties.Resources.Summit_ConnectsTo2, strModifiedPassword, ref doc);

            // Unlike the Fusion flags, this row uses the localized Yes and No resources.
            if (1 == config.EnableRadio)
            {
                strModifiedPassword = Properties.Resources.Yes;
            }
            else
            {
                strModifiedPassword = Properties.Resources.No;
            }
            AddFullPrintOutTextBlock(Properties.Resources.EnableRadioAfterConfig, strModifiedPassword, ref doc);

            // The user-define flags are attached after the assignment, through mobiScanSetting,
            // which now refers to config, so config carries them back to the caller.
            mobiScanSetting = config;
            mobiScanSetting.SettingUserDefines = userDefine;
        }
    }
}
