/*
 * A WPF user control for editing static IP settings: adapter names, IPv4 addresses, subnet mask,
 * gateway and DNS. Each text box is paired with a check box, and when that box is checked the text
 * box may be left empty. LoadPanel fills the controls from a settings object and its user-defines
 * object. btnDone_Click checks the current control values, shows a message box for any problem and
 * returns false. Copy takes the text and check state from another panel of the same type.
 */
using System;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Service;
using MobiScanConfig = Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;

namespace MobiScan
{
    public partial class StaticIPPanel : UserControl
    {
        private Button m_btnDone;

        /// <summary>
        /// Give a tag to the loading error
        /// </summary>
        private bool bLoadError = false;

        internal StaticIPPanel()
        {            
            // Builds the named controls from the XAML, so it must run before any member reads or
            // writes tbAdaptorName and the other fields.
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the controls already exist when the button
        /// is stored.
        /// </summary>
        internal StaticIPPanel(Button btnDone)
            : this()
        {
            m_btnDone = btnDone;
        }

        /// <summary>
        /// if Load error, then give a tag incase crashed
        /// </summary>
        internal bool Error
        {
            get{ return bLoadError; }
        }

        /// <summary>
        /// Loads the settings
        /// </summary>
        internal void LoadPanel(MobiScanSetting mobiScanSetting)
        {
            // Requires the argument to be a StaticIpSetting whose SettingUserDefines is a
            // StaticIpUserDefines, because both results are dereferenced below without a null
            // check.
            StaticIpSetting staticIPSetting = mobiScanSetting as StaticIpSetting;
            MobiScanConfig.UserDefine.StaticIpUserDefines userDefine = mobiScanSetting.SettingUserDefines as MobiScanConfig.UserDefine.StaticIpUserDefines;

            // When Utility.IsRadioAction returns true for the WiFi profile name, the method
            // returns and the controls keep whatever they already held.
            if (Utility.IsRadioAction(staticIPSetting.WiFiProfileName))
                return;


            // Each text box gets its stored string and each check box its user-define flag; a
            // checked box later lets the matching text box stay empty.
            tbAdaptorName.Text      = staticIPSetting.AdapterNames                  ; 
            chAdaptorName.IsChecked = userDefine.AdapterNamesUserDefine;
            tbIPv4Address.Text      = staticIPSetting.Ipv4Addresses                 ;
            chIPv4Address.IsChecked = userDefine.Ipv4AddressesUserDefine            ;
            tbSubnetMask.Text       = staticIPSetting.SubnetMask                    ;
            chSubnetMask.IsChecked  = userDefine.SubnetMaskUserDefine               ;
            tbGateway.Text          = staticIPSetting.Gateway                       ;
            chGateway.IsChecked     = userDefine.GatewayUserDefine                  ;
            tbDNS.Text              = staticIPSetting.Dns                           ;
            chDNS.IsChecked         = userDefine.DnsUserDefine                      ;
        }

        /// <summary>
        /// Validates the entered settings.
        /// </summary>
        /// <remarks>
        /// Returns true when all fields are filled in or user defined and hold valid addresses
        /// </remarks>
        internal bool btnDone_Click()
        {
            // Any exception thrown during validation falls into the catch below and makes the
            // method return false without showing a message.
            try
            {
                // tmpMissing collects the names of required fields that are empty, and tmpError
                // the names of fields holding a bad address; both are shown only after every field
                // has been examined.
                string tmpMissing = "";
                string tmpError = "";

                // IsChecked is a nullable bool, so "== false" holds only for an explicitly
                // unchecked box; an indeterminate box does not make the field required. The
                // adapter name gets no format check.
                if (tbAdaptorName.Text == "" && chAdaptorName.IsChecked == false)
                {
                    tmpMissing += "\n" + Properties.Resources.StaticIP_AdaptorName2;
                }
                if (tbIPv4Address.Text == "" && chIPv4Address.IsChecked == false)
                {
                    tmpMissing += "\n" + Properties.Resources.StaticIP_IPv4Address2;
                }
                else
                {
                    String[] arrAddr = tbIPv4Address.Text.Replace(" ", string.Empty).Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < arrAddr.Length; i++)
                    {
                        if (arrAddr[i] != "")
                        {
                            if (!IsAddressValid(arrAddr[i]) || arrAddr[i].Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries).Length != 4)
                            {
                                tmpError += "\n" + Properties.Resources.StaticIP_IPv4Address2;
                                break;
                            }
                        }
                    }
                }
                if (tbSubnetMask.Text == "" && chSubnetMask.IsChecked == false)
                {
                    tmpMissing += "\n" + Properties.Resources.Fusion_SubnetMask2;
                }
                else
                {
                    String[] arrAddr = tbSubnetMask.Text.Replace(" ", string.Empty).Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                    // Only one subnet mask is allowed. A second entry shows its own message and
                    // returns at once, before the later fields are checked and before any
                    // missing-field list is shown.
                    if (arrAddr.Length > 1)
                    {
                        MessageBox.Show(Properties.Resources.Fusion_SubnetMask2 + " " + Properties.Resources.ErrorMessage_CannotBeMultiple, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Error);
                        return false;
                    }
                    else
                    {
                        for (int i = 0; i < arrAddr.Length; i++)
                        {
                            if (arrAddr[i] != "")
                            {
                                if (!IsAddressValid(arrAddr[i]) || arrAddr[i].Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries).Length != 4)
                                {
                                    tmpError += "\n" + Properties.Resources.Fusion_SubnetMask2;
                                    break;
                                }
                            }
                        }
                    }
                }
                if (tbGateway.Text == "" && chGateway.IsChecked == false)
                {
                    tmpMissing += "\n" + Properties.Resources.StaticIP_Gateway2;
                }
                else
                {
                    // The gateway follows the same single-value rule as the subnet mask and
                    // returns early in the same way.
                    String[] arrAddr = tbGateway.Text.Replace(" ", string.Empty).Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                    if (arrAddr.Length > 1)
                    {
                        MessageBox.Show(Properties.Resources.StaticIP_Gateway2 + " " + Properties.Resources.ErrorMessage_CannotBeMultiple, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Error);
                        return false;
                    }
                    else
                    {
                        for (int i = 0; i < arrAddr.Length; i++)
                        {
                            if (arrAddr[i] != "")
                            {
                                if (!IsAddressValid(arrAddr[i]) || arrAddr[i].Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries).Length != 4)
                                {
                                    tmpError += "\n" + Properties.Resources.StaticIP_Gateway2;
                                    break;
                                }
                            }
                        }
                    }
                }
                if (tbDNS.Text == "" && chDNS.IsChecked == false)
                {
                    tmpMissing += "\n" + Properties.Resources.StaticIP_DNS2;
                }
                else
                {
                    String[] arrAddr = tbDNS.Text.Replace(" ", string.Empty).Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                    if (arrAddr.Length > 2)
                    {
                        MessageBox.Show(Properties.Resources.StaticIP_DNS2 + " " + Properties.Resources.ErrorMessage_CannotBeMoreThan2, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Error);
                        return false;
                    }
                    else
                    {
                        for (int i = 0; i < arrAddr.Length; i++)
                        {
                            if (arrAddr[i] != "")
                            {
                                if (!IsAddressValid(arrAddr[i]) || arrAddr[i].Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries).Length != 4)
                                {
                                    tmpError += "\n" + Properties.Resources.StaticIP_DNS2;
                                    break;
                                }
                            }
                        }
                    }
                }
                // Missing fields are reported before invalid ones, and address errors are shown
                // only when nothing is missing. Each collected name already starts with a line
                // break, so the names stack under the heading.
                if (!tmpMissing.Equals(""))
                {
                    MessageBox.Show(Properties.Resources.ErrorMessage_CannotBeEmpty + "\n" + tmpMissing, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
                else if (!tmpError.Equals(""))
                {
                    MessageBox.Show(Properties.Resources.ErrorMessage_InvalidIPAddr + "\n" + tmpError, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }
            catch
            {
                return false;
            }

            // Reached only when no early return fired and both collected lists stayed empty.
            return true;
        }

        /// <summary>
        /// Highlights the input field when it is empty
        /// </summary>
        private void TextInput_Changed(object sender, RoutedEventArgs e)
        {
            // Any sender that is not a PasswordBox is cast to TextBox, so only those two control
            // types can use this handler.
            if (sender is PasswordBox)
            {
                // An empty field is tinted MistyRose with an IndianRed border, and typing any
                // character restores a transparent background and an AliceBlue border.
                if (((PasswordBox)sender).Password.Length == 0)
                {
                    ((PasswordBox)sender).Background = Brushes.MistyRose;
                    ((PasswordBox)sender).BorderBrush = Brushes.IndianRed;
                }
                else
                {
                    ((PasswordBox)sender).Background = Brushes.Transparent;
                    ((PasswordBox)sender).BorderBrush = Brushes.AliceBlue;
                }
            }
            else
            {
                if (((TextBox)sender).Text.Length == 0)
                {
                    ((TextBox)sender).Background = Brushes.MistyRose;
                    ((TextBox)sender).BorderBrush = Brushes.IndianRed;
                }
                else
                {
                    ((TextBox)sender).Background = Brushes.Transparent;
                    ((TextBox)sender).BorderBrush = Brushes.AliceBlue;
                }
            }
        }


        /// <summary>
        /// Copy from other StaticIP instance
        /// </summary>
        internal void Copy(StaticIPPanel source)
        {
            // Copies the text and check state of all five field pairs. The stored button and the
            // load-error flag are not copied.
            tbAdaptorName.Text      = source.tbAdaptorName.Text ;
            chAdaptorName.IsChecked = source.chAdaptorName.IsChecked;
            tbIPv4Address.Text      = source.tbIPv4Address.Text ;
            chIPv4Address.IsChecked = source.chIPv4Address.IsChecked;
            tbSubnetMask.Text       = source.tbSubnetMask.Text  ;
            chSubnetMask.IsChecked  = source.chSubnetMask.IsChecked;
            tbGateway.Text          = source.tbGateway.Text     ;
            chGateway.IsChecked     = source.chGateway.IsChecked;
            tbDNS.Text              = source.tbDNS.Text         ;
            chDNS.IsChecked         = source.chDNS.IsChecked;
        }

        /// <summary>
        /// Check Ip Address is valid
        /// </summary>
        internal bool IsAddressValid(string addrString)
        {
            IPAddress address;
            // The parsed address is discarded, and only the success of the parse is returned. This
            // accepts both IPv4 and IPv6 text, which is why callers also require four dotted
            // parts.
            return IPAddress.TryParse(addrString, out address);
        }
    }
}
