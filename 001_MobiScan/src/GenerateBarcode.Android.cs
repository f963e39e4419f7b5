/*
 * Turns each Android entry of the shared setting list into a typed setting object and appends its
 * human-readable print-out lines to a StackPanel. Each Apply method takes an index into
 * PanelFactory.SettingListPanel's SettingsList and casts that entry's Panel to the panel type it
 * expects. It reads the values from the panel's named controls and from resources found with
 * FindResource, then hands the built object back through the ref mobiScanSetting parameter. The
 * doc panel grows through AddTextBlock, AddMobiTextBlock, AddFullPrintOutTextBlock and
 * AddMobiFullPrintOutTextBlock, so the order of those calls is the order of the printed lines. The
 * Wi-Fi, 802.1x and APN methods first offer the entry to ApplyRadioControl and stop if it handles
 * it; only there is strMobiControlBarcode passed on.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using Dratavo.MobiControlStage.Contracts.Data;
using MobiScan.Android;
using Dratavo.MobiControlStage.Contracts.Data.Android;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.Android;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using Microsoft.Win32;
using AndroidWireless = Dratavo.MobiControlStage.Contracts.Data.Android.AndroidWireless;
using AndroidApn = Dratavo.MobiControlStage.Contracts.Data.Android.AndroidApn;

namespace MobiScan
{
    public partial class GenerateBarcode
    {
        /// <summary>
        /// Builds a MobiControlSettingsAndroid enrollment setting. If the entry's panel is not an
        /// AndroidEnrollmentPanel, the caller still gets a setting object: it keeps the entry's
        /// name and has every other text field empty, and nothing is printed for it. A null entry
        /// returns at once and leaves mobiScanSetting as the caller passed it.
        /// </summary>
        internal void ApplyAndroidMobiControlSettings(int index, ref StackPanel doc, ref string strMobiControlBarcode, ref MobiScanSetting mobiScanSetting)
        {

            string settingItem = "";
            var p = PanelFactory.SettingListPanel as SettingListPanel;
            var uySettingsList = p.SettingsList;
            // A null slot in the list ends the method before any print-out line is added.
            if (uySettingsList[index] == null)
                return;

            var panel = uySettingsList[index].Panel as AndroidEnrollmentPanel;

            if (panel != null)
            {
                // The enrollment ID, site, server and rule tag come from the panel's text boxes.
                // The certificate data comes from a resource keyed tblockCertImportData; if that
                // resource is not a TextBlock, the data is an empty string.
                var mobiScanSettingsAndroiod = new MobiControlSettingsAndroid()
                {
                    AndroidEnrollmentName = panel.tbEnrollmentID.Text,
                    SettingName = uySettingsList[index].Name,
                    OtherSettingName = uySettingsList[index].Name,
                    SiteName = panel.tbSiteName.Text,
                    ServerAddress = panel.tbServerAddress.Text,
                    RuleTag = panel.tbRuleTag.Text,
                    CertImportFileName = panel.tbCertImportData.Text,
                    CertImportData = (panel.FindResource("tblockCertImportData") is TextBlock) ? (panel.FindResource("tblockCertImportData") as TextBlock).Text : "",
                };

                // An empty user-defines object is attached below, so the returned setting never
                // has SettingUserDefines left unset on this path.
                var settingsAndroid = new MobiControlSettingAndroidUserDefines();

                //Add MobiControl print out
                AddMobiTextBlock(Properties.Resources.SETTINGS_ANDROID_MOBICONTROL, ref doc);

                // A non-empty enrollment ID takes precedence: only that one line is printed. The
                // server, site, rule tag and certificate lines appear only when the ID box is
                // empty, although all fields are still copied into the object.
                if (!mobiScanSettingsAndroiod.AndroidEnrollmentName.Equals(""))
                {
                    settingItem = mobiScanSettingsAndroiod.AndroidEnrollmentName;
                    AddMobiFullPrintOutTextBlock(Properties.Resources.EnrollmentID_Android1, settingItem, ref doc);
                }
                else
                {
                    settingItem = mobiScanSettingsAndroiod.ServerAddress;
                    AddMobiFullPrintOutTextBlock(Properties.Resources.MobiControl_ServerAddress2, settingItem, ref doc);
                    settingItem = mobiScanSettingsAndroiod.SiteName;
                    AddMobiFullPrintOutTextBlock(Properties.Resources.MobiControl_SiteName2, settingItem, ref doc);
                    settingItem = mobiScanSettingsAndroiod.RuleTag;
                    AddMobiFullPrintOutTextBlock(Properties.Resources.RuleTag_Android1, settingItem, ref doc);
                    // The certificate line answers Yes or No from whether the imported data is
                    // empty, not from the file name. For example, a chosen file whose data
                    // TextBlock is empty still prints No.
                    settingItem = mobiScanSettingsAndroiod.CertImportData == "" ? Properties.Resources.No : Properties.Resources.Yes;
                    AddMobiFullPrintOutTextBlock(Properties.Resources.Fusion_User_Cert, settingItem, ref doc);
                }

                // The setting is stored through the ref parameter first. The user defines are then
                // set on that same object through the base-type reference.
                mobiScanSetting = mobiScanSettingsAndroiod;
                mobiScanSetting.SettingUserDefines = settingsAndroid;
            }
            else
            {
                // Fallback for a panel of another type: the same setting type is produced with
                // blank values, so downstream code sees a named but empty enrollment.
                var mobiScanSettingsAndroiod = new MobiControlSettingsAndroid()
                {
                    SettingName = uySettingsList[index].Name,
                    OtherSettingName = uySettingsList[index].Name,
                    AndroidEnrollmentName = "",
                    SiteName = "",
                    ServerAddress = "",
                    RuleTag = "",
                    CertImportFileName = "",
                    CertImportData = "",
                };

                var settingsAndroid = new MobiControlSettingAndroidUserDefines();

                mobiScanSetting = mobiScanSettingsAndroiod;
                mobiScanSetting.SettingUserDefines = settingsAndroid;
            }
        }

        /// <summary>
        /// Builds a WiFi802DSettingsAndroid that carries an imported XML profile. The heading line
        /// is the entry's Type string, printed before ApplyRadioControl gets a chance to handle the
        /// entry.
        /// </summary>
        internal void ApplyAndroidWifi802DSettings(int index, ref StackPanel doc, ref string strMobiControlBarcode, ref MobiScanSetting mobiScanSetting)
        {
            string settingItem = "";
            var p = PanelFactory.SettingListPanel as SettingListPanel;
            var uySettingsList = p.SettingsList;
            // The entry's Type doubles as the printed heading for this setting.
            string mobiScanSettingName = uySettingsList[index].Type;
            if (uySettingsList[index] == null)
                return;

            var panel = uySettingsList[index].Panel as AndroidWifi802dPanel;

            AddTextBlock(mobiScanSettingName, ref doc);

            // When ApplyRadioControl returns true, it has dealt with this entry under the generic
            // Android Wi-Fi key. The method then returns, and whatever ApplyRadioControl left in
            // mobiScanSetting stands.
            if (ApplyRadioControl(uySettingsList[index].Name, "ANDROID_WIFI_GENERIC", WIRELESS_RADIO_TYPE.ANROID_GENERIC, ref doc, ref strMobiControlBarcode, ref mobiScanSetting))
                return;

            // The import file name comes from the text box. The XML content comes from the
            // tblockXmlImportData resource, or is empty when that resource is not a TextBlock.
            var mobiScanSettingsAndroiod = new WiFi802DSettingsAndroid()
            {
                SettingName = uySettingsList[index].Name,
                OtherSettingName = uySettingsList[index].Name,
                XmlImportFileName = panel.tbXmlImportData.Text,
                XmlImportData = (panel.FindResource("tblockXmlImportData") is TextBlock) ? (panel.FindResource("tblockXmlImportData") as TextBlock).Text : "",
            };
            // The print-out shows only the import file name, not the imported XML itself.
            settingItem = panel.tbXmlImportData.Text;
            AddFullPrintOutTextBlock(Properties.Resources.Android_Wifi802d_ImportXml, settingItem, ref doc);


            mobiScanSetting = mobiScanSettingsAndroiod;
        }


        /// <summary>
        /// Builds a TimeSyncSettingsAndroid holding only the time zone. The ID and display name are
        /// read from resources, while the printed value is the combo box text the user sees.
        /// </summary>
        internal void ApplyAndroidTimeZoneSettings(int index, ref StackPanel doc, ref string strMobiControlBarcode, ref MobiScanSetting mobiScanSetting)
        {
            string settingItem = "";
            var p = PanelFactory.SettingListPanel as SettingListPanel;
            var uySettingsList = p.SettingsList;
            if (uySettingsList[index] == null)
                return;

            var panel = uySettingsList[index].Panel as AndroidTimeZonePanel;

            // Each time zone field falls back to an empty string when its resource is not a
            // TextBlock, so a missing resource gives a blank zone rather than an exception at this
            // step.
            var mobiScanSettingsAndroiod = new TimeSyncSettingsAndroid()
            {
                SettingName = uySettingsList[index].Name,
                OtherSettingName = uySettingsList[index].Name,
                TimeZoneId = (panel.FindResource("tblockTimeZoneId") is TextBlock) ? (panel.FindResource("tblockTimeZoneId") as TextBlock).Text : "",
                TimeZoneDisplayName = (panel.FindResource("tblockTimeZoneDisplayName") is TextBlock) ? (panel.FindResource("tblockTimeZoneDisplayName") as TextBlock).Text : "",
            };
            settingItem = panel.cbTimeZone.Text;
            AddFullPrintOutTextBlock(Properties.Resources.TimeZone_Android, settingItem, ref doc);
            mobiScanSetting = mobiScanSettingsAndroiod;
        }

        /// <summary>
        /// Builds a TimeSyncSettingsAndroid that carries the NTP servers and blanks both time zone
        /// fields. The same type thus serves the NTP case and the time zone case, told apart by
        /// which fields are filled.
        /// </summary>
        internal void ApplyAndroidNTPSettings(int index, ref StackPanel doc, ref string strMobiControlBarcode, ref MobiScanSetting mobiScanSetting)
        {
            string settingItem = "";
            var p = PanelFactory.SettingListPanel as SettingListPanel;
            var uySettingsList = p.SettingsList;
            if (uySettingsList[index] == null)
                return;

            var panel = uySettingsList[index].Panel as AndroidNTPPanel;

            var mobiScanSettingsAndroiod = new TimeSyncSettingsAndroid()
            {
                SettingName = uySettingsList[index].Name,
                OtherSettingName = uySettingsList[index].Name,
                DefaultServer = panel.tbDefaultServer.Text,
                SecondaryServer = panel.tbSecondaryServer.Text,
                TimeZoneDisplayName = "",
                TimeZoneId = "",
            };

            // The heading uses AddMobiTextBlock, and both server lines are printed even when a box
            // is empty.
            AddMobiTextBlock(Properties.Resources.SETTINGS_ANDROID_NTP, ref doc);
            settingItem = panel.tbDefaultServer.Text;
            AddFullPrintOutTextBlock(Properties.Resources.SNTP_DefaultServer, settingItem, ref doc);
            settingItem = panel.tbSecondaryServer.Text;
            AddFullPrintOutTextBlock(Properties.Resources.SNTP_SecondaryServer, settingItem, ref doc);

            mobiScanSetting = mobiScanSettingsAndroiod;
        }

        /// <summary>
        /// Builds a DateSettingAndroid from the date picker, splitting the chosen day into separate
        /// Year, Month and Day integers. Nothing is produced or printed when the panel is not an
        /// AndroidDatePanel.
        /// </summary>
        internal void ApplyAndroidFixedDate(int index, ref StackPanel doc, ref string strMobiControlBarcode, ref MobiScanSetting mobiScanSetting)
        {
            string settingItem = "";
            var p = PanelFactory.SettingListPanel as SettingListPanel;
            var uySettingsList = p.SettingsList;
            if (uySettingsList[index] == null)
                return;

            var panel = uySettingsList[index].Panel as AndroidDatePanel;


            if (panel != null)
            {
                var mobiScanSettingsAndroiod = new DateSettingAndroid()
                {
                    SettingName = uySettingsList[index].Name,
                    OtherSettingName = uySettingsList[index].Name
                };

                // The check is on the picker control itself; the selected date is then read
                // through SelectedDate.Value.
                if ((panel.datePicker) != null)
                {
                    DateTime selectedDate;
                    selectedDate = panel.datePicker.SelectedDate.Value;
                    // Only the calendar parts are kept. Any time-of-day part of the DateTime is
                    // dropped, and Month and Day are 1-based as DateTime gives them.
                    mobiScanSettingsAndroiod.Year = selectedDate.Year;
                    mobiScanSettingsAndroiod.Month = selectedDate.Month;
                    mobiScanSettingsAndroiod.Day = selectedDate.Day;
                }

                AddTextBlock(Properties.Resources.SETTINGS_ANDROID_SET_FIXED_DATE, ref doc);
                // The printed value is the picker's displayed Text, so its format follows the
                // picker's own formatting rather than the three stored numbers.
                settingItem = panel.datePicker.Text;
                AddFullPrintOutTextBlock(Properties.Resources.TimeDateSetting_Date, settingItem, ref doc);
              
                mobiScanSetting = mobiScanSettingsAndroiod;
            }
        }

        /// <summary>
        /// Builds an AndroidWiFiProfile from an AndroidWirelessPanel and prints the SSID, security
        /// type, the fields for that security mode and the proxy choice. The profile name reuses
        /// the entry's name.
        /// </summary>
        internal void ApplyAndroidWifi(int i, ref StackPanel doc, ref string strMobiControlBarcode, ref MobiScanSetting mobiScanSetting)
        {
            string settingItem = "";
            var settingListPanel = PanelFactory.SettingListPanel as SettingListPanel;
            var settingsList = settingListPanel.SettingsList;
            string mobiScanSettingName = settingsList[i].Type;
            // The heading is printed before the radio-control check, so it appears even when
            // ApplyRadioControl takes over the entry.
            AddTextBlock(mobiScanSettingName, ref doc);

            if (ApplyRadioControl(settingsList[i].Name, "ANDROID_WIFI_GENERIC", WIRELESS_RADIO_TYPE.ANROID_GENERIC, ref doc, ref strMobiControlBarcode, ref mobiScanSetting))
                return;

            var panel = settingsList[i].Panel as AndroidWirelessPanel;

            if (panel != null)
            {
                // Authentication is cast straight from the security combo's SelectedIndex, so the
                // order of the combo items must match the AndroidAuth enum order. The PSK, proxy
                // flag, host and port come from resources and fall back to empty or false when the
                // resource is not of the expected control type.
                var profileAndroid = new AndroidWiFiProfile()
                {
                    SettingName = settingsList[i].Name,
                    WiFiProfileName = settingsList[i].Name,
                    Ssid = panel.tbSSID.Text,
                    Authentication = (AndroidWireless.AndroidAuth)panel.cbSecurity.SelectedIndex,
                    Psk = (panel.FindResource("pbPSK") is PasswordBox) ? (panel.FindResource("pbPSK") as PasswordBox).Password : "",
                    SetupProxy = panel.FindResource("chShowProxy") is CheckBox && (panel.FindResource("chShowProxy") as CheckBox).IsChecked.Value, //if not null and IsChecked.Value
                    ProxyHostName = (panel.FindResource("tbProxy_HostName") is TextBox) ? (panel.FindResource("tbProxy_HostName") as TextBox).Text : "",
                    ProxyPort = (panel.FindResource("tbProxy_PortID") is TextBox) ? (panel.FindResource("tbProxy_PortID") as TextBox).Text : "",
                };

                settingItem = profileAndroid.Ssid;
                AddFullPrintOutTextBlock(Properties.Resources.Summit_SSID2, settingItem, ref doc);
                // The printed security type is the selected item's Content text, while the stored
                // value is the index-derived enum.
                settingItem = (panel.cbSecurity.SelectedItem as ComboBoxItem).Content.ToString();
                AddFullPrintOutTextBlock(Properties.Resources.Android_SecurityType2, settingItem, ref doc);


                //Auth
                switch (profileAndroid.Authentication)
                {

                    // WPA and WPA2 print the same single line: SetDisplayPassword fills
                    // settingItem from the PSK, and that value is printed under the password
                    // label.
                    case AndroidWireless.AndroidAuth.WPA:
                        SetDisplayPassword(profileAndroid.Psk, ref settingItem);
                        AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, settingItem, ref doc);

                        break;

                    case AndroidWireless.AndroidAuth.WPA2:
                        SetDisplayPassword(profileAndroid.Psk, ref settingItem);
                        AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, settingItem, ref doc);
                        break;

                    // This branch fills the enterprise-style fields. Both WepType and EapType are
                    // cast from combo SelectedIndex values, so each combo's item order must line
                    // up with its enum. Each choice is printed from its item Content.
                    case AndroidWireless.AndroidAuth.WEP:
                        profileAndroid.WepType = (AndroidWireless.AndroidWepType)(panel.FindResource("cbAuthenticationType") as ComboBox).SelectedIndex;
                        settingItem = ((panel.FindResource("cbAuthenticationType") as ComboBox).SelectedItem as ComboBoxItem).Content.ToString();
                        AddFullPrintOutTextBlock(Properties.Resources.ZeroConfig_Authentication2, settingItem, ref doc);

                        profileAndroid.EapType = (AndroidWireless.AndroidEap)(panel.FindResource("cbPhase2AuthenticationType") as ComboBox).SelectedIndex;
                        settingItem = ((panel.FindResource("cbPhase2AuthenticationType") as ComboBox).SelectedItem as ComboBoxItem).Content.ToString();
                        AddFullPrintOutTextBlock(Properties.Resources.Phase2_Authentication, settingItem, ref doc);

                        // A checked prompt box is stored as 1 and printed as Yes, an unchecked box
                        // as 0 and No.
                        profileAndroid.PromptForCredential = (panel.FindResource("chShowUserCredentials") as CheckBox).IsChecked.Value ? 1 : 0;
                        settingItem = 1 == profileAndroid.PromptForCredential ? Properties.Resources.Yes : Properties.Resources.No;
                        AddFullPrintOutTextBlock(Properties.Resources.Intermec_PromptCredential_Prompt, settingItem, ref doc);

                        profileAndroid.UserName = (panel.FindResource("tbUserName") as TextBox).Text;
                        // The password box read earlier as the PSK also supplies the credential
                        // password for this mode.
                        profileAndroid.Password = profileAndroid.Psk;
                        // Credentials are printed only when the device is not set to prompt for
                        // them. Even then, the user name and the password are each printed only if
                        // non-empty.
                        if (profileAndroid.PromptForCredential == 0)
                        {
                            if (!profileAndroid.UserName.Equals(""))
                            {
                                settingItem = profileAndroid.UserName;
                                AddFullPrintOutTextBlock(Properties.Resources.APN_UserName, settingItem, ref doc);
                            }
                            if (!profileAndroid.Password.Equals(""))
                            {
                                settingItem = profileAndroid.Password;
                                // SetDisplayPassword sets settingItem to the form of the password
                                // that gets printed.
                                SetDisplayPassword(profileAndroid.Password, ref settingItem);
                                AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, settingItem, ref doc);
                            }
                        }

                        // The client certificate's file name and data are read from two different
                        // resources. Yes/No is decided here by the file name being empty, unlike
                        // the enrollment setting, which tests the data.
                        profileAndroid.ClientCertFileName = (panel.FindResource("tbCertImportData") is TextBox) ? (panel.FindResource("tbCertImportData") as TextBox).Text : "";
                        profileAndroid.ClientCertImportData = (panel.FindResource("tblockUserCertImportData") is TextBlock) ? (panel.FindResource("tblockUserCertImportData") as TextBlock).Text : "";
                        settingItem = profileAndroid.ClientCertFileName == "" ? Properties.Resources.No : Properties.Resources.Yes;
                        AddMobiFullPrintOutTextBlock(Properties.Resources.Fusion_User_Cert, settingItem, ref doc);

                        // The anonymous identity is always stored but printed only when it is not
                        // empty.
                        profileAndroid.Anonymous = (panel.FindResource("tbAnnonymousID") as TextBox).Text;
                        if (!profileAndroid.Anonymous.Equals(""))
                        {
                            settingItem = profileAndroid.Anonymous;
                            AddFullPrintOutTextBlock(Properties.Resources.WFC_Anonymous_ID, settingItem, ref doc);
                        }

                        break;

                    // OPEN adds no lines; any other enum value also falls through the switch with
                    // nothing printed.
                    case AndroidWireless.AndroidAuth.OPEN:
                        break;
                }

                // The proxy Yes/No line is always printed, while the host and port lines follow
                // only when the proxy is enabled.
                settingItem = profileAndroid.SetupProxy ? Properties.Resources.Yes : Properties.Resources.No;
                AddFullPrintOutTextBlock(Properties.Resources.Proxy_Android_Print, settingItem, ref doc);

                if (profileAndroid.SetupProxy)
                {
                    settingItem = profileAndroid.ProxyHostName;
                    AddFullPrintOutTextBlock(Properties.Resources.Proxy_HostName_print, settingItem, ref doc);
                    settingItem = profileAndroid.ProxyPort;
                    AddFullPrintOutTextBlock(Properties.Resources.Proxy_PortID_print, settingItem, ref doc);
                }

                mobiScanSetting = profileAndroid;
            }
        }

        /// <summary>
        /// Builds an ApnSettingsAndroid from an AndroidApnPanel and prints each APN field. Most
        /// optional fields are printed only when non-empty. The country and network codes are
        /// reduced to the part after the comma once they have been printed.
        /// </summary>
        internal void ApplyAndroidApn(int i, ref StackPanel doc, ref string strMobiControlBarcode, ref MobiScanSetting mobiScanSetting)
        {
            string settingItem = "";
            var p = PanelFactory.SettingListPanel as SettingListPanel;
            var uySettingsList = p.SettingsList;
            string mobiScanSettingName = uySettingsList[i].Type;
            AddTextBlock(mobiScanSettingName, ref doc);

            if (ApplyRadioControl(uySettingsList[i].Name, "ANDROID_WIFI_GENERIC", WIRELESS_RADIO_TYPE.ANROID_GENERIC, ref doc, ref strMobiControlBarcode, ref mobiScanSetting))
                return;

            var panel = uySettingsList[i].Panel as AndroidApnPanel;


            if (panel != null)
            {

                // Several fields use different sources. The country code is the selected
                // ComboBoxItem's Content, while the network code is the selected item's ToString,
                // or empty when nothing is selected. The access point type uses SelectedValue as a
                // string, else the combo's Text. The default-connection box is found with
                // FindName, not FindResource, and is stored as 1 or 0.
                var profileAndroid = new ApnSettingsAndroid()
                {
                    SettingName = uySettingsList[i].Name,
                    OtherSettingName = uySettingsList[i].Name,
                    ApnGeneralAccessPointName = panel.tbApnGeneralAccessPointName.Text,
                    ApnDisplayNameOfApn = panel.tbApnDisplayNameOfApn.Text,
                    ApnGeneralMobileCountryCode = (panel.cbApnGeneralMobileCountryCode.SelectedItem as System.Windows.Controls.ComboBoxItem).Content.ToString(),
                    ApnGeneralMobileNetworkCode = panel.cbApnGeneralMobileNetworkCode.SelectedItem == null ? "" : panel.cbApnGeneralMobileNetworkCode.SelectedItem.ToString(),

                    AccessPointType = panel.cbAccessPointType.SelectedValue as string ?? panel.cbAccessPointType.Text,
                    DefaultConnection = panel.FindName("chApnGeneralDefaultConnection") is CheckBox && (panel.FindName("chApnGeneralDefaultConnection") as CheckBox).IsChecked.Value ? 1 : 0,
                    ApnServerAccessPointConnectionUserName = panel.tbApnServerAccessPointConnectionUsername.Text,
                    ApnServerAccessPointConnectionPassword = panel.tbApnServerAccessPointConnectionPassword.Password,
                    ApnServerServerAddress = panel.tbApnServerServerAddress.Text,
                    ApnServerPort = panel.tbApnServerPort.Text,
                    ApnProxyServerAddress = panel.tbApnProxyServerAddress.Text,
                    ApnProxyPort = panel.tbApnProxyPort.Text,
                    ApnProxyMmsProxyServerAddress = panel.tbApnProxyMmsProxyServerAddress.Text,
                    ApnProxyMmsServerAddress = panel.tbApnProxyMmsServerAddress.Text,
                    ApnProxyMmsServerAddressPort = panel.tbApnProxyMmsServerAddressPort.Text,
                    ApnAuthenticationType = (AndroidApn.ApnAuthTypesAndroid)panel.cbApnSecurityAuthenticationType.SelectedIndex,
                };

                // Display name and access point name are always printed, even when empty.
                settingItem = profileAndroid.ApnDisplayNameOfApn;
                AddFullPrintOutTextBlock(Properties.Resources.Apn_General_Display_Name_Of_APN, settingItem, ref doc);
                settingItem = profileAndroid.ApnGeneralAccessPointName;
                AddFullPrintOutTextBlock(Properties.Resources.Apn_General_Access_Point_Name, settingItem, ref doc);
                // These two code lines are printed before the split below, so the print-out shows
                // the full combo text while the stored value may be shortened.
                if (!profileAndroid.ApnGeneralMobileCountryCode.Equals(""))
                {
                    settingItem = profileAndroid.ApnGeneralMobileCountryCode;
                    AddFullPrintOutTextBlock(Properties.Resources.Apn_General_Mobile_Country_Code, settingItem, ref doc);
                }
                if (!profileAndroid.ApnGeneralMobileNetworkCode.Equals(""))
                {
                    settingItem = profileAndroid.ApnGeneralMobileNetworkCode;
                    AddFullPrintOutTextBlock(Properties.Resources.Apn_General_Mobile_Network_Code, settingItem, ref doc);
                }
                if (!profileAndroid.ApnGeneralMobileCountryCode.Equals(""))
                {
                    // A code with exactly one comma keeps only the text after it: "X,123" splits
                    // into ["X","123"] and is stored as "123". With no comma, or with two or more,
                    // the array length fails the test and the value is left as it was.
                    string[] strMobileCountryCode = profileAndroid.ApnGeneralMobileCountryCode.Split(new string[] { "," }, StringSplitOptions.None);
                    if (strMobileCountryCode.Length > 1 && strMobileCountryCode.Length <= 2)
                    {
                        profileAndroid.ApnGeneralMobileCountryCode = strMobileCountryCode[1];
                    }
                }
                if (!profileAndroid.ApnGeneralMobileNetworkCode.Equals(""))
                {
                    string[] strMobileNetworkCode = profileAndroid.ApnGeneralMobileNetworkCode.Split(new string[] { "," }, StringSplitOptions.None);
                    if (strMobileNetworkCode.Length > 1 && strMobileNetworkCode.Length <= 2)
                    {
                        profileAndroid.ApnGeneralMobileNetworkCode = strMobileNetworkCode[1];
                    }
                }

                // The access point type is printed from the combo's Text, which can differ from
                // the stored SelectedValue.
                settingItem = panel.cbAccessPointType.Text;
                AddFullPrintOutTextBlock(Properties.Resources.Apn_General_Access_Point_Type, settingItem, ref doc);
                // A stored 1 prints Yes, any other value No.
                settingItem = 1 == profileAndroid.DefaultConnection ? Properties.Resources.Yes : Properties.Resources.No;
                AddFullPrintOutTextBlock(Properties.Resources.Apn_General_Default_Connection, settingItem, ref doc);
                if (!profileAndroid.ApnServerAccessPointConnectionUserName.Equals(""))
                {
                    settingItem = profileAndroid.ApnServerAccessPointConnectionUserName;
                    AddFullPrintOutTextBlock(Properties.Resources.Apn_Server_Access_Point_Connection_Username, settingItem, ref doc);
                }
                if (!profileAndroid.ApnServerAccessPointConnectionPassword.Equals(""))
                {
                    settingItem = profileAndroid.ApnServerAccessPointConnectionPassword;
                    AddFullPrintOutTextBlock(Properties.Resources.Apn_Server_Access_Point_Connection_Password, settingItem, ref doc);
                }
                if (!profileAndroid.ApnServerServerAddress.Equals(""))
                {
                    settingItem = profileAndroid.ApnServerServerAddress;
                    AddFullPrintOutTextBlock(Properties.Resources.Apn_Server_Server_Address, settingItem, ref doc);
                }
                if (!profileAndroid.ApnServerPort.Equals(""))
                {
                    settingItem = profileAndroid.ApnServerPort;
                    AddFullPrintOutTextBlock(Properties.Resources.Apn_Server_port, settingItem, ref doc);
                }
                if (!profileAndroid.ApnProxyServerAddress.Equals(""))
                {
                    settingItem = profileAndroid.ApnProxyServerAddress;
                    AddFullPrintOutTextBlock(Properties.Resources.Apn_Proxy_Proxy_Server_Address, settingItem, ref doc);
                }
                if (!profileAndroid.ApnProxyPort.Equals(""))
                {
                    settingItem = profileAndroid.ApnProxyPort;
                    AddFullPrintOutTextBlock(Properties.Resources.Apn_Proxy_Port, settingItem, ref doc);
                }
                if (!profileAndroid.ApnProxyMmsProxyServerAddress.Equals(""))
                {
                    settingItem = profileAndroid.ApnProxyMmsProxyServerAddress;
                    AddFullPrintOutTextBlock(Properties.Resources.Apn_Proxy_MMS_Proxy_Server_Address, settingItem, ref doc);
                }
                if (!profileAndroid.ApnProxyMmsServerAddress.Equals(""))
                {
                    settingItem = profileAndroid.ApnProxyMmsServerAddress;
                    AddFullPrintOutTextBlock(Properties.Resources.Apn_Proxy_MMS_Server_Address, settingItem, ref doc);
                }
                if (!profileAndroid.ApnProxyMmsServerAddressPort.Equals(""))
                {
                    settingItem = profileAndroid.ApnProxyMmsServerAddressPort;
                    AddFullPrintOutTextBlock(Properties.Resources.Apn_Proxy_Port, settingItem, ref doc);
                }

                // The security line is printed from the selected item's Content, while the stored
                // value comes from the index.
                settingItem = (panel.cbApnSecurityAuthenticationType.SelectedItem as ComboBoxItem).Content.ToString();
                AddFullPrintOutTextBlock(Properties.Resources.Apn_Security_Authentication_Type, settingItem, ref doc);
                mobiScanSetting = profileAndroid;
            }
        }

        /// <summary>
        /// Builds an FtpSettingsAndroid for a file download. It reads the protocol index, the
        /// server address, a list of file names split from a multi-line box, and the destination.
        /// Credentials are read only for protocol index 0.
        /// </summary>
        internal void ApplyAndroidFTP(int index, ref StackPanel doc, ref string strMobiControlBarcode, ref MobiScanSetting mobiScanSetting)
        {
            string settingItem = "";
            var p = PanelFactory.SettingListPanel as SettingListPanel;
            var uySettingsList = p.SettingsList;
            if (uySettingsList[index] == null)
                return;

            var panel = uySettingsList[index].Panel as AndroidFtpPanel;


            if (panel != null)
            {
                // The file name box is split on both CRLF and LF with empty entries removed. For
                // example, "a.apk\r\n\r\nb.apk\n" yields two names.
                var mobiScanSettingsAndroiod = new FtpSettingsAndroid()
                {
                    SettingName = uySettingsList[index].Name,
                    OtherSettingName = uySettingsList[index].Name,
                    FileTransferProtocol = panel.cbTranserProtocol.SelectedIndex,
                    HttpAddress = panel.tbServerAddress.Text,
                    FileNameList = panel.tbFileName.Text.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries),
                    DownloadDestination = panel.tbDownloadDestination.Text,
                };

                // The count is taken from the array after empty lines are removed, so for the
                // example above it is 2, not 3.
                mobiScanSettingsAndroiod.FileNameListCount = mobiScanSettingsAndroiod.FileNameList.Length;

                AddTextBlock(Properties.Resources.SETTINGS_ANDROID_FTP, ref doc);
                // Index 1 prints the HTTP label; every other index, including 0, prints the FTP
                // label.
                settingItem = 1 == mobiScanSettingsAndroiod.FileTransferProtocol ? Properties.Resources.Android_Protocol_HTTP : Properties.Resources.Android_Protocol_FTP;
                AddFullPrintOutTextBlock(Properties.Resources.Android_FTP, settingItem, ref doc);
                settingItem = mobiScanSettingsAndroiod.HttpAddress;
                AddFullPrintOutTextBlock(Properties.Resources.Android_FTP_HTTP_URL, settingItem, ref doc);
                settingItem = mobiScanSettingsAndroiod.DownloadDestination;
                AddFullPrintOutTextBlock(Properties.Resources.Android_FTP_Download_Destination, settingItem, ref doc);

                // User name and password are read only for index 0, from resources with
                // empty-string fallbacks. For any other index they are neither assigned nor
                // printed here.
                if (mobiScanSettingsAndroiod.FileTransferProtocol == 0)
                {
                    mobiScanSettingsAndroiod.UserName = (panel.FindResource("tbUserName") is TextBox) ? (panel.FindResource("tbUserName") as TextBox).Text : "";
                    settingItem = mobiScanSettingsAndroiod.UserName;
                    AddFullPrintOutTextBlock(Properties.Resources.APN_UserName, settingItem, ref doc);
                    mobiScanSettingsAndroiod.Password = (panel.FindResource("pbPassword") is PasswordBox) ? (panel.FindResource("pbPassword") as PasswordBox).Password : "";
                    // The password line prints whatever SetDisplayPassword makes from the stored
                    // password, while the user name is printed as typed, even when empty.
                    SetDisplayPassword(mobiScanSettingsAndroiod.Password, ref settingItem);
                    AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, settingItem, ref doc);
                }

                mobiScanSetting = mobiScanSettingsAndroiod;
            }
        }
    }
}
