/*
 * Turns one entry of the settings list into a Fusion Wi-Fi profile and a printable summary of it.
 * ApplyFusion first hands option-type entries and unlock panels to their own handlers, then lets
 * the shared radio-control handler claim the entry. If none of them takes it, it reads the
 * wireless panel's controls into a FusionWiFiProfile and a FusionUserDefines record of which
 * fields are marked user-defined. It then adjusts derived values (DNS/WINS flags, transmit power,
 * 802.1X identity, certificate file names, logon prompt times) and writes label/value rows into
 * the doc panel, in an order that depends on network, authentication and encryption type. The
 * finished profile goes back to the caller through the ref mobiScanSetting; strMobiControlBarcode
 * is only passed on to the other handlers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using Neodynamic.WPF;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Service;
using Dratavo.MobiControlStage.Contracts.Data.Fusion;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Contracts.Data.Summit;
using ZXing;
using ZXing.Common;
using ZXing.PDF417.Internal;

namespace MobiScan
{
    using System.Windows.Automation;

    /// <summary>
    /// Interaction logic for GenerateBarcode.xaml
    /// </summary>
    public partial class GenerateBarcode
    {
        /// <summary>
        /// i indexes PanelFactory's SettingsList and must be in range, since settingList[i] is read
        /// before any check. doc collects the printed rows and is appended to in place.
        /// mobiScanSetting is replaced with the new profile only when the method reaches its end;
        /// the early returns leave it to the called handler.
        /// </summary>
        internal void ApplyFusion(int i, ref StackPanel doc, ref string strMobiControlBarcode, ref MobiScanSetting mobiScanSetting)
        {
            // Scratch string reused for every printed value; each block below overwrites it before
            // building its row, so no value carries over from one row to the next.
            var disPlayResultCode = "";
            // The factory panel must be a SettingListPanel. The as-cast yields null for any other
            // type, and the SettingsList read on the next line then throws a
            // NullReferenceException.
            var listPanel = PanelFactory.SettingListPanel as SettingListPanel;
            var settingList = listPanel.SettingsList;
            // The radio action type is looked up by the entry's Name, not by its index, so it
            // depends on the name being known to GetRadioActionType.
            int typeIndex = GetRadioActionType(settingList[i].Name);
            // Option-type entries are handled entirely by ApplyFusionOption. The return keeps the
            // profile building below from running for them, and no setting-type heading is printed
            // here for them.
            if (ACTION_OPTION == typeIndex)
            {
                ApplyFusionOption(i, ref doc, ref strMobiControlBarcode, ref mobiScanSetting);
                return;
            }

            // Unlock entries are recognised by their panel type rather than by action type. They
            // also return before the heading, so ApplyFusionLock decides what it prints.
            if (settingList[i].Panel is FusionUnlockPanel)
            {
                ApplyFusionLock(i, ref doc, ref strMobiControlBarcode, ref mobiScanSetting);
                return;
            }

            // The heading row is written before the radio-control check. An entry that
            // ApplyRadioControl then handles still has this heading in doc above whatever the
            // handler adds.
            string strSettingType = settingList[i].Type;
            this.AddTextBlock(strSettingType, ref doc);

            // A true result means ApplyRadioControl has already handled the entry (its rows and,
            // through the ref parameters, its setting). Returning here keeps the wireless panel
            // from being read for it.
            if (ApplyRadioControl(settingList[i].Name, "FUSION", WIRELESS_RADIO_TYPE.FUSION, ref doc, ref strMobiControlBarcode, ref mobiScanSetting))
            {
                return;
            }

            // From here on the panel must be a FusionWirelessPanel. The as-cast gives null
            // otherwise, and the next call would throw.
            var wirelessPanel = settingList[i].Panel as FusionWirelessPanel;
            // This call runs before any control is read, so whatever state it prepares on the
            // panel is already in place when the resource values below, such as
            // tblockRadioHexPassPhraseSelected, are read.
            wirelessPanel.CopyHexPassPhraseKey(wirelessPanel);
            // The combo items are matched by instance, not by text. cbAuthType.SelectedItem must
            // be one of these seven items: any other item throws KeyNotFoundException in the
            // profile initializer below, and a null selection throws ArgumentNullException.
            IDictionary<ComboBoxItem, FusionUIAuthType> authTypeMaps = new Dictionary<ComboBoxItem, FusionUIAuthType>
            {
                {wirelessPanel.CBI_AUTHTYPE_NONE, FusionUIAuthType.NONE},
                {wirelessPanel.CBI_AUTHTYPE_EAP_FAST, FusionUIAuthType.EAP_FAST},
                {wirelessPanel.CBI_AUTHTYPE_EAP_TLS, FusionUIAuthType.EAP_TLS},
                {wirelessPanel.CBI_AUTHTYPE_LEAP, FusionUIAuthType.LEAP},
                {wirelessPanel.CBI_AUTHTYPE_PEAP, FusionUIAuthType.PEAP},
                {wirelessPanel.CBI_AUTHTYPE_TTLS, FusionUIAuthType.TTLS},
                {wirelessPanel.CBI_AUTHTYPE_CERT, FusionUIAuthType.CERT},
            };

            // The encryption map works the same way over six items. OPEN, WEP40, WEP104, TKIP, AES
            // and SMS4 are the only encryption types the rest of the method can see.
            IDictionary<ComboBoxItem, FusionUIEncryptionType> encryptMaps = new Dictionary<ComboBoxItem, FusionUIEncryptionType>
            {
                {wirelessPanel.CBI_ENCRYPTTYPE_OPEN, FusionUIEncryptionType.OPEN},
                {wirelessPanel.CBI_ENCRYPTTYPE_WEP40, FusionUIEncryptionType.WEP40},
                {wirelessPanel.CBI_ENCRYPTTYPE_WEP104, FusionUIEncryptionType.WEP104},
                {wirelessPanel.CBI_ENCRYPTTYPE_TKIP, FusionUIEncryptionType.TKIP},
                {wirelessPanel.CBI_ENCRYPTTYPE_AES, FusionUIEncryptionType.AES},
                {wirelessPanel.CBI_ENCRYPTTYPE_SMS4, FusionUIEncryptionType.SMS4},
            };

            // Most optional controls are read as FindResource(name) is T ? value : default, so a
            // control of another type yields the literal after the colon. Check boxes become 1/0
            // integers. Combo indices are cast straight to enums, so the item order in cbOperMode,
            // cbSecurityMode, cbConnectsTo and cbTunnelAuthType must match the enum order.
            // Defaults worth noting: AddressingMode is 1 when chIP1 is absent, PerformanceSettings
            // is 1, CountryCode is two spaces, PowerMode is 1 when tblockPowerSave is empty, and
            // WaitForConnection is 0 whenever chWait is disabled, whatever its check state.
            var fusionSettingsAll = new FusionWiFiProfile
            {
                SettingName = settingList[i].Name,
                WiFiProfileName = settingList[i].Name,
                FriendlyName = wirelessPanel.tbProfileName.Text,
                Ssid = wirelessPanel.tbSSID.Text,
                NetworkType = (FapiWlanNetworkType)wirelessPanel.cbOperMode.SelectedIndex,
                AuthenticationType = authTypeMaps[wirelessPanel.cbAuthType.SelectedItem as ComboBoxItem],
                EncryptionType = encryptMaps[wirelessPanel.cbEncryptionType.SelectedItem as ComboBoxItem],
                HexPassphrase = wirelessPanel.FindResource("tblockRadioHexPassPhraseSelected") is TextBlock ? Utility.StringAsInt((wirelessPanel.FindResource("tblockRadioHexPassPhraseSelected") as TextBlock).Text) : 0,
                TunnelAuth = wirelessPanel.FindResource("cbTunnelAuthType") is ComboBox ? (TunnelType)(wirelessPanel.FindResource("cbTunnelAuthType") as ComboBox).SelectedIndex : 0,
                SecurityType = (FapiWlanSecurityType)wirelessPanel.cbSecurityMode.SelectedIndex,
                AddressingMode = (NetworkAddressingMode)(wirelessPanel.FindResource("chIP1") is CheckBox ? ((wirelessPanel.FindResource("chIP1") as CheckBox).IsChecked.Value ? 1 : 0) : 1),
                IpSettings = new Ipv4Settings
                {
                    Ipv4Address = wirelessPanel.FindResource("tblockIPv4Address") is TextBlock ? (wirelessPanel.FindResource("tblockIPv4Address") as TextBlock).Text : "",
                    Ipv4SubnetMask = wirelessPanel.FindResource("tblockSubnetMask") is TextBlock ? (wirelessPanel.FindResource("tblockSubnetMask") as TextBlock).Text : "",
                    Ipv4Gateway1 = wirelessPanel.FindResource("tblockPrefGateway") is TextBlock ? (wirelessPanel.FindResource("tblockPrefGateway") as TextBlock).Text : "",
                    Ipv4Gateway2 = wirelessPanel.FindResource("tblockAlterGateway") is TextBlock ? (wirelessPanel.FindResource("tblockAlterGateway") as TextBlock).Text : "",
                    Ipv4Dns1 = wirelessPanel.FindResource("tblockPrefDNS") is TextBlock ? (wirelessPanel.FindResource("tblockPrefDNS") as TextBlock).Text : "",
                    Ipv4Dns2 = wirelessPanel.FindResource("tblockAlterDNS") is TextBlock ? (wirelessPanel.FindResource("tblockAlterDNS") as TextBlock).Text : "",
                    Ipv4Wins1 = wirelessPanel.FindResource("tblockPrefWINS") is TextBlock ? (wirelessPanel.FindResource("tblockPrefWINS") as TextBlock).Text : "",
                    Ipv4Wins2 = wirelessPanel.FindResource("tblockAlterWINS") is TextBlock ? (wirelessPanel.FindResource("tblockAlterWINS") as TextBlock).Text : ""
                },
                LogOnPrompts = new UserLogOnPrompts(),
                CcxAttributes = wirelessPanel.FindResource("chCCKM") is CheckBox ? ((wirelessPanel.FindResource("chCCKM") as CheckBox).IsChecked.Value ? 1 : 0) : 0,
                CredentialsAttributes = new CredentialAttributes
                {
                    Advanced8021XAttribute = wirelessPanel.FindResource("chAdvancedID") is CheckBox ? ((wirelessPanel.FindResource("chAdvancedID") as CheckBox).IsChecked.Value ? 1 : 0) : 0,
                    UserCertValidate = wirelessPanel.FindResource("chUserCert") is CheckBox ? ((wirelessPanel.FindResource("chUserCert") as CheckBox).IsChecked.Value ? 1 : 0) : 0,
                    ServerCertValidate = wirelessPanel.FindResource("cbCertValidate") is CheckBox ? ((wirelessPanel.FindResource("cbCertValidate") as CheckBox).IsChecked.Value ? 1 : 0) : 0,
                    UseTokenPasswordAttribute = wirelessPanel.FindResource("tblockRadioTokenStaticSelected") is TextBlock ? Utility.StringAsInt((wirelessPanel.FindResource("tblockRadioTokenStaticSelected") as TextBlock).Text) : 0
                },
                Credentials = new UserCredentials
                {
                    Identity = wirelessPanel.FindResource("tbUser") is TextBox ? (wirelessPanel.FindResource("tbUser") as TextBox).Text : "",
                    Password = wirelessPanel.FindResource("pbPassword") is PasswordBox ? (wirelessPanel.FindResource("pbPassword") as PasswordBox).Password : "",
                    Domain = wirelessPanel.FindResource("tbDomain") is TextBox ? (wirelessPanel.FindResource("tbDomain") as TextBox).Text : ""
                },
                AdvancedSettings = new Advanced8021XSettings
                {
                    UserIdentity = wirelessPanel.FindResource("tb8021xIdentity") is TextBox ? (wirelessPanel.FindResource("tb8021xIdentity") as TextBox).Text : "",
                    Domain = wirelessPanel.FindResource("tb8021xDomain") is TextBox ? (wirelessPanel.FindResource("tb8021xDomain") as TextBox).Text : ""
                },
                UserCertificateFriendlyName = wirelessPanel.FindResource("tbUserCertFilename") is TextBox ? (wirelessPanel.FindResource("tbUserCertFilename") as TextBox).Text : "",
                ServerCertificateFriendlyName = wirelessPanel.FindResource("tbCertFilename") is TextBox ? (wirelessPanel.FindResource("tbCertFilename") as TextBox).Text : "",
                UserCertImportFileName = wirelessPanel.FindResource("tbUserCertImportData") is TextBox ? (wirelessPanel.FindResource("tbUserCertImportData") as TextBox).Text : "",
                ServerCertImportFileName = wirelessPanel.FindResource("tbServerCertImportData") is TextBox ? (wirelessPanel.FindResource("tbServerCertImportData") as TextBox).Text : "",
                UserCertImportData = wirelessPanel.FindResource("tblockUserCertImportData") is TextBlock ? (wirelessPanel.FindResource("tblockUserCertImportData") as TextBlock).Text : "",
                ServerCertImportData = wirelessPanel.FindResource("tblockServerCertImportData") is TextBlock ? (wirelessPanel.FindResource("tblockServerCertImportData") as TextBlock).Text : "",
                UserCertPrivateKeyPassword = wirelessPanel.FindResource("pbUserCertPrivateKeyPassword") is PasswordBox ? (wirelessPanel.FindResource("pbUserCertPrivateKeyPassword") as PasswordBox).Password : "",
                ServerCertPrivateKeyPassword = wirelessPanel.FindResource("pbServerCertPrivateKeyPassword") is PasswordBox ? (wirelessPanel.FindResource("pbServerCertPrivateKeyPassword") as PasswordBox).Password : "",
                Psk = wirelessPanel.FindResource("pbPSK") is PasswordBox ? (wirelessPanel.FindResource("pbPSK") as PasswordBox).Password : "",
                WepKey = new WepData
                {
                    KeyIndex = (FapiWlanWepKeyIndex)(wirelessPanel.FindResource("tblockRadioWepKeySelected") is TextBlock ? Utility.StringAsInt((wirelessPanel.FindResource("tblockRadioWepKeySelected") as TextBlock).Text) : 0),
                    Key1 = wirelessPanel.FindResource("pbWepKey1") is PasswordBox ? (wirelessPanel.FindResource("pbWepKey1") as PasswordBox).Password : "",
                    Key2 = wirelessPanel.FindResource("pbWepKey2") is PasswordBox ? (wirelessPanel.FindResource("pbWepKey2") as PasswordBox).Password : "",
                    Key3 = wirelessPanel.FindResource("pbWepKey3") is PasswordBox ? (wirelessPanel.FindResource("pbWepKey3") as PasswordBox).Password : "",
                    Key4 = wirelessPanel.FindResource("pbWepKey4") is PasswordBox ? (wirelessPanel.FindResource("pbWepKey4") as PasswordBox).Password : ""
                },
                CredentialsRequestOptions = new CacheOptions
                {
                    OptionConnect = wirelessPanel.FindResource("chAtConnect") is CheckBox ? ((wirelessPanel.FindResource("chAtConnect") as CheckBox).IsChecked.Value ? 1 : 0) : 0,
                    OptionResume = wirelessPanel.FindResource("chOnResume") is CheckBox ? ((wirelessPanel.FindResource("chOnResume") as CheckBox).IsChecked.Value ? 1 : 0) : 0,
                    OptionTime = wirelessPanel.FindResource("chAtTime") is CheckBox ? ((wirelessPanel.FindResource("chAtTime") as CheckBox).IsChecked.Value ? 1 : 0) : 0
                },
                AllowMixedMode = wirelessPanel.FindResource("chAllowMixMode") is CheckBox ? ((wirelessPanel.FindResource("chAllowMixMode") as CheckBox).IsChecked.Value ? WlanAllowMixedMode.ENABLED : WlanAllowMixedMode.DISABLED) : WlanAllowMixedMode.DISABLED,
                Channel = wirelessPanel.cbChannel.SelectedIndex,
                PerformanceSettings = wirelessPanel.FindResource("tblockRadioDataVoiceSelected") is TextBlock ? Utility.StringAsInt((wirelessPanel.FindResource("tblockRadioDataVoiceSelected") as TextBlock).Text) : 1,

                DisableExistingProfiles = wirelessPanel.chDisableExistingProfiles.IsChecked.Value ? 1 : 0,
                DeleteExistingProfiles = wirelessPanel.chDeleteExistingProfiles.IsChecked.Value ? 1 : 0,

                CountryCode = wirelessPanel.FindResource("tblockCountry") is TextBlock ? FusionWirelessAdvanced.String2ShortCountry((wirelessPanel.FindResource("tblockCountry") as TextBlock).Text) : "  ",
                PowerMode = (WlanPowerMode)(wirelessPanel.FindResource("tblockPowerSave") is TextBlock && "" != (wirelessPanel.FindResource("tblockPowerSave") as TextBlock).Text ? FusionWirelessAdvanced.String2IndexPowerSave((wirelessPanel.FindResource("tblockPowerSave") as TextBlock).Text) : 1),
                PowerLevel = (TransmitPowerLevel)(wirelessPanel.FindResource("tblockTxPower") is TextBlock && "" != (wirelessPanel.FindResource("tblockTxPower") as TextBlock).Text ? FusionWirelessAdvanced.String2IndexTxPower((wirelessPanel.FindResource("tblockTxPower") as TextBlock).Text) : 0),
                ConnectsTo = (ConnectionType)wirelessPanel.cbConnectsTo.SelectedIndex,
                WaitForConnection = wirelessPanel.chWait.IsEnabled ? (wirelessPanel.chWait.IsChecked.Value ? 1 : 0) : 0,
                EnableRadio = wirelessPanel.chEnableRadio.IsChecked.Value ? 1 : 0,
            };
            // fusionSettings refers to the same object as fusionSettingsAll; every later
            // adjustment and read goes through this reference. IsChecked.Value in the initializer
            // above throws InvalidOperationException if a check box is in the indeterminate state,
            // so all check boxes must be two-state when this runs.
            var fusionSettings = fusionSettingsAll as FusionWiFiProfile;
            // These flags are plain booleans and do not change the profile values themselves. They
            // decide which printed rows get the " (UserDefined)" suffix, and they are attached to
            // the returned setting at the end. A missing or mistyped check box counts as not
            // user-defined.
            var mobiUserDefine = new FusionUserDefines
            {
                FriendlyNameUserDefine = wirelessPanel.chProfileName.IsChecked.Value,
                SsidUserDefine = wirelessPanel.chSSID.IsChecked.Value,
                WepUserDefine = wirelessPanel.FindResource("chWepKey") is CheckBox ? (wirelessPanel.FindResource("chWepKey") as CheckBox).IsChecked.Value : false,
                PskUserDefine = wirelessPanel.FindResource("chPSK") is CheckBox ? (wirelessPanel.FindResource("chPSK") as CheckBox).IsChecked.Value : false,
                UserCredentialIdentityUserDefine = wirelessPanel.FindResource("chUser") is CheckBox ? (wirelessPanel.FindResource("chUser") as CheckBox).IsChecked.Value : false,
                UserCredentialPasswordUserDefine = wirelessPanel.FindResource("chPassword") is CheckBox ? (wirelessPanel.FindResource("chPassword") as CheckBox).IsChecked.Value : false,
                UserCredentialDomainUserDefine = wirelessPanel.FindResource("chDomain") is CheckBox ? (wirelessPanel.FindResource("chDomain") as CheckBox).IsChecked.Value : false,
                UserCertificateFriendlyNameUserDefine = wirelessPanel.FindResource("chUserCertFilename") is CheckBox ? (wirelessPanel.FindResource("chUserCertFilename") as CheckBox).IsChecked.Value : false,
                ServerCertificateFriendlyNameUserDefine = wirelessPanel.FindResource("chCertFilename") is CheckBox ? (wirelessPanel.FindResource("chCertFilename") as CheckBox).IsChecked.Value : false,
                UserCertPrivateKeyPasswordUserDefine = wirelessPanel.FindResource("chUserCertPrivateKeyPassword") is CheckBox ? (wirelessPanel.FindResource("chUserCertPrivateKeyPassword") as CheckBox).IsChecked.Value : false,
                ServerCertPrivateKeyPasswordUserDefine = wirelessPanel.FindResource("chServerCertPrivateKeyPassword") is CheckBox ? (wirelessPanel.FindResource("chServerCertPrivateKeyPassword") as CheckBox).IsChecked.Value : false,
                UserIdentityUserDefine = wirelessPanel.FindResource("ch8021xIdentity") is CheckBox ? (wirelessPanel.FindResource("ch8021xIdentity") as CheckBox).IsChecked.Value : false,
                UserDomainUserDefine = wirelessPanel.FindResource("ch8021xDomain") is CheckBox ? (wirelessPanel.FindResource("ch8021xDomain") as CheckBox).IsChecked.Value : false,
            };

            // The DNS/WINS "auto" flags are read in both modes. Ipv4SetDns and Ipv4SetWins are
            // assigned only in the non-DHCP branch, so under DHCP they keep whatever Ipv4Settings
            // starts with. Unlike the reads above, these four lookups have no type test, so
            // chDNS1, chWINS1, chSetDNS1 and chSetWINS1 must all resolve to CheckBox.
            if (NetworkAddressingMode.FAPI_WLAN_ADDRESSING_DHCP == fusionSettings.AddressingMode)
            {
                fusionSettings.IpSettings.Ipv4DnsAuto = (wirelessPanel.FindResource("chDNS1") as CheckBox).IsChecked.Value ? 1 : 0;
                fusionSettings.IpSettings.Ipv4WinsAuto = (wirelessPanel.FindResource("chWINS1") as CheckBox).IsChecked.Value ? 1 : 0;
            }
            else
            {
                fusionSettings.IpSettings.Ipv4DnsAuto = (wirelessPanel.FindResource("chDNS1") as CheckBox).IsChecked.Value ? 1 : 0;
                fusionSettings.IpSettings.Ipv4WinsAuto = (wirelessPanel.FindResource("chWINS1") as CheckBox).IsChecked.Value ? 1 : 0;
                fusionSettings.IpSettings.Ipv4SetDns = (wirelessPanel.FindResource("chSetDNS1") as CheckBox).IsChecked.Value ? 1 : 0;
                fusionSettings.IpSettings.Ipv4SetWins = (wirelessPanel.FindResource("chSetWINS1") as CheckBox).IsChecked.Value ? 1 : 0;
            }

            // PowerLevel is computed again here, and only the fallback differs with network type.
            // For example, with tblockTxPower empty, an infrastructure profile gets
            // (TransmitPowerLevel)0 and any other network type gets (TransmitPowerLevel)2. With
            // text present, both branches give the String2IndexTxPower result.
            if (fusionSettings.NetworkType == FapiWlanNetworkType.FAPI_WLAN_NETWORK_TYPE_INFRASTRUCTURE)
            {
                fusionSettings.PowerLevel = (TransmitPowerLevel)(wirelessPanel.FindResource("tblockTxPower") is TextBlock && "" != (wirelessPanel.FindResource("tblockTxPower") as TextBlock).Text ? FusionWirelessAdvanced.String2IndexTxPower((wirelessPanel.FindResource("tblockTxPower") as TextBlock).Text) : 0);
            }
            else
            {
                fusionSettings.PowerLevel = (TransmitPowerLevel)(wirelessPanel.FindResource("tblockTxPower") is TextBlock && "" != (wirelessPanel.FindResource("tblockTxPower") as TextBlock).Text ? FusionWirelessAdvanced.String2IndexTxPower((wirelessPanel.FindResource("tblockTxPower") as TextBlock).Text) : 2);
            }

            // With Advanced 802.1X on, the identity and domain are re-read without a type test.
            // With it off, both are replaced by empty strings, so text left in those boxes never
            // reaches the profile. The printing below relies on this when it shows the identity
            // rows.
            if (1 == fusionSettings.CredentialsAttributes.Advanced8021XAttribute)
            {
                fusionSettings.AdvancedSettings.UserIdentity = (wirelessPanel.FindResource("tb8021xIdentity") as TextBox).Text;
                fusionSettings.AdvancedSettings.Domain = (wirelessPanel.FindResource("tb8021xDomain") as TextBox).Text;
            }
            else
            {
                fusionSettings.AdvancedSettings = new Advanced8021XSettings { UserIdentity = "", Domain = "" };
            }

            // Only the last backslash-separated segment is kept; for example "C:\certs\dev.pfx"
            // becomes "dev.pfx", and a name with no backslash stays as it is. The user certificate
            // name is cut only when UserCertValidate is 1, while the server certificate name is
            // always cut.
            if (1 == fusionSettings.CredentialsAttributes.UserCertValidate)
            {
                string[] fileNamePath = fusionSettings.UserCertImportFileName.Split('\\');
                fusionSettings.UserCertImportFileName = fileNamePath[fileNamePath.Length - 1];
            }
            string[] fileNamePathSvr = fusionSettings.ServerCertImportFileName.Split('\\');
            fusionSettings.ServerCertImportFileName = fileNamePathSvr[fileNamePathSvr.Length - 1];

            // Logon prompt timing is filled in only when the "at time" cache option is on. The
            // radioInterval button chooses between a single interval in minutes (HOURGLASS_TIMER)
            // and a list of prompt times (LOGON_PROMPTS). Both lookups here have no type test.
            if (null != fusionSettings.CredentialsRequestOptions && 1 == fusionSettings.CredentialsRequestOptions.OptionTime)
            {
                fusionSettings.LogOnTimeCacheOptions = (wirelessPanel.FindResource("radioInterval") as RadioButton).IsChecked.Value ? FapiLogOnTimeCacheOption.HOURGLASS_TIMER : FapiLogOnTimeCacheOption.LOGON_PROMPTS;
                if (fusionSettings.LogOnTimeCacheOptions == FapiLogOnTimeCacheOption.HOURGLASS_TIMER)
                {
                    // StringAsInt turns the tbMin text into the interval; the value is printed
                    // later next to the "at time" answer.
                    fusionSettings.CredentialsCacheInterval = Utility.StringAsInt((wirelessPanel.FindResource("tbMin") as TextBox).Text);
                }
                else
                {
                    // The list is split on commas and filled into up to four slots by position.
                    // For example, "08:00, 12:30,,17:00,20:00" sets First to "08:00" and Second to
                    // "12:30". The blank third entry leaves ThirdLogOnPromptTime untouched, Fourth
                    // gets "17:00", and "20:00" at position 4 matches no case and is dropped.
                    string timeList = (wirelessPanel.FindResource("tblockAtTimeList") as TextBlock).Text.Trim();
                    string[] arrTime = timeList.Split(',');
                    // e is the position in the split list, not a count of non-blank entries, so a
                    // blank entry leaves its slot as it was instead of moving later times forward.
                    for (int e = 0; e < arrTime.Length; e++)
                    {
                        switch (e)
                        {
                            case 0:
                                if (!string.IsNullOrEmpty(arrTime[e].Trim()))
                                {
                                    fusionSettings.LogOnPrompts.FirstLogOnPromptTime = arrTime[e].Trim();
                                }
                                break;

                            case 1:
                                if (!string.IsNullOrEmpty(arrTime[e].Trim()))
                                {
                                    fusionSettings.LogOnPrompts.SecondLogOnPromptTime = arrTime[e].Trim();
                                }

                                break;

                            case 2:
                                if (!string.IsNullOrEmpty(arrTime[e].Trim()))
                                {
                                    fusionSettings.LogOnPrompts.ThirdLogOnPromptTime = arrTime[e].Trim();
                                }

                                break;

                            case 3:
                                if (!string.IsNullOrEmpty(arrTime[e].Trim()))
                                {
                                    fusionSettings.LogOnPrompts.FourthLogOnPromptTime = arrTime[e].Trim();
                                }

                                break;
                        }
                    }

                }
            }
            // Printing starts here. Each user-definable value is shown as the value followed by "
            // (" + UserDefined + ")" when its flag is set. For example, SSID "Dock" with chSSID
            // checked prints "Dock (" + Properties.Resources.UserDefined + ")".
            disPlayResultCode = fusionSettings.FriendlyName;
            if (mobiUserDefine.FriendlyNameUserDefine)
            {
                disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
            }
            AddFullPrintOutTextBlock(Properties.Resources.Fusion_ProfileName2, disPlayResultCode, ref doc);

            disPlayResultCode = fusionSettings.Ssid;
            if (mobiUserDefine.SsidUserDefine)
            {
                disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
            }
            AddFullPrintOutTextBlock(Properties.Resources.Fusion_ESSID2, disPlayResultCode, ref doc);
            // The operating mode is shown as the selected combo item's own text rather than the
            // enum name. SelectedItem must be a ComboBoxItem for Content to be read.
            disPlayResultCode = (wirelessPanel.cbOperMode.SelectedItem as ComboBoxItem).Content.ToString();
            AddFullPrintOutTextBlock(Properties.Resources.Fusion_OperMode2, disPlayResultCode, ref doc);

            // The stored two-character code is turned back into a display string, so the row shows
            // the same country that String2ShortCountry encoded. When tblockCountry was not a
            // TextBlock, the code is two spaces and the display is whatever Short2StringCountry
            // returns for that.
            disPlayResultCode = FusionWirelessAdvanced.Short2StringCountry(fusionSettings.CountryCode);
            AddFullPrintOutTextBlock(Properties.Resources.Fusion_Country2, disPlayResultCode, ref doc);
            // Only infrastructure and AP networks add type-specific rows. Any other NetworkType
            // goes straight on to the encryption row.
            switch (fusionSettings.NetworkType)
            {
                case FapiWlanNetworkType.FAPI_WLAN_NETWORK_TYPE_INFRASTRUCTURE:
                    disPlayResultCode = (wirelessPanel.cbSecurityMode.SelectedItem as ComboBoxItem).Content.ToString();
                    AddFullPrintOutTextBlock(Properties.Resources.Fusion_ScuMode2, disPlayResultCode, ref doc);
                    disPlayResultCode = (wirelessPanel.cbAuthType.SelectedItem as ComboBoxItem).Content.ToString();
                    AddFullPrintOutTextBlock(Properties.Resources.Fusion_AuthType2, disPlayResultCode, ref doc);
                    // The CCKM yes/no row is shown only for the WPA3_3 security type. For other
                    // security types, CcxAttributes is still stored in the profile but is not
                    // printed.
                    if (FapiWlanSecurityType.FAPI_WLAN_SECURITY_WPA3_3 == fusionSettings.SecurityType)
                    {
                        disPlayResultCode = ((fusionSettings.CcxAttributes == 1) ? Properties.Resources.Yes : Properties.Resources.No);
                        AddFullPrintOutTextBlock(Properties.Resources.Fusion_CCKM, disPlayResultCode, ref doc);
                    }
                    // The UI authentication type and tunnel type together choose one FAPI type,
                    // which starts as DEFAULT. A tunnel type with no case keeps DEFAULT; for
                    // example, PEAP with a PAP tunnel matches none of the three PEAP cases. That
                    // DEFAULT result then prints no credential rows and no credential-cache rows.
                    FapiWlanAuthenticationType fapiWlanAuthenticationType = FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_DEFAULT;
                    switch (fusionSettings.AuthenticationType)
                    {
                        case FusionUIAuthType.NONE:
                            fapiWlanAuthenticationType = FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_DEFAULT;
                            break;
                        case FusionUIAuthType.LEAP:
                            fapiWlanAuthenticationType = FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_LEAP;
                            break;
                        case FusionUIAuthType.EAP_TLS:
                            fapiWlanAuthenticationType = FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_EAP_TLS;
                            break;
                        case FusionUIAuthType.PEAP:
                            // PEAP accepts only the EAP_TLS, MSPAP2 and GENERIC_TOKEN_CARD
                            // tunnels.
                            switch (fusionSettings.TunnelAuth)
                            {
                                case TunnelType.EAP_TLS:
                                    fapiWlanAuthenticationType = FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_PEAP_TLS;
                                    break;
                                case TunnelType.MSPAP2:
                                    fapiWlanAuthenticationType = FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_PEAP_MSCHAPV2;
                                    break;
                                case TunnelType.GENERIC_TOKEN_CARD:
                                    fapiWlanAuthenticationType = FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_PEAP_GTC;
                                    break;
                            }
                            break;
                        case FusionUIAuthType.TTLS:
                            // TTLS accepts five tunnels: MSPAP2, MSCHAP, PAP, TLS and CHAP.
                            // GENERIC_TOKEN_CARD and EAP_TLS keep DEFAULT here.
                            switch (fusionSettings.TunnelAuth)
                            {
                                case TunnelType.MSPAP2:
                                    fapiWlanAuthenticationType = FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_TTLS_MSCHAPV2;
                                    break;
                                case TunnelType.MSCHAP:
                                    fapiWlanAuthenticationType = FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_TTLS_MSCHAP;
                                    break;
                                case TunnelType.PAP:
                                    fapiWlanAuthenticationType = FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_TTLS_PAP;
                                    break;
                                case TunnelType.TLS:
                                    fapiWlanAuthenticationType = FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_TTLS_TLS;
                                    break;
                                case TunnelType.CHAP:
                                    fapiWlanAuthenticationType = FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_TTLS_CHAP;
                                    break;
                            }
                            break;
                        case FusionUIAuthType.EAP_FAST:
                            // EAP-FAST uses the same tunnel set as PEAP but maps each one to its
                            // EAPFAST value.
                            switch (fusionSettings.TunnelAuth)
                            {
                                case TunnelType.MSPAP2:
                                    fapiWlanAuthenticationType = FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_EAPFAST_MSCHAPV2;
                                    break;
                                case TunnelType.GENERIC_TOKEN_CARD:
                                    fapiWlanAuthenticationType = FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_EAPFAST_GTC;
                                    break;
                                case TunnelType.EAP_TLS:
                                    fapiWlanAuthenticationType = FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_EAPFAST_TLS;
                                    break;
                            }
                            break;
                        // CERT needs no tunnel and always maps to TLS_CERTIFICATE.
                        case FusionUIAuthType.CERT:
                            fapiWlanAuthenticationType = FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_TLS_CERTIFICATE;
                            break;
                    }
                    // The resolved FAPI type chooses which credential rows are printed. LEAP shows
                    // user, domain and password only. The tunnelled types add the tunnel name,
                    // certificates, validation and the advanced identity. EAP_TLS shows the
                    // certificates and credentials without the tunnel and user-certificate rows.
                    // TLS_CERTIFICATE shows the certificates only. DEFAULT prints nothing in this
                    // switch.
                    switch (fapiWlanAuthenticationType)
                    {
                        case FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_LEAP:
                            disPlayResultCode = fusionSettings.Credentials.Identity;
                            if (null != mobiUserDefine && mobiUserDefine.UserCredentialIdentityUserDefine)
                            {
                                disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                            }
                            AddFullPrintOutTextBlock(Properties.Resources.Summit_User2, disPlayResultCode, ref doc);
                            disPlayResultCode = fusionSettings.Credentials.Domain;
                            if (null != mobiUserDefine && mobiUserDefine.UserCredentialDomainUserDefine)
                            {
                                disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                            }
                            AddFullPrintOutTextBlock(Properties.Resources.Fusion_Domain2, disPlayResultCode, ref doc);
                            // SetDisplayPassword writes the text to show for the password into
                            // disPlayResultCode through its ref parameter; the user-defined suffix
                            // is then appended to what it produced.
                            SetDisplayPassword(fusionSettings.Credentials.Password, ref disPlayResultCode);
                            if (null != mobiUserDefine && mobiUserDefine.UserCredentialPasswordUserDefine)
                            {
                                disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                            }
                            AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, disPlayResultCode, ref doc);
                            break;
                        case FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_PEAP_MSCHAPV2:
                        case FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_PEAP_GTC:
                        case FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_TTLS_MSCHAPV2:
                        case FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_TTLS_MSCHAP:
                        case FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_TTLS_PAP:
                        case FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_TTLS_CHAP:
                        case FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_EAPFAST_MSCHAPV2:
                        case FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_EAPFAST_TLS:
                        case FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_EAPFAST_GTC:
                        case FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_PEAP_TLS:
                        case FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_TTLS_TLS:
                            // The tunnel row shows the combo item's text and looks up
                            // cbTunnelAuthType without a type test. Because the FAPI type here can
                            // only come from a tunnel case, the control did exist as a ComboBox
                            // when TunnelAuth was read.
                            disPlayResultCode = ((wirelessPanel.FindResource("cbTunnelAuthType") as ComboBox).SelectedItem as ComboBoxItem).Content.ToString();
                            AddFullPrintOutTextBlock(Properties.Resources.Fusion_TunnelAuthType2, disPlayResultCode, ref doc);
                            // The yes/no for the user certificate is printed first. The
                            // certificate name, import file and key-password rows follow only when
                            // it is Yes.
                            disPlayResultCode = ((1 == fusionSettings.CredentialsAttributes.UserCertValidate)) ? Properties.Resources.Yes : Properties.Resources.No;
                            AddFullPrintOutTextBlock(Properties.Resources.Fusion_User_Cert, disPlayResultCode, ref doc);
                            if (1 == fusionSettings.CredentialsAttributes.UserCertValidate)
                            {
                                disPlayResultCode = fusionSettings.UserCertificateFriendlyName;
                                if (mobiUserDefine != null && mobiUserDefine.UserCertificateFriendlyNameUserDefine)
                                {
                                    disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                                }
                                AddFullPrintOutTextBlock(Properties.Resources.Fusion_UserCertLabel2, disPlayResultCode, ref doc);
                                // Inside this branch UserCertValidate is 1, so the import name has
                                // already been cut to its last path segment above.
                                disPlayResultCode = fusionSettings.UserCertImportFileName ?? "";
                                AddFullPrintOutTextBlock(Properties.Resources.Fusion_UserCertImportLabel, disPlayResultCode, ref doc);

                                // The private-key password row depends on a case-sensitive ".pfx"
                                // substring test. For example, "dev.pfx" gets the row, while
                                // "DEV.PFX" and "dev.cer" do not.
                                if (fusionSettings.UserCertImportFileName != null && fusionSettings.UserCertImportFileName.Contains(".pfx"))
                                {
                                    SetDisplayPassword(fusionSettings.UserCertPrivateKeyPassword, ref disPlayResultCode);
                                    if (null != mobiUserDefine && mobiUserDefine.UserCertPrivateKeyPasswordUserDefine)
                                    {
                                        disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                                    }
                                    AddFullPrintOutTextBlock(Properties.Resources.Fusion_UserCertPrivateKeyPasswordLabel, disPlayResultCode, ref doc);
                                }
                            }
                            // Server certificate rows are printed for every tunnelled type,
                            // whether or not server validation is on; the validation answer comes
                            // after them.
                            disPlayResultCode = fusionSettings.ServerCertificateFriendlyName ?? "";
                            if (mobiUserDefine != null && mobiUserDefine.ServerCertificateFriendlyNameUserDefine)
                            {
                                disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                            }
                            AddFullPrintOutTextBlock(Properties.Resources.Fusion_ServerCertLabel2, disPlayResultCode, ref doc);
                            disPlayResultCode = fusionSettings.ServerCertImportFileName ?? "";

                            AddFullPrintOutTextBlock(Properties.Resources.Fusion_ServerCertImportLabel, disPlayResultCode, ref doc);

                            if (fusionSettings.ServerCertImportFileName != null && fusionSettings.ServerCertImportFileName.Contains(".pfx"))
                            {
                                SetDisplayPassword(fusionSettings.ServerCertPrivateKeyPassword, ref disPlayResultCode);
                                if (null != mobiUserDefine && mobiUserDefine.ServerCertPrivateKeyPasswordUserDefine)
                                {
                                    disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                                }
                                AddFullPrintOutTextBlock(Properties.Resources.Fusion_ServerCertPrivateKeyPasswordLabel, disPlayResultCode, ref doc);
                            }

                            // Server validation is shown as Yes only when the stored flag is
                            // exactly 1.
                            disPlayResultCode = ((1 == fusionSettings.CredentialsAttributes.ServerCertValidate)) ? Properties.Resources.Yes : Properties.Resources.No;
                            AddFullPrintOutTextBlock(Properties.Resources.Fusion_CertValidate2, disPlayResultCode, ref doc);
                            disPlayResultCode = fusionSettings.Credentials.Identity;
                            if (null != mobiUserDefine && mobiUserDefine.UserCredentialIdentityUserDefine)
                            {
                                disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                            }
                            AddFullPrintOutTextBlock(Properties.Resources.Summit_User2, disPlayResultCode, ref doc);
                            disPlayResultCode = fusionSettings.Credentials.Domain;
                            if (null != mobiUserDefine && mobiUserDefine.UserCredentialDomainUserDefine)
                            {
                                disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                            }
                            AddFullPrintOutTextBlock(Properties.Resources.Fusion_Domain2, disPlayResultCode, ref doc);
                            SetDisplayPassword(fusionSettings.Credentials.Password, ref disPlayResultCode);
                            if (null != mobiUserDefine && mobiUserDefine.UserCredentialPasswordUserDefine)
                            {
                                disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                            }
                            AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, disPlayResultCode, ref doc);

                            // The advanced identity rows read AdvancedSettings. When the attribute
                            // is off they are not printed at all, which matches the empty values
                            // set above.
                            disPlayResultCode = (1 == fusionSettings.CredentialsAttributes.Advanced8021XAttribute) ? Properties.Resources.Yes : Properties.Resources.No;
                            AddFullPrintOutTextBlock(Properties.Resources.Fusion_AdvancedID, disPlayResultCode, ref doc);
                            if (1 == fusionSettings.CredentialsAttributes.Advanced8021XAttribute)
                            {
                                disPlayResultCode = fusionSettings.AdvancedSettings.UserIdentity ?? "";
                                if (null != mobiUserDefine && mobiUserDefine.UserIdentityUserDefine)
                                {
                                    disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                                }
                                AddFullPrintOutTextBlock(Properties.Resources.Fusion_8021xIdentity2, disPlayResultCode, ref doc);
                                disPlayResultCode = fusionSettings.AdvancedSettings.Domain ?? "";
                                if (null != mobiUserDefine && mobiUserDefine.UserDomainUserDefine)
                                {
                                    disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                                }
                                AddFullPrintOutTextBlock(Properties.Resources.Fusion_Domain2, disPlayResultCode, ref doc);
                            }
                            break;
                        case FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_EAP_TLS:
                            // In the EAP_TLS case the user-certificate rows are not gated on
                            // UserCertValidate. When that flag is 0, the import name was not cut
                            // above, so the full path entered is what is printed.
                            disPlayResultCode = fusionSettings.UserCertificateFriendlyName;
                            if (null != mobiUserDefine && mobiUserDefine.UserCertificateFriendlyNameUserDefine)
                            {
                                disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                            }
                            AddFullPrintOutTextBlock(Properties.Resources.Fusion_UserCertLabel2, disPlayResultCode, ref doc);
                            disPlayResultCode = fusionSettings.UserCertImportFileName ?? "";
                            AddFullPrintOutTextBlock(Properties.Resources.Fusion_UserCertImportLabel, disPlayResultCode, ref doc);

                            // The same case-sensitive ".pfx" test as above decides whether the
                            // key-password row appears.
                            if (fusionSettings.UserCertImportFileName != null && fusionSettings.UserCertImportFileName.Contains(".pfx"))
                            {
                                SetDisplayPassword(fusionSettings.UserCertPrivateKeyPassword, ref disPlayResultCode);
                                if (null != mobiUserDefine && mobiUserDefine.UserCertPrivateKeyPasswordUserDefine)
                                {
                                    disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                                }
                                AddFullPrintOutTextBlock(Properties.Resources.Fusion_UserCertPrivateKeyPasswordLabel, disPlayResultCode, ref doc);
                            }

                            disPlayResultCode = fusionSettings.ServerCertificateFriendlyName ?? "";
                            if (null != mobiUserDefine && mobiUserDefine.ServerCertificateFriendlyNameUserDefine)
                            {
                                disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                            }
                            AddFullPrintOutTextBlock(Properties.Resources.Fusion_ServerCertLabel2, disPlayResultCode, ref doc);
                            disPlayResultCode = fusionSettings.ServerCertImportFileName ?? "";
                            AddFullPrintOutTextBlock(Properties.Resources.Fusion_ServerCertImportLabel, disPlayResultCode, ref doc);

                            if (fusionSettings.ServerCertImportFileName != null && fusionSettings.ServerCertImportFileName.Contains(".pfx"))
                            {
                                SetDisplayPassword(fusionSettings.ServerCertPrivateKeyPassword, ref disPlayResultCode);

                                if (null != mobiUserDefine && mobiUserDefine.ServerCertPrivateKeyPasswordUserDefine)
                                {
                                    disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                                }

                                AddFullPrintOutTextBlock(Properties.Resources.Fusion_ServerCertPrivateKeyPasswordLabel, disPlayResultCode, ref doc);
                            }

                            // EAP_TLS then prints validation and the plain user credentials, which
                            // the certificate-only type below leaves out.
                            disPlayResultCode = ((1 == fusionSettings.CredentialsAttributes.ServerCertValidate)) ? Properties.Resources.Yes : Properties.Resources.No;
                            AddFullPrintOutTextBlock(Properties.Resources.Fusion_CertValidate2, disPlayResultCode, ref doc);
                            disPlayResultCode = fusionSettings.Credentials.Identity;
                            if (null != mobiUserDefine && mobiUserDefine.UserCredentialIdentityUserDefine)
                            {
                                disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                            }
                            AddFullPrintOutTextBlock(Properties.Resources.Summit_User2, disPlayResultCode, ref doc);
                            disPlayResultCode = fusionSettings.Credentials.Domain;
                            if (null != mobiUserDefine && mobiUserDefine.UserCredentialDomainUserDefine)
                            {
                                disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                            }
                            AddFullPrintOutTextBlock(Properties.Resources.Fusion_Domain2, disPlayResultCode, ref doc);
                            SetDisplayPassword(fusionSettings.Credentials.Password, ref disPlayResultCode);
                            if (null != mobiUserDefine && mobiUserDefine.UserCredentialPasswordUserDefine)
                            {
                                disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                            }
                            AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, disPlayResultCode, ref doc);

                            break;
                        case FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_TLS_CERTIFICATE:
                            // The certificate-only type prints the user-certificate flag and the
                            // certificate rows, and ends with server validation; no identity,
                            // domain or password rows are written.
                            disPlayResultCode = ((1 == fusionSettings.CredentialsAttributes.UserCertValidate)) ? Properties.Resources.Yes : Properties.Resources.No;
                            AddFullPrintOutTextBlock(Properties.Resources.Fusion_User_Cert, disPlayResultCode, ref doc);
                            if (1 == fusionSettings.CredentialsAttributes.UserCertValidate)
                            {
                                disPlayResultCode = fusionSettings.UserCertificateFriendlyName;
                                if (null != mobiUserDefine && mobiUserDefine.UserCertificateFriendlyNameUserDefine)
                                {
                                    disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                                }
                                AddFullPrintOutTextBlock(Properties.Resources.Fusion_UserCertLabel2, disPlayResultCode, ref doc);
                                disPlayResultCode = fusionSettings.UserCertImportFileName ?? "";
                                AddFullPrintOutTextBlock(Properties.Resources.Fusion_UserCertImportLabel, disPlayResultCode, ref doc);

                                if (fusionSettings.UserCertImportFileName != null && fusionSettings.UserCertImportFileName.Contains(".pfx"))
                                {
                                    SetDisplayPassword(fusionSettings.UserCertPrivateKeyPassword, ref disPlayResultCode);
                                    if (null != mobiUserDefine && mobiUserDefine.UserCertPrivateKeyPasswordUserDefine)
                                    {
                                        disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                                    }
                                    AddFullPrintOutTextBlock(Properties.Resources.Fusion_UserCertPrivateKeyPasswordLabel, disPlayResultCode, ref doc);
                                }
                            }
                            disPlayResultCode = fusionSettings.ServerCertificateFriendlyName ?? "";
                            if (null != mobiUserDefine && mobiUserDefine.ServerCertificateFriendlyNameUserDefine)
                            {
                                disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                            }
                            AddFullPrintOutTextBlock(Properties.Resources.Fusion_ServerCertLabel2, disPlayResultCode, ref doc);
                            disPlayResultCode = fusionSettings.ServerCertImportFileName ?? "";
                            AddFullPrintOutTextBlock(Properties.Resources.Fusion_ServerCertImportLabel, disPlayResultCode, ref doc);

                            if (fusionSettings.ServerCertImportFileName != null && fusionSettings.ServerCertImportFileName.Contains(".pfx"))
                            {
                                SetDisplayPassword(fusionSettings.ServerCertPrivateKeyPassword, ref disPlayResultCode);
                                if (null != mobiUserDefine && mobiUserDefine.ServerCertPrivateKeyPasswordUserDefine)
                                {
                                    disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                                }
                                AddFullPrintOutTextBlock(Properties.Resources.Fusion_ServerCertPrivateKeyPasswordLabel, disPlayResultCode, ref doc);
                            }

                            disPlayResultCode = ((1 == fusionSettings.CredentialsAttributes.ServerCertValidate)) ? Properties.Resources.Yes : Properties.Resources.No;
                            AddFullPrintOutTextBlock(Properties.Resources.Fusion_CertValidate2, disPlayResultCode, ref doc);
                            break;
                    }


                    // Credential-cache rows appear whenever a non-default FAPI type was resolved.
                    // For example, PEAP with MSPAP2 prints the three rows, while NONE, or PEAP
                    // with an unmatched tunnel, prints none.
                    if (fapiWlanAuthenticationType != FapiWlanAuthenticationType.FAPI_WLAN_AUTHENTICATION_DEFAULT)
                    {
                        // CredentialsRequestOptions is always set by the initializer above, so it
                        // is read here without the null check used earlier.
                        disPlayResultCode = ((1 == fusionSettings.CredentialsRequestOptions.OptionConnect) ? Properties.Resources.Yes : Properties.Resources.No);
                        AddFullPrintOutTextBlock(Properties.Resources.Fusion_AtConnect, disPlayResultCode, ref doc);
                        disPlayResultCode = ((1 == fusionSettings.CredentialsRequestOptions.OptionResume) ? Properties.Resources.Yes : Properties.Resources.No);
                        AddFullPrintOutTextBlock(Properties.Resources.Fusion_OnResume, disPlayResultCode, ref doc);
                        disPlayResultCode = ((1 == fusionSettings.CredentialsRequestOptions.OptionTime) ? Properties.Resources.Yes : Properties.Resources.No);
                        AddFullPrintOutTextBlock(Properties.Resources.Fusion_AtTime, disPlayResultCode, ref doc);
                        // After the three rows, disPlayResultCode still holds the "at time"
                        // answer, which is the Yes text here, and the detail row starts with it.
                        if (1 == fusionSettings.CredentialsRequestOptions.OptionTime)
                        {
                            if (fusionSettings.LogOnTimeCacheOptions == FapiLogOnTimeCacheOption.HOURGLASS_TIMER)
                            {
                                // The interval row reads "<Yes text>: <minutes>"; for example, 30
                                // in tbMin prints the Yes text followed by ": 30".
                                // InvariantCulture keeps the number free of locale formatting.
                                AddFullPrintOutTextBlock(Properties.Resources.Fusion_TimeCacheOptions2, disPlayResultCode + ": " + fusionSettings.CredentialsCacheInterval.ToString(CultureInfo.InvariantCulture), ref doc);
                            }
                            else
                            {
                                // All four slots are joined with commas and a trailing comma is
                                // added, so the shape is fixed whatever the number of times
                                // entered; slots skipped during parsing show whatever
                                // UserLogOnPrompts holds for them.
                                string TimeStr = fusionSettings.LogOnPrompts.FirstLogOnPromptTime + "," + fusionSettings.LogOnPrompts.SecondLogOnPromptTime + "," +
                                                 fusionSettings.LogOnPrompts.ThirdLogOnPromptTime + "," + fusionSettings.LogOnPrompts.FourthLogOnPromptTime + ",";
                                AddFullPrintOutTextBlock(Properties.Resources.Fusion_TimeCacheOptions2, disPlayResultCode + ": " + TimeStr, ref doc);
                            }

                        }
                    }
                    break;
                case FapiWlanNetworkType.FAPI_WLAN_NETWORK_TYPE_AP:
                    // For an AP network only the channel is added, taken from the selected combo
                    // item's text; cbChannel.SelectedIndex was stored as Channel above.
                    disPlayResultCode = (wirelessPanel.cbChannel.SelectedItem as ComboBoxItem).Content.ToString();
                    AddFullPrintOutTextBlock(Properties.Resources.Fusion_Channel2, disPlayResultCode, ref doc);
                    break;
            }
            // The encryption row is printed for every network type. The device-level encryption
            // value is then worked out from the UI type, the hex flag, the auth type and the
            // security type.
            disPlayResultCode = (wirelessPanel.cbEncryptionType.SelectedItem as ComboBoxItem).Content.ToString();
            AddFullPrintOutTextBlock(Properties.Resources.Fusion_EncryptionType2, disPlayResultCode, ref doc);
            // NOT_ENCRYPTED is kept for OPEN, and also for any HexPassphrase other than 0 or 1,
            // since neither branch below runs then.
            var eEncryptType = WlanEncryptionType.WIRELESS_WEP_NOT_ENCRYPTED;
            if (0 == fusionSettings.HexPassphrase)
            {
                switch (fusionSettings.EncryptionType)
                {
                    // With a non-hex passphrase, WEP40 always maps to the 40-bit key form, while
                    // WEP104 depends on authentication: NONE uses the plain 104-bit form and any
                    // other type uses the 104-bit hex form.
                    case FusionUIEncryptionType.WEP40:
                        eEncryptType = WlanEncryptionType.WIRELESS_WEP_UNICAST_40BIT_KEY;
                        break;
                    case FusionUIEncryptionType.WEP104:
                        if (fusionSettings.AuthenticationType == FusionUIAuthType.NONE)
                        {
                            eEncryptType = WlanEncryptionType.WIRELESS_WEP_UNICAST_104BIT_KEY;
                        }
                        else
                        {
                            eEncryptType = WlanEncryptionType.WIRELESS_WEP_UNICAST_104BIT_HEX_KEY;
                        }
                        break;
                    case FusionUIEncryptionType.TKIP:
                        // TKIP maps to WPA unless the security type is WPA3_3 or WPA2MIXED_4. For
                        // example, TKIP with WPA2_2 security stays WIRELESS_WPA_TKIP.
                        if (FapiWlanSecurityType.FAPI_WLAN_SECURITY_WPA3_3 != fusionSettings.SecurityType
                            && FapiWlanSecurityType.FAPI_WLAN_SECURITY_WPA2MIXED_4 != fusionSettings.SecurityType)
                        {
                            eEncryptType = WlanEncryptionType.WIRELESS_WPA_TKIP;
                        }
                        else
                        {
                            eEncryptType = WlanEncryptionType.WIRELESS_WPA2_TKIP;
                        }

                        break;
                    case FusionUIEncryptionType.AES:
                        // AES moves to the WPA2 form only for WPA2MIXED_4; every other security
                        // type, WPA3_3 included, gives WIRELESS_WPA_AES.
                        if (FapiWlanSecurityType.FAPI_WLAN_SECURITY_WPA2MIXED_4 != fusionSettings.SecurityType)
                        {
                            eEncryptType = WlanEncryptionType.WIRELESS_WPA_AES;
                        }
                        else
                        {
                            eEncryptType = WlanEncryptionType.WIRELESS_WPA2_AES;
                        }

                        break;
                    case FusionUIEncryptionType.SMS4:
                        // SMS4 with no authentication becomes the WAPI value; with any
                        // authentication it becomes WPA2SMS4.
                        if (fusionSettings.AuthenticationType == FusionUIAuthType.NONE)
                        {
                            eEncryptType = WlanEncryptionType.WIRELESS_SUNWAPI;
                        }
                        else
                        {
                            eEncryptType = WlanEncryptionType.WIRELESS_WPA2SMS4;
                        }
                        break;
                }
            }
            else if (1 == fusionSettings.HexPassphrase)
            {
                // With the hex flag set the mapping ignores security and auth types: WEP uses the
                // hex key forms and TKIP, AES and SMS4 all map to their WPA2 values.
                switch (fusionSettings.EncryptionType)
                {
                    case FusionUIEncryptionType.WEP40:
                        eEncryptType = WlanEncryptionType.WIRELESS_WEP_UNICAST_40BIT_HEX_KEY;
                        break;
                    case FusionUIEncryptionType.WEP104:
                        eEncryptType = WlanEncryptionType.WIRELESS_WEP_UNICAST_104BIT_HEX_KEY;
                        break;
                    case FusionUIEncryptionType.TKIP:
                        eEncryptType = WlanEncryptionType.WIRELESS_WPA2_TKIP;
                        break;
                    case FusionUIEncryptionType.AES:
                        eEncryptType = WlanEncryptionType.WIRELESS_WPA2_AES;
                        break;
                    case FusionUIEncryptionType.SMS4:
                        eEncryptType = WlanEncryptionType.WIRELESS_WPA2SMS4;
                        break;
                }

            }
            // No key rows are printed for WPA3_3 or WPA2MIXED_4 security. Outside those, only the
            // cases listed produce a row. For example, HexPassphrase 0 with TKIP and WPA2_2
            // security gives WIRELESS_WPA_TKIP, which has no case, so no key row appears.
            if (FapiWlanSecurityType.FAPI_WLAN_SECURITY_WPA3_3 != fusionSettings.SecurityType
                && FapiWlanSecurityType.FAPI_WLAN_SECURITY_WPA2MIXED_4 != fusionSettings.SecurityType)
            {
                string strWEPValue = "";
                switch (eEncryptType)
                {
                    case WlanEncryptionType.WIRELESS_WEP_UNICAST_40BIT_HEX_KEY:
                    case WlanEncryptionType.WIRELESS_WEP_UNICAST_104BIT_HEX_KEY:
                        // Hex WEP keys are shown only without authentication, and they are shown
                        // from the Psk field under the PSK label, with WepUserDefine deciding the
                        // suffix.
                        if (fusionSettings.AuthenticationType == FusionUIAuthType.NONE)
                        {
                            SetDisplayPassword(fusionSettings.Psk, ref disPlayResultCode);
                            if (null != mobiUserDefine && mobiUserDefine.WepUserDefine)
                            {
                                disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                            }
                            AddFullPrintOutTextBlock(Properties.Resources.Summit_PSK2, disPlayResultCode, ref doc);
                        }
                        break;
                    case WlanEncryptionType.WIRELESS_WEP_UNICAST_40BIT_KEY:
                    case WlanEncryptionType.WIRELESS_WEP_UNICAST_104BIT_KEY:
                        if (fusionSettings.AuthenticationType == FusionUIAuthType.NONE)
                        {
                            // The row shows the numeric value of the selected key index enum, not
                            // the text of the radio button.
                            disPlayResultCode = ((int)fusionSettings.WepKey.KeyIndex).ToString(CultureInfo.InvariantCulture);
                            AddFullPrintOutTextBlock(Properties.Resources.Fusion_WEPKeySelected, disPlayResultCode, ref doc);
                            // The four keys are joined with commas and a trailing comma, and the
                            // joined string is what SetDisplayPassword receives, so they are shown
                            // as one value.
                            strWEPValue = fusionSettings.WepKey.Key1 + "," + fusionSettings.WepKey.Key2 + "," +
                                          fusionSettings.WepKey.Key3 + "," + fusionSettings.WepKey.Key4 + ",";
                            SetDisplayPassword(strWEPValue, ref disPlayResultCode);
                            if (null != mobiUserDefine && mobiUserDefine.WepUserDefine)
                            {
                                disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                            }
                            AddFullPrintOutTextBlock(Properties.Resources.Summit_WEPKey, disPlayResultCode, ref doc);
                        }
                        break;
                    case WlanEncryptionType.WIRELESS_WPA2_TKIP:
                    case WlanEncryptionType.WIRELESS_WPA2_AES:
                    case WlanEncryptionType.WIRELESS_WPA2SMS4:
                        // All WPA2 results show the pre-shared key with the PskUserDefine flag;
                        // the WPA (non-WPA2) results fall through with no key row.
                        SetDisplayPassword(fusionSettings.Psk, ref disPlayResultCode);
                        if (null != mobiUserDefine && mobiUserDefine.PskUserDefine)
                        {
                            disPlayResultCode = disPlayResultCode + " (" + Properties.Resources.UserDefined + ")";
                        }
                        AddFullPrintOutTextBlock(Properties.Resources.Summit_PSK2, disPlayResultCode, ref doc);
                        break;
                }
            }

            // The mixed-mode answer is shown only for WPA2_2 or WPA2MIXED_4 security with AES
            // encryption; AllowMixedMode is still stored for every other combination.
            if (FapiWlanSecurityType.FAPI_WLAN_SECURITY_WPA2_2 == fusionSettings.SecurityType
                || FapiWlanSecurityType.FAPI_WLAN_SECURITY_WPA2MIXED_4 == fusionSettings.SecurityType)
            {
                if (FusionUIEncryptionType.AES == fusionSettings.EncryptionType)
                {
                    disPlayResultCode = ((WlanAllowMixedMode.ENABLED == fusionSettings.AllowMixedMode) ? Properties.Resources.Yes : Properties.Resources.No);
                    AddFullPrintOutTextBlock(Properties.Resources.Fusion_AllowWPA2MixMode, disPlayResultCode, ref doc);
                }
            }

            // Any mode other than DHCP is labelled static here, while the detail rows that follow
            // test specifically for STATIC.
            disPlayResultCode = ((NetworkAddressingMode.FAPI_WLAN_ADDRESSING_DHCP == fusionSettings.AddressingMode) ? Properties.Resources.Fusion_NetworkMode_DHCP : Properties.Resources.Fusion_NetworkMode_Static);
            AddFullPrintOutTextBlock(Properties.Resources.Fusion_IPAuto, disPlayResultCode, ref doc);
            // Static addressing prints the address, mask and both gateways, then the set-DNS and
            // set-WINS flags, where any non-zero value counts as Yes.
            if (fusionSettings.AddressingMode == NetworkAddressingMode.FAPI_WLAN_ADDRESSING_STATIC)
            {
                disPlayResultCode = fusionSettings.IpSettings.Ipv4Address;
                AddFullPrintOutTextBlock(Properties.Resources.Fusion_IPv4Address2, disPlayResultCode, ref doc);
                disPlayResultCode = fusionSettings.IpSettings.Ipv4SubnetMask;
                AddFullPrintOutTextBlock(Properties.Resources.Fusion_SubnetMask2, disPlayResultCode, ref doc);
                disPlayResultCode = fusionSettings.IpSettings.Ipv4Gateway1;
                AddFullPrintOutTextBlock(Properties.Resources.Fusion_PrefGateway2, disPlayResultCode, ref doc);
                disPlayResultCode = fusionSettings.IpSettings.Ipv4Gateway2;
                AddFullPrintOutTextBlock(Properties.Resources.Fusion_AlterGateway2, disPlayResultCode, ref doc);
                disPlayResultCode = ((0 == fusionSettings.IpSettings.Ipv4SetDns) ? Properties.Resources.No : Properties.Resources.Yes);
                AddFullPrintOutTextBlock(Properties.Resources.Fusion_SetStaticDNS, disPlayResultCode, ref doc);
                disPlayResultCode = ((0 == fusionSettings.IpSettings.Ipv4SetWins) ? Properties.Resources.No : Properties.Resources.Yes);
                AddFullPrintOutTextBlock(Properties.Resources.Fusion_SetStaticWINS, disPlayResultCode, ref doc);
            }
            else
            {
                // In the other branch the auto flags are shown, and the manual DNS or WINS servers
                // are printed only when the matching auto flag is 0.
                disPlayResultCode = ((1 == fusionSettings.IpSettings.Ipv4DnsAuto) ? Properties.Resources.Yes : Properties.Resources.No);
                AddFullPrintOutTextBlock(Properties.Resources.Fusion_DNSAuto, disPlayResultCode, ref doc);
                disPlayResultCode = ((1 == fusionSettings.IpSettings.Ipv4WinsAuto) ? Properties.Resources.Yes : Properties.Resources.No);
                AddFullPrintOutTextBlock(Properties.Resources.Fusion_WINSAuto, disPlayResultCode, ref doc);
                if (0 == fusionSettings.IpSettings.Ipv4DnsAuto)
                {
                    disPlayResultCode = fusionSettings.IpSettings.Ipv4Dns1;
                    AddFullPrintOutTextBlock(Properties.Resources.Fusion_PrefDNS2, disPlayResultCode, ref doc);
                    disPlayResultCode = fusionSettings.IpSettings.Ipv4Dns2;
                    AddFullPrintOutTextBlock(Properties.Resources.Fusion_AlterDNS2, disPlayResultCode, ref doc);
                }
                if (0 == fusionSettings.IpSettings.Ipv4WinsAuto)
                {
                    disPlayResultCode = fusionSettings.IpSettings.Ipv4Wins1;
                    AddFullPrintOutTextBlock(Properties.Resources.Fusion_PrefWINS2, disPlayResultCode, ref doc);
                    disPlayResultCode = fusionSettings.IpSettings.Ipv4Wins2;
                    AddFullPrintOutTextBlock(Properties.Resources.Fusion_AlterWINS2, disPlayResultCode, ref doc);
                }

            }
            // This runs in every addressing mode. For a static profile with set-DNS on, this is
            // where the DNS server rows appear, after the yes/no flag rows. Under DHCP, Ipv4SetDns
            // was not assigned in this method, so it depends on how Ipv4Settings starts.
            if ((1 == fusionSettings.IpSettings.Ipv4SetDns))
            {
                disPlayResultCode = fusionSettings.IpSettings.Ipv4Dns1;
                AddFullPrintOutTextBlock(Properties.Resources.Fusion_PrefDNS2, disPlayResultCode, ref doc);
                disPlayResultCode = fusionSettings.IpSettings.Ipv4Dns2;
                AddFullPrintOutTextBlock(Properties.Resources.Fusion_AlterDNS2, disPlayResultCode, ref doc);
            }
            if ((1 == fusionSettings.IpSettings.Ipv4SetWins))
            {
                disPlayResultCode = fusionSettings.IpSettings.Ipv4Wins1;
                AddFullPrintOutTextBlock(Properties.Resources.Fusion_PrefWINS2, disPlayResultCode, ref doc);
                disPlayResultCode = fusionSettings.IpSettings.Ipv4Wins2;
                AddFullPrintOutTextBlock(Properties.Resources.Fusion_AlterWINS2, disPlayResultCode, ref doc);
            }

            // Only the AUTO level gets a fixed label; any other level shows tblockTxPower's text,
            // which is looked up without a type test and must be a TextBlock at this point.
            disPlayResultCode = (TransmitPowerLevel.FAPI_WLAN_TX_POWER_LEVEL_AUTO == fusionSettings.PowerLevel) ? Properties.Resources.Fusion_TransmitPower_Auto : (wirelessPanel.FindResource("tblockTxPower") as TextBlock).Text;
            AddFullPrintOutTextBlock(Properties.Resources.Fusion_TransmitPower2, disPlayResultCode, ref doc);
            // The power mode is shown the same way: FAST gets a fixed label, and every other mode
            // shows tblockPowerSave's text.
            disPlayResultCode = (WlanPowerMode.WLAN_PW_MODE_FAST == fusionSettings.PowerMode) ? (Properties.Resources.Summit_PowerSave_Fast) : (wirelessPanel.FindResource("tblockPowerSave") as TextBlock).Text;
            AddFullPrintOutTextBlock(Properties.Resources.Fusion_BatteryUsageMode2, disPlayResultCode, ref doc);

            // Any ConnectsTo value other than INTERNET is printed as the work network.
            disPlayResultCode = (ConnectionType.INTERNET == fusionSettings.ConnectsTo) ? Properties.Resources.Summit_ConnectsTo_Internet : Properties.Resources.Summit_ConnectsTo_Work;
            AddFullPrintOutTextBlock(Properties.Resources.Summit_ConnectsTo2, disPlayResultCode, ref doc);
            // EnableRadio is 1 exactly when chEnableRadio was checked.
            disPlayResultCode = ((1 == fusionSettings.EnableRadio)) ? Properties.Resources.Yes : Properties.Resources.No;
            AddFullPrintOutTextBlock(Properties.Resources.EnableRadioAfterConfig, disPlayResultCode, ref doc);

            // The token/static row depends only on TunnelAuth, which was read from the tunnel
            // combo whatever the authentication type. UseTokenPasswordAttribute 1 prints the token
            // label and any other value prints static.
            if (TunnelType.GENERIC_TOKEN_CARD == fusionSettings.TunnelAuth)
            {
                disPlayResultCode = ((1 == fusionSettings.CredentialsAttributes.UseTokenPasswordAttribute) ? Properties.Resources.Fusion_Token : Properties.Resources.Fusion_Static);
                AddFullPrintOutTextBlock(Properties.Resources.Fusion_TokenStaticOptions, disPlayResultCode, ref doc);
            }

            // 0 means Data and any other value means Voice, so the default of 1 used when the
            // radio text block is missing prints Voice.
            disPlayResultCode = ((0 == fusionSettings.PerformanceSettings) ? Properties.Resources.Fusion_PerformanceSettings_Data : Properties.Resources.Fusion_PerformanceSettings_Voice);
            AddFullPrintOutTextBlock(Properties.Resources.Fusion_PerformanceSettings, disPlayResultCode, ref doc);

            // The disable and delete choices come from chDisableExistingProfiles and
            // chDeleteExistingProfiles and are stored as 1/0.
            disPlayResultCode = ((1 == fusionSettings.DisableExistingProfiles) ? Properties.Resources.Yes : Properties.Resources.No);
            AddFullPrintOutTextBlock(Properties.Resources.Fusion_DisableProfiles, disPlayResultCode, ref doc);

            disPlayResultCode = ((1 == fusionSettings.DeleteExistingProfiles) ? Properties.Resources.Yes : Properties.Resources.No);
            AddFullPrintOutTextBlock(Properties.Resources.Fusion_DeleteProfiles, disPlayResultCode, ref doc);
            // The caller's reference now points to the new profile object, replacing what it
            // passed in. Any later change to mobiScanSetting also changes fusionSettings, since
            // both are the same object.
            mobiScanSetting = fusionSettings;
            // The user-define flags are attached after the assignment, so they go on the profile
            // that is returned rather than on the caller's original setting.
            mobiScanSetting.SettingUserDefines = mobiUserDefine;
            return;
        }

    }

}
