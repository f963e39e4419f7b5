/*
 * Turns one entry of the setting list, picked by index i, into a typed MobiScan setting object and
 * writes a readable summary of that setting into the StackPanel doc. Every method fetches the
 * SettingListPanel from PanelFactory, adds the entry's Type as a heading, casts the entry's Panel
 * to its concrete panel type and copies control values into a Contracts.Data object. The methods
 * then print one labelled row per field, adding a UserDefined marker where a per-field checkbox
 * asks for it. Finally they hand the object back through the mobiScanSetting ref parameter, with a
 * user-defines object attached. Only ApplyAPN passes strMobiControlBarcode on, to
 * ApplyRadioControl. Only ApplyConfigXML returns a status.
 */
using Contracts = Dratavo.MobiControlStage.Contracts;

namespace MobiScan
{
    /// <summary>
    /// A user control that generates MobiScan Profile barcodes.
    /// </summary>
    public partial class GenerateBarcode
    {
        /// <summary>
        /// Add APN Profile Barcode.
        /// </summary>
        internal void ApplyAPN(
            int i,
            ref System.Windows.Controls.StackPanel doc,
            ref string strMobiControlBarcode,
            ref Dratavo.MobiControlStage.Contracts.Data.MobiScanSetting mobiScanSetting)
        {
            // strPrintLine is reused for every printed row, and each row overwrites it before
            // printing.
            var strPrintLine = "";//printer
            var pnl = PanelFactory.SettingListPanel as SettingListPanel;
            var lst = pnl.SettingsList;

            string type = lst[i].Type;
            this.AddTextBlock(type, ref doc);

            // If ApplyRadioControl returns true for this entry's name, the method stops here
            // without reading the APN panel, so mobiScanSetting keeps whatever that call left in
            // it.
            if (this.ApplyRadioControl(lst[i].Name, "APN_CONFIG", WIRELESS_RADIO_TYPE.APN, ref doc, ref strMobiControlBarcode, ref mobiScanSetting)) return;

            var p = lst[i].Panel as APNPanel;
            // ConnectsTo is cast straight from the combo box SelectedIndex, so the combo items
            // must stay in the same order as the ConnectionType enum. EnableRadio stores the
            // checkbox as 1 or 0. IsChecked.Value needs each checkbox to hold true or false,
            // because a null three-state value throws InvalidOperationException.
            var s = new Contracts.Data.ApnProfile
            {
                SettingName = lst[i].Name,
                ApnName = p.tbAPNName.Text,
                ConnectsTo = (Contracts.Data.ConnectionType)p.cbConnectsTo.SelectedIndex,
                UserName = p.tbUserName.Text,
                Password = p.pbPassword.Password,
                ApnAddress = p.tbAPNURL.Text,
                EnableRadio = p.chEnableRadio.IsChecked.Value ? 1 : 0,
                WiFiProfileName = lst[i].Name
            };

            Contracts.Data.ApnProfile apnproperties = s;
            // Each flag mirrors the checkbox beside one field. A true flag appends the UserDefined
            // marker to that field's printed row, and the whole object is attached to the setting
            // at the end.
            var u = new Contracts.Data.MobiScanConfig.UserDefine.ApnUserDefines
            {
                ApnNameUserDefine = p.chAPNName.IsChecked.Value,
                UserNameUserDefine = p.chUserName.IsChecked.Value,
                PasswordUserDefine = p.chPassword.IsChecked.Value,
                UrlUserDefine = p.chAPNURL.IsChecked.Value
            };

            //printer
            strPrintLine = apnproperties.ApnName;
            // For example, an APN name of "internet" with its flag set prints as "internet ("
            // followed by the UserDefined resource text and ")". With the flag clear it prints as
            // "internet".
            if (u.ApnNameUserDefine) strPrintLine += " (" + Properties.Resources.UserDefined + ")";
            AddFullPrintOutTextBlock(Properties.Resources.APN_Name_str, strPrintLine, ref doc);

            // The connection type is printed from the selected ComboBoxItem's content rather than
            // from the enum, so the row shows the label seen in the UI. This needs an item to be
            // selected.
            strPrintLine = (p.cbConnectsTo.SelectedItem as System.Windows.Controls.ComboBoxItem).Content.ToString();
            AddFullPrintOutTextBlock(Properties.Resources.APN_ConnectsTo2, strPrintLine, ref doc);

            strPrintLine = apnproperties.UserName;
            if (u.UserNameUserDefine) strPrintLine += " (" + Properties.Resources.UserDefined + ")";
            AddFullPrintOutTextBlock(Properties.Resources.APN_UserName_str, strPrintLine, ref doc);
            // SetDisplayPassword receives the password and fills strPrintLine by ref, and whatever
            // it leaves there is what the password row prints.
            SetDisplayPassword(apnproperties.Password, ref strPrintLine);
            if (u.PasswordUserDefine) strPrintLine += " (" + Properties.Resources.UserDefined + ")";
            AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, strPrintLine, ref doc);

            strPrintLine = apnproperties.ApnAddress;
            if (u.UrlUserDefine) strPrintLine += " (" + Properties.Resources.UserDefined + ")";
            AddFullPrintOutTextBlock(Properties.Resources.APN_URL_str, strPrintLine, ref doc);

            // EnableRadio was stored as 1 or 0 above, so a comparison with 1 maps it back to Yes
            // or No.
            strPrintLine = 1 == apnproperties.EnableRadio ? Properties.Resources.Yes : Properties.Resources.No;
            AddFullPrintOutTextBlock(Properties.Resources.EnableCellularDataAfterConfig, strPrintLine, ref doc);

            // The upcast to MobiScanSetting always succeeds, and the caller receives the concrete
            // ApnProfile together with its user-define flags.
            mobiScanSetting = apnproperties as Contracts.Data.MobiScanSetting;
            mobiScanSetting.SettingUserDefines = u;
        }//end ApplyAPN()

        /// <summary>
        /// Builds an IniSetting from the INI panel's file, section, key and data text boxes, and
        /// prints each value with its UserDefined marker where the matching checkbox is set.
        /// strMobiControlBarcode is not used here.
        /// </summary>
        internal void ApplyINI(
            int i,
            ref System.Windows.Controls.StackPanel doc,
            ref string strMobiControlBarcode,
            ref Dratavo.MobiControlStage.Contracts.Data.MobiScanSetting mobiScanSetting)
        {
            var strPrintLine = "";//printer
            var pnl = PanelFactory.SettingListPanel as SettingListPanel;
            var lst = pnl.SettingsList;

            string type = lst[i].Type;
            this.AddTextBlock(type, ref doc);

            // The "as" cast yields null when the entry's panel is a different type, and the first
            // access to p then throws NullReferenceException. The caller must route each entry to
            // the method that matches its panel.
            var p = lst[i].Panel as INIPanel;
            var s = new Contracts.Data.IniSetting
            {
                SettingName = lst[i].Name,
                FileName = p.tbFileName.Text,
                SectionName = p.tbSectionName.Text,
                KeyName = p.tbKeyName.Text,
                Data = p.tbData.Text,
                OtherSettingName = lst[i].Name
            };

            // Four text fields each get their own user-define flag, and they are printed in the
            // same order as they are set: file, section, key, data.
            Contracts.Data.IniSetting oprops = s;
            var u = new Contracts.Data.MobiScanConfig.UserDefine.IniSettingUserDefines
            {
                FileNameUserDefine = p.chFileName.IsChecked.Value,
                SectionNameUserDefine = p.chSectionName.IsChecked.Value,
                KeyNameUserDefine = p.chKeyName.IsChecked.Value,
                DataUserDefine = p.chData.IsChecked.Value
            };

            //printer
            strPrintLine = oprops.FileName;
            if (u.FileNameUserDefine) strPrintLine += " (" + Properties.Resources.UserDefined + ")";
            AddFullPrintOutTextBlock(Properties.Resources.INI_FileName2, strPrintLine, ref doc);

            strPrintLine = oprops.SectionName;
            if (u.SectionNameUserDefine) strPrintLine += " (" + Properties.Resources.UserDefined + ")";
            AddFullPrintOutTextBlock(Properties.Resources.INI_SectionName2, strPrintLine, ref doc);

            strPrintLine = oprops.KeyName;
            if (u.KeyNameUserDefine) strPrintLine += " (" + Properties.Resources.UserDefined + ")";
            AddFullPrintOutTextBlock(Properties.Resources.INI_KeyName2, strPrintLine, ref doc);

            strPrintLine = oprops.Data;
            if (u.DataUserDefine) strPrintLine += " (" + Properties.Resources.UserDefined + ")";
            AddFullPrintOutTextBlock(Properties.Resources.INI_Data2, strPrintLine, ref doc);

            // The IniSetting goes back to the caller as a MobiScanSetting, with the INI flags
            // attached.
            mobiScanSetting = oprops as Contracts.Data.MobiScanSetting;
            mobiScanSetting.SettingUserDefines = u;
        }//end ApplyINI()

        /// <summary>
        /// Builds a RegistrySetting from the registry panel. The hive and data type are stored as
        /// combo box indices, while the printout shows the combo labels.
        /// </summary>
        internal void ApplyRegistry(
            int i,
            ref System.Windows.Controls.StackPanel doc,
            ref string strMobiControlBarcode,
            ref Dratavo.MobiControlStage.Contracts.Data.MobiScanSetting mobiScanSetting)
        {
            var strPrintLine = "";//printer
            var pnl = PanelFactory.SettingListPanel as SettingListPanel;
            var lst = pnl.SettingsList;

            string type = lst[i].Type;
            this.AddTextBlock(type, ref doc);

            var p = lst[i].Panel as RegistryPanel;
            // HexDecimal is inverted, so it is 0 when hex is checked and 1 otherwise. RegistryData
            // depends on the type index. At index 1 it comes from tbRegistryDataTextBox, run
            // through HexToDec when hex is checked and used as typed when not. Any other index
            // takes tbData instead, so the second text box is ignored.
            var s = new Contracts.Data.RegistrySetting
            {
                SettingName = lst[i].Name,
                RegistryHive = p.cbRegistryHive.SelectedIndex,
                KeyPath = p.tbKeyPath.Text,
                RegistryName = p.tbRegName.Text,
                DataType = p.cbType.SelectedIndex,
                HexDecimal = p.bIsHexChecked ? 0 : 1
                , RegistryData = 1 == p.cbType.SelectedIndex ? p.bIsHexChecked ? Dratavo.MobiControlStage.Service.Utility.HexToDec(p.tbRegistryDataTextBox.Text) : p.tbRegistryDataTextBox.Text : p.tbData.Text
                , OtherSettingName = lst[i].Name
            };

            Contracts.Data.RegistrySetting oprops = s;
            // Only the data field has a user-define flag, so the hive, key path, name and type
            // rows never carry the UserDefined marker.
            var u = new Contracts.Data.MobiScanConfig.UserDefine.RegistrySettingUserDefines
            {
                RegistryDataUserDefine = p.chData.IsChecked.Value
            };

            //printer
            strPrintLine = (p.cbRegistryHive.SelectedItem as System.Windows.Controls.ComboBoxItem).Content.ToString();
            AddFullPrintOutTextBlock(Properties.Resources.Registry_RegistryHive2, strPrintLine, ref doc);

            // The key path and value name print exactly as entered.
            strPrintLine = oprops.KeyPath;
            AddFullPrintOutTextBlock(Properties.Resources.Registry_KeyPath2, strPrintLine, ref doc);

            strPrintLine = oprops.RegistryName;
            AddFullPrintOutTextBlock(Properties.Resources.Registry_Name2, strPrintLine, ref doc);

            // The type row shows the selected ComboBoxItem's label, which needs a selection, just
            // like the hive row above.
            strPrintLine = (p.cbType.SelectedItem as System.Windows.Controls.ComboBoxItem).Content.ToString();
            AddFullPrintOutTextBlock(Properties.Resources.Registry_Type2, strPrintLine, ref doc);

            // This prints the stored RegistryData. For a type index of 1 with hex checked, the row
            // shows the HexToDec result rather than the text the user typed.
            strPrintLine = oprops.RegistryData;
            if (u.RegistryDataUserDefine) strPrintLine += " (" + Properties.Resources.UserDefined + ")";
            AddFullPrintOutTextBlock(Properties.Resources.Registry_Data2, strPrintLine, ref doc);

            mobiScanSetting = oprops as Contracts.Data.MobiScanSetting;
            mobiScanSetting.SettingUserDefines = u;
        }//end ApplyRegistry()

        /// <summary>
        /// Config XML.
        /// </summary>
        internal int ApplyConfigXML(
            int i,
            ref System.Windows.Controls.StackPanel doc,
            ref string strMobiControlBarcode,
            ref Dratavo.MobiControlStage.Contracts.Data.MobiScanSetting mobiScanSetting)
        {
            // Returns -1 only when the compacted file reader reports a negative result, and 0
            // otherwise. A failing plain-text read throws from File.ReadAllText instead of
            // returning -1.
            var pnl = PanelFactory.SettingListPanel as SettingListPanel;
            var lst = pnl.SettingsList;
            string type = lst[i].Type;
            this.AddTextBlock(type, ref doc);

            var p = lst[i].Panel as MobiScan.ConfigXMLPanel;
            string fileLocation = p.tbFileLocation.Text;
            bool isCompacted = p.chCompacted.IsChecked.Value;

            string fileContent = "";

            // XML already held in the panel's xmlData takes precedence. The file at fileLocation
            // is read only when xmlData is null or empty.
            if (string.IsNullOrEmpty(p.xmlData))
            {
                // A compacted file goes through ReadWapProvisioningFile, which fills fileContent
                // by ref. A negative result returns -1 at once, leaving the heading added above in
                // doc and leaving mobiScanSetting unchanged.
                if (isCompacted)
                {
                    //compacted format
                    if (Dratavo.MobiControlStage.Service.Utility.ReadWapProvisioningFile(fileLocation, ref fileContent) < 0) return -1;
                }
                else
                {
                    // A non-compacted file is read whole, as text.
                    fileContent = System.IO.File.ReadAllText(fileLocation);
                }
            }
            else
            {
                // When xmlData is used, fileLocation is still recorded as FilePath and printed,
                // even though the file is not read.
                fileContent = p.xmlData;
            }

            //printer - any carriage return and line feed characters in the <configuration> ... </configuration> block must be removed.
            fileContent = Dratavo.MobiControlStage.Service.Utility.RemoveCarriageReturn(fileContent);

            // Data holds the content after carriage returns are removed, which is also the form
            // the printout comment above requires.
            var s = new Contracts.Data.XmlConfigSetting
            {
                Data = fileContent,
                FilePath = fileLocation,
                IsCompacted = isCompacted,
                SettingName = lst[i].Name,
                OtherSettingName = lst[i].Name
            };

            Contracts.Data.XmlConfigSetting configXmlProperties = s;

            //printer
            AddFullPrintOutTextBlock(Properties.Resources.ConfigXML_FileLocation, configXmlProperties.FilePath, ref doc);

            // Unlike the other methods, which use the Yes and No resources, this row prints the
            // literal words "Yes" and "No".
            AddFullPrintOutTextBlock(Properties.Resources.Config_Compact, configXmlProperties.IsCompacted ? "Yes" : "No", ref doc);

            mobiScanSetting = configXmlProperties as Contracts.Data.MobiScanSetting;
            // The XML setting has no per-field flags, so an empty UserDefines object is attached
            // to keep SettingUserDefines non-null.
            mobiScanSetting.SettingUserDefines = new Contracts.Data.MobiScanConfig.UserDefine.UserDefines();
            return 0;
        }//end ApplyConfigXML()

        /// <summary>
        /// Builds a UrlSetting holding only the address from the URL panel, and prints that
        /// address. It has no per-field flags.
        /// </summary>
        internal void ApplyURL(
            int i,
            ref System.Windows.Controls.StackPanel doc,
            ref string strMobiControlBarcode,
            ref Dratavo.MobiControlStage.Contracts.Data.MobiScanSetting mobiScanSetting)
        {
            var pnl = PanelFactory.SettingListPanel as SettingListPanel;
            var lst = pnl.SettingsList;
            string type = lst[i].Type;
            this.AddTextBlock(type, ref doc);

            var p = lst[i].Panel as URLPanel;

            var s = new Contracts.Data.UrlSetting
            {
                SettingName = lst[i].Name,
                Address = p.tbURLLoacation.Text,
                OtherSettingName = lst[i].Name
            };

            Contracts.Data.UrlSetting urlProperties = s;

            //printer
            AddFullPrintOutTextBlock(Properties.Resources.URL_Address2, urlProperties.Address, ref doc);

            // The address is passed back unchecked, and an empty UserDefines object is attached as
            // in the other methods without flags.
            mobiScanSetting = urlProperties as Contracts.Data.MobiScanSetting;
            mobiScanSetting.SettingUserDefines = new Contracts.Data.MobiScanConfig.UserDefine.UserDefines();
        }//end ApplyURL()

        /// <summary>
        /// Builds a StaticIpSetting from the adapter, IPv4, subnet, gateway and DNS text boxes.
        /// Like ApplyAPN, it fills WiFiProfileName with the entry name, where the other methods
        /// fill OtherSettingName.
        /// </summary>
        internal void ApplyStaticIP(
            int i,
            ref System.Windows.Controls.StackPanel doc,
            ref string strMobiControlBarcode,
            ref Dratavo.MobiControlStage.Contracts.Data.MobiScanSetting mobiScanSetting)
        {
            var strPrintLine = "";//printer
            var pnl = PanelFactory.SettingListPanel as SettingListPanel;
            var lst = pnl.SettingsList;
            string type = lst[i].Type;
            this.AddTextBlock(type, ref doc);

            var p = lst[i].Panel as StaticIPPanel;
            var s = new Contracts.Data.StaticIpSetting
            {
                SettingName = lst[i].Name,
                AdapterNames = p.tbAdaptorName.Text,
                Ipv4Addresses = p.tbIPv4Address.Text,
                SubnetMask = p.tbSubnetMask.Text,
                Gateway = p.tbGateway.Text,
                Dns = p.tbDNS.Text,
                WiFiProfileName = lst[i].Name
            };

            Contracts.Data.StaticIpSetting staticIpProperties = s;

            // There are five flags, one for each text field. The rows below print gateway before
            // DNS, which differs from the order in which the flags are set, but each row reads its
            // own flag.
            var u = new Contracts.Data.MobiScanConfig.UserDefine.StaticIpUserDefines
            {
                AdapterNamesUserDefine = p.chAdaptorName.IsChecked.Value,
                Ipv4AddressesUserDefine = p.chIPv4Address.IsChecked.Value,
                SubnetMaskUserDefine = p.chSubnetMask.IsChecked.Value,
                DnsUserDefine = p.chDNS.IsChecked.Value,
                GatewayUserDefine = p.chGateway.IsChecked.Value
            };

            //printer
            strPrintLine = staticIpProperties.AdapterNames;
            if (u.AdapterNamesUserDefine) strPrintLine += " (" + Properties.Resources.UserDefined + ")";
            AddFullPrintOutTextBlock(Properties.Resources.StaticIP_AdaptorName2, strPrintLine, ref doc);

            strPrintLine = staticIpProperties.Ipv4Addresses;
            if (u.Ipv4AddressesUserDefine) strPrintLine += " (" + Properties.Resources.UserDefined + ")";
            AddFullPrintOutTextBlock(Properties.Resources.StaticIP_IPv4Address2, strPrintLine, ref doc);

            strPrintLine = staticIpProperties.SubnetMask;
            if (u.SubnetMaskUserDefine) strPrintLine += " (" + Properties.Resources.UserDefined + ")";
            AddFullPrintOutTextBlock(Properties.Resources.Fusion_SubnetMask2, strPrintLine, ref doc);

            strPrintLine = staticIpProperties.Gateway;
            if (u.GatewayUserDefine) strPrintLine += " (" + Properties.Resources.UserDefined + ")";
            AddFullPrintOutTextBlock(Properties.Resources.StaticIP_Gateway2, strPrintLine, ref doc);

            strPrintLine = staticIpProperties.Dns;
            if (u.DnsUserDefine) strPrintLine += " (" + Properties.Resources.UserDefined + ")";
            AddFullPrintOutTextBlock(Properties.Resources.StaticIP_DNS2, strPrintLine, ref doc);

            mobiScanSetting = staticIpProperties as Contracts.Data.MobiScanSetting;
            mobiScanSetting.SettingUserDefines = u;
        }//end ApplyStaticIP()

        internal void ApplyFTPClient(
            int i,
            ref System.Windows.Controls.StackPanel doc,
            ref string strMobiControlBarcode,
            ref Dratavo.MobiControlStage.Contracts.Data.MobiScanSetting mobiScanSetting)
        {
            var strPrintLine = "";//printer
            var pnl = PanelFactory.SettingListPanel as SettingListPanel;
            var lst = pnl.SettingsList;
            string type = lst[i].Type;
            this.AddTextBlock(type, ref doc);

            var p = lst[i].Panel as FTPClientPanel;

            // Port is parsed from text by StringAsInt, so the setting holds whatever integer that
            // helper yields. Password comes from a plain text box here, rather than the
            // PasswordBox used in ApplyAPN.
            var s = new Contracts.Data.FtpClientSetting
            {
                SettingName = lst[i].Name,
                HostName = p.tbHostName.Text,
                Port = Dratavo.MobiControlStage.Service.Utility.StringAsInt(p.tbPort.Text),
                UserName = p.tbUserName.Text,
                Password = p.tbPassword.Text,
                SourceFilePath = p.tbSourceFile.Text,
                DestinationFolderPath = p.tbDestinationFile.Text,
                UseSFTP = p.chSFTP.IsChecked.Value,
                OtherSettingName = lst[i].Name
            };

            Contracts.Data.FtpClientSetting ftpClientProperties = s;
            var u = new Contracts.Data.MobiScanConfig.UserDefine.FtpClientSettingUserDefines
            {
                HostNameUserDefine = p.chHostName.IsChecked.Value,
                PortUserDefine = p.chPort.IsChecked.Value,
                UserNameUserDefine = p.chUserName.IsChecked.Value,
                PasswordUserDefine = p.chPassword.IsChecked.Value,
                SourceFilePathUserDefine = p.chSourceFile.IsChecked.Value,
                DestinationFolderPathUserDefine = p.chDestinationFile.IsChecked.Value
            };

            //printer
            strPrintLine = ftpClientProperties.HostName;
            if (u.HostNameUserDefine) strPrintLine += " (" + Properties.Resources.UserDefined + ")";
            AddFullPrintOutTextBlock(Properties.Resources.FTPClient_HostName2, strPrintLine, ref doc);

            // The parsed port is printed back with the invariant culture. For example, "21"
            // becomes 21 and prints as "21", so the row shows the stored number rather than the
            // raw input.
            strPrintLine = ftpClientProperties.Port.ToString(System.Globalization.CultureInfo.InvariantCulture);
            if (u.PortUserDefine) strPrintLine += " (" + Properties.Resources.UserDefined + ")";
            AddFullPrintOutTextBlock(Properties.Resources.FTPClient_Port2, strPrintLine, ref doc);

            strPrintLine = ftpClientProperties.UserName;
            if (u.UserNameUserDefine) strPrintLine += " (" + Properties.Resources.UserDefined + ")";
            AddFullPrintOutTextBlock(Properties.Resources.Summit_User2, strPrintLine, ref doc);

            // As in ApplyAPN, SetDisplayPassword fills strPrintLine by ref, and the user-name text
            // left there from the row above is not what gets printed.
            SetDisplayPassword(ftpClientProperties.Password, ref strPrintLine);
            if (u.PasswordUserDefine) strPrintLine += " (" + Properties.Resources.UserDefined + ")";
            AddFullPrintOutTextBlock(Properties.Resources.Main_Password2, strPrintLine, ref doc);

            strPrintLine = ftpClientProperties.SourceFilePath;
            if (u.SourceFilePathUserDefine) strPrintLine += " (" + Properties.Resources.UserDefined + ")";
            AddFullPrintOutTextBlock(Properties.Resources.FTPClient_Source2, strPrintLine, ref doc);

            strPrintLine = ftpClientProperties.DestinationFolderPath;
            if (u.DestinationFolderPathUserDefine) strPrintLine += " (" + Properties.Resources.UserDefined + ")";
            AddFullPrintOutTextBlock(Properties.Resources.FTPClient_Destination2, strPrintLine, ref doc);

            mobiScanSetting = ftpClientProperties as Contracts.Data.MobiScanSetting;
            mobiScanSetting.SettingUserDefines = u;
        }//end ApplyFTPClient()

        /// <summary>
        /// TimeDate Setting.
        /// </summary>
        internal void ApplyTimeDateSetting(
            int i,
            ref System.Windows.Controls.StackPanel doc,
            ref string strMobiControlBarcode,
            ref Dratavo.MobiControlStage.Contracts.Data.MobiScanSetting mobiScanSetting)
        {
            // Builds a TimeDateSetting from the time zone and clock checkboxes and the selected
            // time zone id. It prints a Yes/No row for each, followed by the detail row only when
            // that option is enabled.
            var strPrintLine = "";//printer
            var pnl = PanelFactory.SettingListPanel as SettingListPanel;
            var lst = pnl.SettingsList;
            string type = lst[i].Type;
            this.AddTextBlock(type, ref doc);

            var p = lst[i].Panel as TimeDatePanel;

            // TimeZoneSelectedId is taken from a text block's Text, so it must hold a system time
            // zone id for the lookup below to work.
            var s = new Contracts.Data.TimeDateSetting
            {
                SettingName = lst[i].Name,
                TimeZoneEnable = p.chTimeZoneSelection.IsChecked.Value,
                TimeZoneSelectedId = p.tblockTimeZoneSelected.Text,
                ClockEnable = p.chClockSelection.IsChecked.Value,
                OtherSettingName = lst[i].Name
            };

            Contracts.Data.TimeDateSetting timedateProperties = s;

            //printer
            strPrintLine = timedateProperties.TimeZoneEnable ? Properties.Resources.Yes : Properties.Resources.No;
            AddFullPrintOutTextBlock(Properties.Resources.TimeDateSetting_TimeZoneSelection, strPrintLine, ref doc);
            // FindSystemTimeZoneById runs only when the time zone option is enabled. An id unknown
            // to the system makes it throw TimeZoneNotFoundException, so a disabled option never
            // triggers the lookup.
            if (timedateProperties.TimeZoneEnable)
            {
                strPrintLine = System.TimeZoneInfo.FindSystemTimeZoneById(timedateProperties.TimeZoneSelectedId).DisplayName;
                AddFullPrintOutTextBlock(Properties.Resources.TimeDateSetting_TimeZone, strPrintLine, ref doc);
            }

            strPrintLine = timedateProperties.ClockEnable ? Properties.Resources.Yes : Properties.Resources.No;
            AddFullPrintOutTextBlock(Properties.Resources.TimeDateSetting_ClockSelection, strPrintLine, ref doc);
            // The time row prints the object's ClockSet value in long time format, and only when
            // the clock option is enabled.
            if (timedateProperties.ClockEnable)
            {
                strPrintLine = timedateProperties.ClockSet.ToLongTimeString();
                AddFullPrintOutTextBlock(Properties.Resources.TimeDateSetting_Time, strPrintLine, ref doc);
            }

            // The time and date setting carries no per-field flags, so an empty UserDefines object
            // is attached.
            mobiScanSetting = timedateProperties as Contracts.Data.MobiScanSetting;
            mobiScanSetting.SettingUserDefines = new Contracts.Data.MobiScanConfig.UserDefine.UserDefines();
        }//end ApplyTimeDateSetting()

        /// <summary>
        /// Mc Script.
        /// </summary>
        internal void ApplyMcScript(
            int i,
            ref System.Windows.Controls.StackPanel doc,
            ref string strMobiControlBarcode,
            ref Dratavo.MobiControlStage.Contracts.Data.MobiScanSetting mobiScanSetting)
        {
            // Builds a MobiControlScriptSetting that holds the script text and prints it as a
            // single row.
            var pnl = PanelFactory.SettingListPanel as SettingListPanel;
            var lst = pnl.SettingsList;
            string type = lst[i].Type;
            this.AddTextBlock(type, ref doc);

            var p = lst[i].Panel as McScriptPanel;

            // This is the only method that checks its cast. A panel that is not a McScriptPanel
            // yields an empty script rather than an exception.
            var s = new Contracts.Data.MobiControlScriptSetting
            {
                SettingName = lst[i].Name,
                Script = (p == null) ? "" : p.tbScript.Text,
                OtherSettingName = lst[i].Name
            };

            Contracts.Data.MobiControlScriptSetting mcScriptProperties = s;

            //printer
            AddFullPrintOutTextBlock(Properties.Resources.McScript_Txt, mcScriptProperties.Script, ref doc);

            // The script setting goes back to the caller with an empty UserDefines object,
            // matching the other methods that have no flags.
            mobiScanSetting = mcScriptProperties as Contracts.Data.MobiScanSetting;
            mobiScanSetting.SettingUserDefines = new Contracts.Data.MobiScanConfig.UserDefine.UserDefines();
        }//end ApplyMcScript()
    }
}
