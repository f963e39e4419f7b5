/*
 * Copies one stored Fusion Wi-Fi profile into the controls of this panel. LoadPanel reads a
 * FusionWiFiProfile and its matching FusionUserDefines, then fills the General, Network, DNS,
 * WINS, Security and Authentication parts in that order. Most controls are not named fields. They
 * are fetched by key with FindResource and cast to their WPF type, and many settings are also
 * written as plain numbers into TextBlock resources. Several steps read back a control set a
 * moment earlier, so later steps depend on earlier ones. The two time-prompt fields are appended
 * to rather than cleared, so their contents depend on what they held before the call.
 */
using System.Globalization;
using System.Windows.Controls;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Fusion;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using Dratavo.MobiControlStage.Service;

namespace MobiScan
{
    /// <summary>
    /// Interaction logic for FusionWirelessPanel.xaml
    /// </summary>
    public partial class FusionWirelessPanel : UserControl
    {
        /// <summary>
        /// Fills the panel from mobiScanSetting, which must be a FusionWiFiProfile whose
        /// SettingUserDefines is a FusionUserDefines. Nothing is returned. Controls whose branch is
        /// not taken keep their previous state, so the result depends on what the panel showed
        /// before the call. FindResource throws when a key is not in the resource tree, so every
        /// key used below must be defined for this control.
        /// </summary>
        internal void LoadPanel(MobiScanSetting mobiScanSetting)
        {
            // The "as" cast gives null when the setting is another kind of MobiScanSetting. The
            // first member access below then throws a NullReferenceException, so callers must pass
            // only Fusion profiles.
            FusionWiFiProfile fusionWiFiProfile = mobiScanSetting as FusionWiFiProfile;
            // Holds the per-field user-define flags that drive the checkboxes beside the values. A
            // null here throws at the first flag read in the General section, which comes after
            // the radio-action check.
            FusionUserDefines fusionUserDefines = mobiScanSetting.SettingUserDefines as FusionUserDefines;

            //scenario name may not be shown in non-pro stage if Updatewifi is configured as updatewifi exclusive mode
            //this will avoid the exception
            if (Utility.IsRadioAction(fusionWiFiProfile.SettingName))
            {
                // For a radio action the method leaves every control unchanged. That includes the
                // fields of any profile loaded earlier.
                return;
            }

            //General
            tbProfileName.Text = fusionWiFiProfile.FriendlyName;
            // Each user-define flag goes into the checkbox next to its value. The same two
            // checkboxes are set again, from the same flags, after the Security values.
            chProfileName.IsChecked = fusionUserDefines.FriendlyNameUserDefine;
            tbSSID.Text = fusionWiFiProfile.Ssid;
            chSSID.IsChecked = fusionUserDefines.SsidUserDefine;
            // The enum value is used directly as a combo index, so the item order in cbOperMode
            // must match the numeric order of FapiWlanNetworkType. A value with no item leaves
            // nothing selected.
            cbOperMode.SelectedIndex = (int)fusionWiFiProfile.NetworkType;
            if (FapiWlanNetworkType.FAPI_WLAN_NETTYPE_ADHOC == fusionWiFiProfile.NetworkType)
            {
                // Channel is applied only in ad hoc mode. In any other network type cbChannel
                // keeps whatever index it already had. The stored channel number is used as the
                // index itself, so item 0 must stand for channel value 0.
                cbChannel.SelectedIndex = fusionWiFiProfile.Channel;
            }

            //Network
            if (NetworkAddressingMode.FAPI_NETADDRMODE_STATIC == fusionWiFiProfile.AddressingMode)
            {
                ((CheckBox)this.FindResource("chIP1")).IsChecked = true;//IP Address Settings ->Obtain an IP address via Static
                ((TextBlock)this.FindResource("tblockIPv4Address")).Text = fusionWiFiProfile.IpSettings.Ipv4Address;
                ((TextBlock)this.FindResource("tblockSubnetMask")).Text = fusionWiFiProfile.IpSettings.Ipv4SubnetMask;
                ((TextBlock)this.FindResource("tblockPrefGateway")).Text = fusionWiFiProfile.IpSettings.Ipv4Gateway1;
                ((TextBlock)this.FindResource("tblockAlterGateway")).Text = fusionWiFiProfile.IpSettings.Ipv4Gateway2;
                // In static mode the DNS text blocks are filled only when automatic DNS is off,
                // that is Ipv4DnsAuto is 0. The DNS section below can still fill them when
                // Ipv4SetDns is 1.
                if (fusionWiFiProfile.IpSettings.Ipv4DnsAuto == 0)
                {
                    ((TextBlock)this.FindResource("tblockPrefDNS")).Text = fusionWiFiProfile.IpSettings.Ipv4Dns1;
                    ((TextBlock)this.FindResource("tblockAlterDNS")).Text = fusionWiFiProfile.IpSettings.Ipv4Dns2;
                }
                // WINS follows the same rule as DNS. Ipv4WinsAuto of 0 fills the preferred and
                // alternate WINS text blocks.
                if (fusionWiFiProfile.IpSettings.Ipv4WinsAuto == 0)
                {
                    ((TextBlock)this.FindResource("tblockPrefWINS")).Text = fusionWiFiProfile.IpSettings.Ipv4Wins1;
                    ((TextBlock)this.FindResource("tblockAlterWINS")).Text = fusionWiFiProfile.IpSettings.Ipv4Wins2;
                }
            }
            else //IP Address Settings ->Obtain an IP address via DHCP,this is default value
            {
                ((CheckBox)this.FindResource("chIP1")).IsChecked = false;
                ((TextBlock)this.FindResource("tblockIPv4Address")).Text = fusionWiFiProfile.IpSettings.Ipv4Address;
                ((TextBlock)this.FindResource("tblockSubnetMask")).Text = fusionWiFiProfile.IpSettings.Ipv4SubnetMask;
                ((TextBlock)this.FindResource("tblockPrefGateway")).Text = fusionWiFiProfile.IpSettings.Ipv4Gateway1;
                ((TextBlock)this.FindResource("tblockAlterGateway")).Text = fusionWiFiProfile.IpSettings.Ipv4Gateway2;
                // In DHCP mode, DNS servers are shown and chSetDNS1 is ticked only when Ipv4SetDns
                // is 1. For any other value this method does not touch chSetDNS1, so the box keeps
                // its earlier state.
                if (fusionWiFiProfile.IpSettings.Ipv4SetDns == 1)
                {
                    ((CheckBox)this.FindResource("chSetDNS1")).IsChecked = true;
                    ((TextBlock)this.FindResource("tblockPrefDNS")).Text = fusionWiFiProfile.IpSettings.Ipv4Dns1;
                    ((TextBlock)this.FindResource("tblockAlterDNS")).Text = fusionWiFiProfile.IpSettings.Ipv4Dns2;
                }
                // Same as DNS. Ipv4SetWins of 1 ticks chSetWINS1 and fills the WINS text blocks,
                // and other values leave that checkbox as it was.
                if (fusionWiFiProfile.IpSettings.Ipv4SetWins == 1)
                {
                    ((CheckBox)this.FindResource("chSetWINS1")).IsChecked = true;
                    ((TextBlock)this.FindResource("tblockPrefWINS")).Text = fusionWiFiProfile.IpSettings.Ipv4Wins1;
                    ((TextBlock)this.FindResource("tblockAlterWINS")).Text = fusionWiFiProfile.IpSettings.Ipv4Wins2;
                }
            }

            //DNS
            ((CheckBox)this.FindResource("chDNS1")).IsChecked = (fusionWiFiProfile.IpSettings.Ipv4DnsAuto == 1 ? true : false);
            // This runs for both addressing modes, so the DNS text can be written twice with the
            // same values. Example: static mode with Ipv4DnsAuto = 1 and Ipv4SetDns = 1 skips the
            // static branch's DNS fill, but the text blocks still receive Ipv4Dns1 and Ipv4Dns2
            // here.
            if (fusionWiFiProfile.IpSettings.Ipv4SetDns == 1)
            {
                ((TextBlock)this.FindResource("tblockPrefDNS")).Text = fusionWiFiProfile.IpSettings.Ipv4Dns1;
                ((TextBlock)this.FindResource("tblockAlterDNS")).Text = fusionWiFiProfile.IpSettings.Ipv4Dns2;
            }

            //WINS
            ((CheckBox)this.FindResource("chWINS1")).IsChecked = (fusionWiFiProfile.IpSettings.Ipv4WinsAuto == 1 ? true : false);
            // This mirrors the DNS step for WINS. Ipv4SetWins of 1 writes both WINS servers
            // whatever the addressing mode is.
            if (fusionWiFiProfile.IpSettings.Ipv4SetWins == 1)
            {
                ((TextBlock)this.FindResource("tblockPrefWINS")).Text = fusionWiFiProfile.IpSettings.Ipv4Wins1;
                ((TextBlock)this.FindResource("tblockAlterWINS")).Text = fusionWiFiProfile.IpSettings.Ipv4Wins2;
            }

            //Security
            ((TextBlock)this.FindResource("tblockCountry")).Text = FusionWirelessAdvanced.Short2StringCountry(fusionWiFiProfile.CountryCode);
            // The security type is used directly as a combo index, so cbSecurityMode items must
            // follow the numeric order of FapiWlanSecurityType.
            cbSecurityMode.SelectedIndex = (int)fusionWiFiProfile.SecurityType;
            // Encryption selects an item object (one of the CBI_ENCRYPTTYPE fields), not an index,
            // so item order in cbEncryptionType does not matter here. For every type except Open
            // and the default case, the key-format radio pair is also set.
            switch (fusionWiFiProfile.EncryptionType)
            {
                case FusionUIEncryptionType.FAPI_WLAN_ENCRYPTTYPE_OPEN:
                    cbEncryptionType.SelectedItem = CBI_ENCRYPTTYPE_OPEN;
                    break;
                case FusionUIEncryptionType.FAPI_WLAN_ENCRYPTTYPE_WEP40:
                    cbEncryptionType.SelectedItem = CBI_ENCRYPTTYPE_WEP40;
                    // HexPassphrase of 1 selects the passphrase radio. Any other value, including
                    // 0, selects hex keys. The two radios are always set as a pair, so exactly one
                    // ends up checked. The raw HexPassphrase number is also copied into a text
                    // block at the very end of the method, whatever the encryption type.
                    if (fusionWiFiProfile.HexPassphrase == 1)//PassPhrase is default value
                    {
                        ((RadioButton)this.FindResource("radioPassPhrase")).IsChecked = true;
                        ((RadioButton)this.FindResource("radioHexKeys")).IsChecked = false;
                    }
                    else
                    {
                        ((RadioButton)this.FindResource("radioPassPhrase")).IsChecked = false;
                        ((RadioButton)this.FindResource("radioHexKeys")).IsChecked = true;
                    }
                    break;
                case FusionUIEncryptionType.FAPI_WLAN_ENCRYPTTYPE_WEP104:
                    cbEncryptionType.SelectedItem = CBI_ENCRYPTTYPE_WEP104;
                    if (fusionWiFiProfile.HexPassphrase == 1)//PassPhrase is default value
                    {
                        ((RadioButton)this.FindResource("radioPassPhrase")).IsChecked = true;
                        ((RadioButton)this.FindResource("radioHexKeys")).IsChecked = false;
                    }
                    else
                    {
                        ((RadioButton)this.FindResource("radioPassPhrase")).IsChecked = false;
                        ((RadioButton)this.FindResource("radioHexKeys")).IsChecked = true;
                    }
                    break;
                case FusionUIEncryptionType.FAPI_WLAN_ENCRYPTTYPE_TKIP:
                    cbEncryptionType.SelectedItem = CBI_ENCRYPTTYPE_TKIP;
                    if (fusionWiFiProfile.HexPassphrase == 1)//PassPhrase is default value
                    {
                        ((RadioButton)this.FindResource("radioPassPhrase")).IsChecked = true;
                        ((RadioButton)this.FindResource("radioHexKeys")).IsChecked = false;
                    }
                    else
                    {
                        ((RadioButton)this.FindResource("radioPassPhrase")).IsChecked = false;
                        ((RadioButton)this.FindResource("radioHexKeys")).IsChecked = true;
                    }
                    break;
                case FusionUIEncryptionType.FAPI_WLAN_ENCRYPTTYPE_AES:
                    cbEncryptionType.SelectedItem = CBI_ENCRYPTTYPE_AES;
                    if (fusionWiFiProfile.HexPassphrase == 1)//PassPhrase is default value
                    {
                        ((RadioButton)this.FindResource("radioPassPhrase")).IsChecked = true;
                        ((RadioButton)this.FindResource("radioHexKeys")).IsChecked = false;
                    }
                    else
                    {
                        ((RadioButton)this.FindResource("radioPassPhrase")).IsChecked = false;
                        ((RadioButton)this.FindResource("radioHexKeys")).IsChecked = true;
                    }
                    break;
                case FusionUIEncryptionType.FAPI_WLAN_ENCRYPTTYPE_SMS4:
                    cbEncryptionType.SelectedItem = CBI_ENCRYPTTYPE_SMS4;
                    if (fusionWiFiProfile.HexPassphrase == 1)//PassPhrase is default value
                    {
                        ((RadioButton)this.FindResource("radioPassPhrase")).IsChecked = true;
                        ((RadioButton)this.FindResource("radioHexKeys")).IsChecked = false;
                    }
                    else
                    {
                        ((RadioButton)this.FindResource("radioPassPhrase")).IsChecked = false;
                        ((RadioButton)this.FindResource("radioHexKeys")).IsChecked = true;
                    }
                    break;
                default:
                    // An encryption type with no case falls back to the Open item. In that case
                    // the passphrase and hex radios keep their earlier state.
                    cbEncryptionType.SelectedItem = CBI_ENCRYPTTYPE_OPEN;
                    break;
            }
            ((TextBlock)this.FindResource("tblockPowerSave")).Text = FusionWirelessAdvanced.Index2StringPowerSave(((int)fusionWiFiProfile.PowerMode).ToString(CultureInfo.InvariantCulture));
            // ConnectsTo is used directly as the cbConnectsTo index, so the combo item order must
            // match the enum's numeric order.
            cbConnectsTo.SelectedIndex = (int)fusionWiFiProfile.ConnectsTo;
            // These flags are ints. Only the value 1 ticks a box, and 0 or any other number leaves
            // it unticked.
            chWait.IsChecked = (1 == fusionWiFiProfile.WaitForConnection ? true : false);
            chEnableRadio.IsChecked = (1 == fusionWiFiProfile.EnableRadio ? true : false);
            chDisableExistingProfiles.IsChecked = (1 == fusionWiFiProfile.DisableExistingProfiles ? true : false);
            chDeleteExistingProfiles.IsChecked = (1 == fusionWiFiProfile.DeleteExistingProfiles ? true : false);
            // PerformanceSettings of 0 checks Data and 1 checks Voice. Any other value leaves both
            // radios unchecked. The same number is then written as text into
            // tblockRadioDataVoiceSelected. After that, the PSK and each of the four WEP keys are
            // written to both a TextBox and a PasswordBox, so the plain and masked editors hold
            // the same value. The WEP key index is stored as a number.
            radioData.IsChecked = (0 == fusionWiFiProfile.PerformanceSettings ? true : false);
            radioVoice.IsChecked = (1 == fusionWiFiProfile.PerformanceSettings ? true : false);
            ((TextBlock)this.FindResource("tblockRadioDataVoiceSelected")).Text = ((int)fusionWiFiProfile.PerformanceSettings).ToString(CultureInfo.InvariantCulture);
            ((TextBlock)this.FindResource("tblockTxPower")).Text = FusionWirelessAdvanced.Index2StringTxPower(((int)fusionWiFiProfile.PowerLevel).ToString(CultureInfo.InvariantCulture));
            ((TextBox)this.FindResource("tbPSK")).Text = fusionWiFiProfile.Psk;
            ((PasswordBox)this.FindResource("pbPSK")).Password = fusionWiFiProfile.Psk;
            ((TextBlock)this.FindResource("tblockRadioWepKeySelected")).Text = ((int)fusionWiFiProfile.WepKey.KeyIndex).ToString(CultureInfo.InvariantCulture);
            ((TextBox)this.FindResource("tbWepKey1")).Text = fusionWiFiProfile.WepKey.Key1;
            ((PasswordBox)this.FindResource("pbWepKey1")).Password = fusionWiFiProfile.WepKey.Key1;
            ((TextBox)this.FindResource("tbWepKey2")).Text = fusionWiFiProfile.WepKey.Key2;
            ((PasswordBox)this.FindResource("pbWepKey2")).Password = fusionWiFiProfile.WepKey.Key2;
            ((TextBox)this.FindResource("tbWepKey3")).Text = fusionWiFiProfile.WepKey.Key3;
            ((PasswordBox)this.FindResource("pbWepKey3")).Password = fusionWiFiProfile.WepKey.Key3;
            ((TextBox)this.FindResource("tbWepKey4")).Text = fusionWiFiProfile.WepKey.Key4;
            ((PasswordBox)this.FindResource("pbWepKey4")).Password = fusionWiFiProfile.WepKey.Key4;

            // These two checkboxes get the same user-define values already set in the General
            // section. Next, the PSK and WEP user-define checkboxes are set.
            chProfileName.IsChecked = fusionUserDefines.FriendlyNameUserDefine;
            chSSID.IsChecked = fusionUserDefines.SsidUserDefine;
            ((CheckBox)this.FindResource("chPSK")).IsChecked = fusionUserDefines.PskUserDefine;
            ((CheckBox)this.FindResource("chWepKey")).IsChecked = fusionUserDefines.WepUserDefine;
            // Only the exact FAPI_WLAN_ALLOW_MIXED_MODE value ticks chAllowMixMode. Every other
            // enum value clears it.
            if (WlanAllowMixedMode.FAPI_WLAN_ALLOW_MIXED_MODE == fusionWiFiProfile.AllowMixedMode)
            {
                ((CheckBox)this.FindResource("chAllowMixMode")).IsChecked = true;
            }
            else
            {
                ((CheckBox)this.FindResource("chAllowMixMode")).IsChecked = false;
            }
            // chCCKM is updated only for WPA CCKM security, where a CcxAttributes value of 1 ticks
            // it. With any other security type the checkbox keeps its previous state.
            if (FapiWlanSecurityType.FAPI_WLAN_SECURITY_WPA_CCKM == fusionWiFiProfile.SecurityType)
            {
                ((CheckBox)this.FindResource("chCCKM")).IsChecked = (1 == fusionWiFiProfile.CcxAttributes ? true : false);
            }

            //Authentication
            switch (fusionWiFiProfile.AuthenticationType)
            {
                // With no authentication only the combo item is chosen. No credential or
                // certificate controls are filled. The credential-request block after the switch
                // is also skipped for this type.
                case FusionUIAuthType.FAPI_WLAN_AUTHALG_NONE:
                    cbAuthType.SelectedItem = CBI_AUTHTYPE_NONE;
                    break;

                // LEAP fills user name, password and domain, together with their user-define
                // checkboxes. The password goes to both the TextBox and the PasswordBox.
                case FusionUIAuthType.FAPI_WLAN_AUTHALG_LEAP:
                    cbAuthType.SelectedItem = CBI_AUTHTYPE_LEAP;
                    ((CheckBox)this.FindResource("chUser")).IsChecked = fusionUserDefines.UserCredentialIdentityUserDefine;
                    ((CheckBox)this.FindResource("chPassword")).IsChecked = fusionUserDefines.UserCredentialPasswordUserDefine;
                    ((CheckBox)this.FindResource("chDomain")).IsChecked = fusionUserDefines.UserCredentialDomainUserDefine;
                    ((TextBox)this.FindResource("tbUser")).Text = fusionWiFiProfile.Credentials.Identity;
                    ((TextBox)this.FindResource("tbPassword")).Text = fusionWiFiProfile.Credentials.Password;
                    ((PasswordBox)this.FindResource("pbPassword")).Password = fusionWiFiProfile.Credentials.Password;
                    ((TextBox)this.FindResource("tbDomain")).Text = fusionWiFiProfile.Credentials.Domain;
                    break;

                // EAP-FAST loads, in order: the tunnel method, the user certificate if validation
                // is on, the server certificate, the advanced 802.1X identity if enabled, and then
                // the user credentials. After the switch it also gets the token or static password
                // choice.
                case FusionUIAuthType.FAPI_WLAN_AUTHALG_EAP_FAST:
                    cbAuthType.SelectedItem = CBI_AUTHTYPE_EAP_FAST;
                    ((ComboBox)this.FindResource("cbTunnelAuthType")).SelectedIndex = (int)fusionWiFiProfile.TunnelAuth;
                    ((CheckBox)this.FindResource("chUserCert")).IsChecked = (1 == fusionWiFiProfile.CredentialsAttributes.UserCertValidate);
                    // User certificate fields are filled only when UserCertValidate is 1.
                    // Otherwise chUserCert is cleared and the certificate boxes keep their old
                    // text.
                    if (1 == fusionWiFiProfile.CredentialsAttributes.UserCertValidate)
                    {
                        ((TextBox)this.FindResource("tbUserCertFilename")).Text = fusionWiFiProfile.UserCertificateFriendlyName;
                        ((CheckBox)this.FindResource("chUserCertFilename")).IsChecked = fusionUserDefines.UserCertificateFriendlyNameUserDefine;
                        ((TextBox)this.FindResource("tbUserCertImportData")).Text = fusionWiFiProfile.UserCertImportFileName;
                        ((TextBlock)this.FindResource("tblockUserCertImportData")).Text = fusionWiFiProfile.UserCertImportData;
                        // The check reads back the import file name just put in the TextBox. A
                        // name containing ".pfx" also loads the private-key password and its
                        // user-define box. String.Contains is case-sensitive, so ".PFX" does not
                        // match.
                        if (((TextBox)this.FindResource("tbUserCertImportData")).Text.Contains(".pfx"))
                        {
                            ((TextBox)this.FindResource("tbUserCertPrivateKeyPassword")).Text = fusionWiFiProfile.UserCertPrivateKeyPassword;
                            ((PasswordBox)this.FindResource("pbUserCertPrivateKeyPassword")).Password = fusionWiFiProfile.UserCertPrivateKeyPassword;
                            ((CheckBox)this.FindResource("chUserCertPrivateKeyPassword")).IsChecked = fusionUserDefines.UserCertPrivateKeyPasswordUserDefine;
                        }
                    }
                    ((CheckBox)this.FindResource("cbCertValidate")).IsChecked = (1 == fusionWiFiProfile.CredentialsAttributes.ServerCertValidate);
                    ((TextBox)this.FindResource("tbCertFilename")).Text = fusionWiFiProfile.ServerCertificateFriendlyName;
                    ((CheckBox)this.FindResource("chCertFilename")).IsChecked = fusionUserDefines.ServerCertificateFriendlyNameUserDefine;
                    ((TextBox)this.FindResource("tbServerCertImportData")).Text = fusionWiFiProfile.ServerCertImportFileName;
                    ((TextBlock)this.FindResource("tblockServerCertImportData")).Text = fusionWiFiProfile.ServerCertImportData;
                    // Server certificate fields are filled whatever ServerCertValidate is. Only
                    // the private-key password depends on the file name containing ".pfx".
                    if (((TextBox)this.FindResource("tbServerCertImportData")).Text.Contains(".pfx"))
                    {
                        ((TextBox)this.FindResource("tbServerCertPrivateKeyPassword")).Text = fusionWiFiProfile.ServerCertPrivateKeyPassword;
                        ((PasswordBox)this.FindResource("pbServerCertPrivateKeyPassword")).Password = fusionWiFiProfile.ServerCertPrivateKeyPassword;
                        ((CheckBox)this.FindResource("chServerCertPrivateKeyPassword")).IsChecked = fusionUserDefines.ServerCertPrivateKeyPasswordUserDefine;
                    }

                    //Advanced 802.1X Settings
                    ((CheckBox)this.FindResource("chAdvancedID")).IsChecked = (1 == fusionWiFiProfile.CredentialsAttributes.Advanced8021XAttribute);
                    // When Advanced8021XAttribute is 1, the separate 802.1X identity and domain
                    // and their user-define boxes are loaded. For other values only chAdvancedID
                    // is cleared and those fields keep their earlier text.
                    if (1 == fusionWiFiProfile.CredentialsAttributes.Advanced8021XAttribute)
                    {
                        ((CheckBox)this.FindResource("ch8021xIdentity")).IsChecked = fusionUserDefines.UserIdentityUserDefine;
                        ((CheckBox)this.FindResource("ch8021xDomain")).IsChecked = fusionUserDefines.UserDomainUserDefine;
                        ((TextBox)this.FindResource("tb8021xIdentity")).Text = fusionWiFiProfile.AdvancedSettings.UserIdentity;
                        ((TextBox)this.FindResource("tb8021xDomain")).Text = fusionWiFiProfile.AdvancedSettings.Domain;
                    }

                    ((CheckBox)this.FindResource("chUser")).IsChecked = fusionUserDefines.UserCredentialIdentityUserDefine;
                    ((CheckBox)this.FindResource("chPassword")).IsChecked = fusionUserDefines.UserCredentialPasswordUserDefine;
                    ((CheckBox)this.FindResource("chDomain")).IsChecked = fusionUserDefines.UserCredentialDomainUserDefine;
                    ((TextBox)this.FindResource("tbUser")).Text = fusionWiFiProfile.Credentials.Identity;
                    ((TextBox)this.FindResource("tbPassword")).Text = fusionWiFiProfile.Credentials.Password;
                    ((PasswordBox)this.FindResource("pbPassword")).Password = fusionWiFiProfile.Credentials.Password;
                    ((TextBox)this.FindResource("tbDomain")).Text = fusionWiFiProfile.Credentials.Domain;
                    break;
                // PEAP loads the same groups as EAP-FAST, in a different order: credentials, then
                // 802.1X identity, then user and server certificates. chCertFilename is set twice
                // from the same flag. Like EAP-FAST, it gets the token or static choice after the
                // switch.
                case FusionUIAuthType.FAPI_WLAN_AUTHALG_PEAP:
                    cbAuthType.SelectedItem = CBI_AUTHTYPE_PEAP;
                    ((ComboBox)this.FindResource("cbTunnelAuthType")).SelectedIndex = (int)fusionWiFiProfile.TunnelAuth;
                    ((CheckBox)this.FindResource("chUser")).IsChecked = fusionUserDefines.UserCredentialIdentityUserDefine;
                    ((CheckBox)this.FindResource("chPassword")).IsChecked = fusionUserDefines.UserCredentialPasswordUserDefine;
                    ((CheckBox)this.FindResource("chDomain")).IsChecked = fusionUserDefines.UserCredentialDomainUserDefine;
                    ((TextBox)this.FindResource("tbUser")).Text = fusionWiFiProfile.Credentials.Identity;
                    ((TextBox)this.FindResource("tbPassword")).Text = fusionWiFiProfile.Credentials.Password;
                    ((PasswordBox)this.FindResource("pbPassword")).Password = fusionWiFiProfile.Credentials.Password;
                    ((TextBox)this.FindResource("tbDomain")).Text = fusionWiFiProfile.Credentials.Domain;

                    ((CheckBox)this.FindResource("chCertFilename")).IsChecked = fusionUserDefines.ServerCertificateFriendlyNameUserDefine;

                    //Advanced 802.1X Settings
                    ((CheckBox)this.FindResource("chAdvancedID")).IsChecked = (1 == fusionWiFiProfile.CredentialsAttributes.Advanced8021XAttribute);
                    // Same rule as for EAP-FAST. The identity and domain are copied only when
                    // Advanced8021XAttribute is 1.
                    if (1 == fusionWiFiProfile.CredentialsAttributes.Advanced8021XAttribute)
                    {
                        ((CheckBox)this.FindResource("ch8021xIdentity")).IsChecked = fusionUserDefines.UserIdentityUserDefine;
                        ((CheckBox)this.FindResource("ch8021xDomain")).IsChecked = fusionUserDefines.UserDomainUserDefine;
                        ((TextBox)this.FindResource("tb8021xIdentity")).Text = fusionWiFiProfile.AdvancedSettings.UserIdentity;
                        ((TextBox)this.FindResource("tb8021xDomain")).Text = fusionWiFiProfile.AdvancedSettings.Domain;
                    }

                    ((CheckBox)this.FindResource("chUserCert")).IsChecked = (1 == fusionWiFiProfile.CredentialsAttributes.UserCertValidate);
                    // The user certificate is loaded only when UserCertValidate is 1. Inside it,
                    // the ".pfx" test on the import file name decides whether the private-key
                    // password is shown.
                    if (1 == fusionWiFiProfile.CredentialsAttributes.UserCertValidate)
                    {
                        ((TextBox)this.FindResource("tbUserCertFilename")).Text = fusionWiFiProfile.UserCertificateFriendlyName;
                        ((CheckBox)this.FindResource("chUserCertFilename")).IsChecked = fusionUserDefines.UserCertificateFriendlyNameUserDefine;
                        ((TextBox)this.FindResource("tbUserCertImportData")).Text = fusionWiFiProfile.UserCertImportFileName;
                        ((TextBlock)this.FindResource("tblockUserCertImportData")).Text = fusionWiFiProfile.UserCertImportData;
                        if (((TextBox)this.FindResource("tbUserCertImportData")).Text.Contains(".pfx"))
                        {
                            ((TextBox)this.FindResource("tbUserCertPrivateKeyPassword")).Text = fusionWiFiProfile.UserCertPrivateKeyPassword;
                            ((PasswordBox)this.FindResource("pbUserCertPrivateKeyPassword")).Password = fusionWiFiProfile.UserCertPrivateKeyPassword;
                            ((CheckBox)this.FindResource("chUserCertPrivateKeyPassword")).IsChecked = fusionUserDefines.UserCertPrivateKeyPasswordUserDefine;
                        }
                    }
                    ((CheckBox)this.FindResource("cbCertValidate")).IsChecked = (1 == fusionWiFiProfile.CredentialsAttributes.ServerCertValidate);
                    ((TextBox)this.FindResource("tbCertFilename")).Text = fusionWiFiProfile.ServerCertificateFriendlyName;
                    ((CheckBox)this.FindResource("chCertFilename")).IsChecked = fusionUserDefines.ServerCertificateFriendlyNameUserDefine;
                    ((TextBox)this.FindResource("tbServerCertImportData")).Text = fusionWiFiProfile.ServerCertImportFileName;
                    ((TextBlock)this.FindResource("tblockServerCertImportData")).Text = fusionWiFiProfile.ServerCertImportData;
                    // The server private-key password is loaded only if the server import file
                    // name contains ".pfx". Otherwise those three controls keep their earlier
                    // content.
                    if (((TextBox)this.FindResource("tbServerCertImportData")).Text.Contains(".pfx"))
                    {
                        ((TextBox)this.FindResource("tbServerCertPrivateKeyPassword")).Text = fusionWiFiProfile.ServerCertPrivateKeyPassword;
                        ((PasswordBox)this.FindResource("pbServerCertPrivateKeyPassword")).Password = fusionWiFiProfile.ServerCertPrivateKeyPassword;
                        ((CheckBox)this.FindResource("chServerCertPrivateKeyPassword")).IsChecked = fusionUserDefines.ServerCertPrivateKeyPasswordUserDefine;
                    }
                    break;
                // TTLS loads the same controls as PEAP, in the same order, except for the
                // duplicate server-certificate checkbox step. It is excluded from the token or
                // static password step after the switch.
                case FusionUIAuthType.FAPI_WLAN_AUTHALG_TTLS:
                    cbAuthType.SelectedItem = CBI_AUTHTYPE_TTLS;
                    ((ComboBox)this.FindResource("cbTunnelAuthType")).SelectedIndex = (int)fusionWiFiProfile.TunnelAuth;
                    ((CheckBox)this.FindResource("chUser")).IsChecked = fusionUserDefines.UserCredentialIdentityUserDefine;
                    ((CheckBox)this.FindResource("chPassword")).IsChecked = fusionUserDefines.UserCredentialPasswordUserDefine;
                    ((CheckBox)this.FindResource("chDomain")).IsChecked = fusionUserDefines.UserCredentialDomainUserDefine;
                    ((TextBox)this.FindResource("tbUser")).Text = fusionWiFiProfile.Credentials.Identity;
                    ((TextBox)this.FindResource("tbPassword")).Text = fusionWiFiProfile.Credentials.Password;
                    ((PasswordBox)this.FindResource("pbPassword")).Password = fusionWiFiProfile.Credentials.Password;
                    ((TextBox)this.FindResource("tbDomain")).Text = fusionWiFiProfile.Credentials.Domain;

                    //Advanced 802.1X Settings
                    ((CheckBox)this.FindResource("chAdvancedID")).IsChecked = (1 == fusionWiFiProfile.CredentialsAttributes.Advanced8021XAttribute);
                    // The 802.1X identity and domain follow Advanced8021XAttribute exactly as in
                    // the other tunnelled methods.
                    if (1 == fusionWiFiProfile.CredentialsAttributes.Advanced8021XAttribute)
                    {
                        ((CheckBox)this.FindResource("ch8021xIdentity")).IsChecked = fusionUserDefines.UserIdentityUserDefine;
                        ((CheckBox)this.FindResource("ch8021xDomain")).IsChecked = fusionUserDefines.UserDomainUserDefine;
                        ((TextBox)this.FindResource("tb8021xIdentity")).Text = fusionWiFiProfile.AdvancedSettings.UserIdentity;
                        ((TextBox)this.FindResource("tb8021xDomain")).Text = fusionWiFiProfile.AdvancedSettings.Domain;
                    }

                    ((CheckBox)this.FindResource("chUserCert")).IsChecked = (1 == fusionWiFiProfile.CredentialsAttributes.UserCertValidate);
                    // As in the other tunnelled methods, the user certificate fields depend on
                    // UserCertValidate being 1.
                    if (1 == fusionWiFiProfile.CredentialsAttributes.UserCertValidate)
                    {
                        ((TextBox)this.FindResource("tbUserCertFilename")).Text = fusionWiFiProfile.UserCertificateFriendlyName;
                        ((CheckBox)this.FindResource("chUserCertFilename")).IsChecked = fusionUserDefines.UserCertificateFriendlyNameUserDefine;
                        ((TextBox)this.FindResource("tbUserCertImportData")).Text = fusionWiFiProfile.UserCertImportFileName;
                        ((TextBlock)this.FindResource("tblockUserCertImportData")).Text = fusionWiFiProfile.UserCertImportData;
                        if (((TextBox)this.FindResource("tbUserCertImportData")).Text.Contains(".pfx"))
                        {
                            ((TextBox)this.FindResource("tbUserCertPrivateKeyPassword")).Text = fusionWiFiProfile.UserCertPrivateKeyPassword;
                            ((PasswordBox)this.FindResource("pbUserCertPrivateKeyPassword")).Password = fusionWiFiProfile.UserCertPrivateKeyPassword;
                            ((CheckBox)this.FindResource("chUserCertPrivateKeyPassword")).IsChecked = fusionUserDefines.UserCertPrivateKeyPasswordUserDefine;
                        }
                    }
                    ((CheckBox)this.FindResource("cbCertValidate")).IsChecked = (1 == fusionWiFiProfile.CredentialsAttributes.ServerCertValidate);
                    ((TextBox)this.FindResource("tbCertFilename")).Text = fusionWiFiProfile.ServerCertificateFriendlyName;
                    ((CheckBox)this.FindResource("chCertFilename")).IsChecked = fusionUserDefines.ServerCertificateFriendlyNameUserDefine;
                    ((TextBox)this.FindResource("tbServerCertImportData")).Text = fusionWiFiProfile.ServerCertImportFileName;
                    ((TextBlock)this.FindResource("tblockServerCertImportData")).Text = fusionWiFiProfile.ServerCertImportData;
                    // The server private-key password appears only for an import file name
                    // containing ".pfx".
                    if (((TextBox)this.FindResource("tbServerCertImportData")).Text.Contains(".pfx"))
                    {
                        ((TextBox)this.FindResource("tbServerCertPrivateKeyPassword")).Text = fusionWiFiProfile.ServerCertPrivateKeyPassword;
                        ((PasswordBox)this.FindResource("pbServerCertPrivateKeyPassword")).Password = fusionWiFiProfile.ServerCertPrivateKeyPassword;
                        ((CheckBox)this.FindResource("chServerCertPrivateKeyPassword")).IsChecked = fusionUserDefines.ServerCertPrivateKeyPasswordUserDefine;
                    }
                    break;

                // EAP-TLS loads identity and domain but no password. Its user certificate fields
                // are filled without checking UserCertValidate, and chUserCert is not touched
                // here.
                case FusionUIAuthType.FAPI_WLAN_AUTHALG_EAP_TLS:
                    cbAuthType.SelectedItem = CBI_AUTHTYPE_EAP_TLS;
                    ((CheckBox)this.FindResource("chUser")).IsChecked = fusionUserDefines.UserCredentialIdentityUserDefine;
                    ((CheckBox)this.FindResource("chDomain")).IsChecked = fusionUserDefines.UserCredentialDomainUserDefine;
                    ((TextBox)this.FindResource("tbUser")).Text = fusionWiFiProfile.Credentials.Identity;
                    ((TextBox)this.FindResource("tbDomain")).Text = fusionWiFiProfile.Credentials.Domain;
                    ((TextBox)this.FindResource("tbUserCertFilename")).Text = fusionWiFiProfile.UserCertificateFriendlyName;
                    ((CheckBox)this.FindResource("chUserCertFilename")).IsChecked = fusionUserDefines.UserCertificateFriendlyNameUserDefine;
                    ((TextBox)this.FindResource("tbUserCertImportData")).Text = fusionWiFiProfile.UserCertImportFileName;
                    ((TextBlock)this.FindResource("tblockUserCertImportData")).Text = fusionWiFiProfile.UserCertImportData;
                    // The ".pfx" test uses the user import file name set just above. A matching
                    // name loads the user private-key password into both editors.
                    if (((TextBox)this.FindResource("tbUserCertImportData")).Text.Contains(".pfx"))
                    {
                        ((TextBox)this.FindResource("tbUserCertPrivateKeyPassword")).Text = fusionWiFiProfile.UserCertPrivateKeyPassword;
                        ((PasswordBox)this.FindResource("pbUserCertPrivateKeyPassword")).Password = fusionWiFiProfile.UserCertPrivateKeyPassword;
                        ((CheckBox)this.FindResource("chUserCertPrivateKeyPassword")).IsChecked = fusionUserDefines.UserCertPrivateKeyPasswordUserDefine;
                    }
                    ((CheckBox)this.FindResource("cbCertValidate")).IsChecked = (1 == fusionWiFiProfile.CredentialsAttributes.ServerCertValidate);
                    ((TextBox)this.FindResource("tbCertFilename")).Text = fusionWiFiProfile.ServerCertificateFriendlyName;
                    ((CheckBox)this.FindResource("chCertFilename")).IsChecked = fusionUserDefines.ServerCertificateFriendlyNameUserDefine;
                    ((TextBox)this.FindResource("tbServerCertImportData")).Text = fusionWiFiProfile.ServerCertImportFileName;
                    ((TextBlock)this.FindResource("tblockServerCertImportData")).Text = fusionWiFiProfile.ServerCertImportData;
                    // Server certificate handling matches the other methods: names and data are
                    // always copied, and the private-key password only for ".pfx" files.
                    if (((TextBox)this.FindResource("tbServerCertImportData")).Text.Contains(".pfx"))
                    {
                        ((TextBox)this.FindResource("tbServerCertPrivateKeyPassword")).Text = fusionWiFiProfile.ServerCertPrivateKeyPassword;
                        ((PasswordBox)this.FindResource("pbServerCertPrivateKeyPassword")).Password = fusionWiFiProfile.ServerCertPrivateKeyPassword;
                        ((CheckBox)this.FindResource("chServerCertPrivateKeyPassword")).IsChecked = fusionUserDefines.ServerCertPrivateKeyPasswordUserDefine;
                    }
                    break;

                // USER1X fills the controls of the Certificate item, so it selects that item. It
                // fills no identity fields and, by the check below, gets no credential prompt
                // options.
                case FusionUIAuthType.FAPI_WLAN_AUTHALG_USER1X:
                    // No cbTunnelAuthType or user credential fields are set for this type, so they
                    // keep any values left from an earlier load.
                    cbAuthType.SelectedItem = CBI_AUTHTYPE_CERT;
                    ((CheckBox)this.FindResource("chUserCert")).IsChecked = (1 == fusionWiFiProfile.CredentialsAttributes.UserCertValidate);
                    // The user certificate block runs only when UserCertValidate is 1, the same
                    // rule the tunnelled methods use.
                    if (1 == fusionWiFiProfile.CredentialsAttributes.UserCertValidate)
                    {
                        ((TextBox)this.FindResource("tbUserCertFilename")).Text = fusionWiFiProfile.UserCertificateFriendlyName;
                        ((CheckBox)this.FindResource("chUserCertFilename")).IsChecked = fusionUserDefines.UserCertificateFriendlyNameUserDefine;
                        ((TextBox)this.FindResource("tbUserCertImportData")).Text = fusionWiFiProfile.UserCertImportFileName;
                        ((TextBlock)this.FindResource("tblockUserCertImportData")).Text = fusionWiFiProfile.UserCertImportData;
                        if (((TextBox)this.FindResource("tbUserCertImportData")).Text.Contains(".pfx"))
                        {
                            ((TextBox)this.FindResource("tbUserCertPrivateKeyPassword")).Text = fusionWiFiProfile.UserCertPrivateKeyPassword;
                            ((PasswordBox)this.FindResource("pbUserCertPrivateKeyPassword")).Password = fusionWiFiProfile.UserCertPrivateKeyPassword;
                            ((CheckBox)this.FindResource("chUserCertPrivateKeyPassword")).IsChecked = fusionUserDefines.UserCertPrivateKeyPasswordUserDefine;
                        }
                    }
                    ((CheckBox)this.FindResource("cbCertValidate")).IsChecked = (1 == fusionWiFiProfile.CredentialsAttributes.ServerCertValidate);
                    ((TextBox)this.FindResource("tbCertFilename")).Text = fusionWiFiProfile.ServerCertificateFriendlyName;
                    ((CheckBox)this.FindResource("chCertFilename")).IsChecked = fusionUserDefines.ServerCertificateFriendlyNameUserDefine;
                    ((TextBox)this.FindResource("tbServerCertImportData")).Text = fusionWiFiProfile.ServerCertImportFileName;
                    ((TextBlock)this.FindResource("tblockServerCertImportData")).Text = fusionWiFiProfile.ServerCertImportData;
                    // The server private-key password is filled only when the import file name
                    // contains ".pfx".
                    if (((TextBox)this.FindResource("tbServerCertImportData")).Text.Contains(".pfx"))
                    {
                        ((TextBox)this.FindResource("tbServerCertPrivateKeyPassword")).Text = fusionWiFiProfile.ServerCertPrivateKeyPassword;
                        ((PasswordBox)this.FindResource("pbServerCertPrivateKeyPassword")).Password = fusionWiFiProfile.ServerCertPrivateKeyPassword;
                        ((CheckBox)this.FindResource("chServerCertPrivateKeyPassword")).IsChecked = fusionUserDefines.ServerCertPrivateKeyPasswordUserDefine;
                    }
                    // An authentication type with no case leaves cbAuthType and all credential
                    // controls unchanged. It still reaches the credential-request block below
                    // unless it is NONE or USER1X.
                    break;
            }
            // Both sides are cast to int before comparing. Only EAP-FAST and PEAP get the
            // token/static choice. A value of 1 checks Token and 0 checks Static, and any other
            // number leaves both unchecked while still being written to the text block.
            if (((int)FusionUIAuthType.FAPI_WLAN_AUTHALG_EAP_FAST == (int)fusionWiFiProfile.AuthenticationType) || ((int)FusionUIAuthType.FAPI_WLAN_AUTHALG_PEAP == (int)fusionWiFiProfile.AuthenticationType))
            {
                ((RadioButton)this.FindResource("radioToken")).IsChecked = (1 == fusionWiFiProfile.CredentialsAttributes.UseTokenPasswordAttribute);
                ((RadioButton)this.FindResource("radioStatic")).IsChecked = (0 == fusionWiFiProfile.CredentialsAttributes.UseTokenPasswordAttribute);
                ((TextBlock)this.FindResource("tblockRadioTokenStaticSelected")).Text = ((int)fusionWiFiProfile.CredentialsAttributes.UseTokenPasswordAttribute).ToString(CultureInfo.InvariantCulture);
            }
            // Credential prompt options load for every authentication type except NONE and USER1X,
            // including types with no case in the switch. Each option ticks its box only when its
            // value is 1.
            if (((int)FusionUIAuthType.FAPI_WLAN_AUTHALG_NONE != (int)fusionWiFiProfile.AuthenticationType) && ((int)FusionUIAuthType.FAPI_WLAN_AUTHALG_USER1X != (int)fusionWiFiProfile.AuthenticationType))
            {
                ((CheckBox)this.FindResource("chAtConnect")).IsChecked = (1 == fusionWiFiProfile.CredentialsRequestOptions.OptionConnect);
                ((CheckBox)this.FindResource("chOnResume")).IsChecked = (1 == fusionWiFiProfile.CredentialsRequestOptions.OptionResume);
                ((CheckBox)this.FindResource("chAtTime")).IsChecked = (1 == fusionWiFiProfile.CredentialsRequestOptions.OptionTime);
                // IsChecked was set from a bool just above, so Value cannot be null here. The time
                // cache options are loaded only when prompting at set times is on.
                if (((CheckBox)this.FindResource("chAtTime")).IsChecked.Value)
                {
                    ((TextBlock)this.FindResource("tblockRadioTimeCacheOptionsSelected")).Text = ((int)fusionWiFiProfile.LogOnTimeCacheOptions).ToString(CultureInfo.InvariantCulture);
                    ((RadioButton)this.FindResource("radioInterval")).IsChecked = (FapiLogOnTimeCacheOption.FAPI_LOGONTIME_CACHEOPTION_INTERVAL == fusionWiFiProfile.LogOnTimeCacheOptions);
                    ((RadioButton)this.FindResource("radioAt")).IsChecked = (FapiLogOnTimeCacheOption.FAPI_LOGONTIME_CACHEOPTION_AT == fusionWiFiProfile.LogOnTimeCacheOptions);
                    if (((RadioButton)this.FindResource("radioAt")).IsChecked.Value)
                    {
                        // The "as" cast gives null if the resource is not a TextBlock. The appends
                        // below would then throw.
                        TextBlock tblockAtTimeList = this.FindResource("tblockAtTimeList") as TextBlock;
                        ((TextBox)this.FindResource("tbTime")).Text = fusionWiFiProfile.LogOnPrompts.FirstLogOnPromptTime;
                        // Empty or null prompt times are skipped, so the list holds only the times
                        // that are set. Items are appended to lbTime and tblockAtTimeList without
                        // clearing them first, so both start from whatever they held before this
                        // call.
                        if (!string.IsNullOrEmpty(fusionWiFiProfile.LogOnPrompts.FirstLogOnPromptTime))
                        {
                            ((ListBox)this.FindResource("lbTime")).Items.Add(fusionWiFiProfile.LogOnPrompts.FirstLogOnPromptTime);
                            // Each time is added with a trailing comma. Example: first "08:00",
                            // second empty, third "17:00" and fourth empty give two list items and
                            // append "08:00,17:00," to the text.
                            tblockAtTimeList.Text = tblockAtTimeList.Text + fusionWiFiProfile.LogOnPrompts.FirstLogOnPromptTime.ToString() + ",";
                        }
                        // The second slot follows the same rule: it is added to the list and the
                        // text only when not empty.
                        if (!string.IsNullOrEmpty(fusionWiFiProfile.LogOnPrompts.SecondLogOnPromptTime))
                        {
                            ((ListBox)this.FindResource("lbTime")).Items.Add(fusionWiFiProfile.LogOnPrompts.SecondLogOnPromptTime);
                            tblockAtTimeList.Text = tblockAtTimeList.Text + fusionWiFiProfile.LogOnPrompts.SecondLogOnPromptTime.ToString() + ",";
                        }
                        // The third prompt time is handled like the others and also ends with a
                        // comma.
                        if (!string.IsNullOrEmpty(fusionWiFiProfile.LogOnPrompts.ThirdLogOnPromptTime))
                        {
                            ((ListBox)this.FindResource("lbTime")).Items.Add(fusionWiFiProfile.LogOnPrompts.ThirdLogOnPromptTime);
                            tblockAtTimeList.Text = tblockAtTimeList.Text + fusionWiFiProfile.LogOnPrompts.ThirdLogOnPromptTime.ToString() + ",";
                        }
                        // This is the last of four fixed slots. btnRight is then enabled only
                        // while lbTime has fewer than four entries, so a full set of four disables
                        // it.
                        if (!string.IsNullOrEmpty(fusionWiFiProfile.LogOnPrompts.FourthLogOnPromptTime))
                        {
                            ((ListBox)this.FindResource("lbTime")).Items.Add(fusionWiFiProfile.LogOnPrompts.FourthLogOnPromptTime);
                            tblockAtTimeList.Text = tblockAtTimeList.Text + fusionWiFiProfile.LogOnPrompts.FourthLogOnPromptTime.ToString() + ",";
                        }
                        ((Button)this.FindResource("btnRight")).IsEnabled = (((ListBox)this.FindResource("lbTime")).Items.Count < 4);
                    }
                    // For interval caching the cache interval is shown in tbMin as
                    // invariant-culture digits. Example: an interval of 30 becomes "30".
                    if (((RadioButton)this.FindResource("radioInterval")).IsChecked.Value)
                    {
                        ((TextBox)this.FindResource("tbMin")).Text = fusionWiFiProfile.CredentialsCacheInterval.ToString(CultureInfo.InvariantCulture);
                    }
                }
            }

            ((TextBlock)this.FindResource("tblockRadioHexPassPhraseSelected")).Text = fusionWiFiProfile.HexPassphrase.ToString(CultureInfo.InvariantCulture);
        }
    }
}
