/*
 * Shows and hides groups of settings in a wireless-profile panel as the user picks an
 * authentication type, an encryption type or a time-cache option. The grids, check boxes and text
 * boxes for these options are stored as resources, found by key with FindResource and moved in and
 * out of the stack panels stackEncryptionType, stackCredential, stackCertificate and
 * stackAuthSecu. OnAuthTypeSelectionChanged empties the certificate and credential stacks, resets
 * their fields and rebuilds them for the chosen authentication type. It also fills the
 * encryption-type list for the security mode, then calls ValidCombinationCheck. The time-cache
 * handlers take turns removing and re-adding one shared grid, so they rely on being called
 * alternately.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Windows;
using System.Windows.Controls;

namespace MobiScan
{
    /// <summary>
    /// Interaction logic for FusionWirelessPanel.xaml
    /// </summary>
    public partial class FusionWirelessPanel : UserControl
    {

        /// <summary>
        /// Runs when a hex-key encryption choice is selected and sets up the WEP key inputs. The
        /// description starts as the PSK text and is replaced only for WEP40 or WEP104. When TKIP,
        /// AES or SMS4 is selected, the description is the only thing that changes.
        /// </summary>
        private void HexKeys_Selected(object sender, RoutedEventArgs e)
        {

            // These grids live in the resources rather than in the tree, so each handler looks
            // them up by key; FindResource throws if a key is missing.
            Grid wepKey1 = FindResource("gridCertWepKey1") as Grid;
            Grid wepKey2 = FindResource("gridCertWepKey2") as Grid;
            Grid wepKey3 = FindResource("gridCertWepKey3") as Grid;
            Grid wepKey4 = FindResource("gridCertWepKey4") as Grid;
            Grid showPassGrid = FindResource("gridCertWepKeyShowPassword") as Grid;
            Grid pask = FindResource("gridCertPSK") as Grid;
            Grid pskShowPassGrid = FindResource("gridCertPSKShowPassword") as Grid;
            TextBlock descriptionTextBlock = FindResource("tblockEncryptDescription") as TextBlock; ;
            // Set first as the default, so any encryption type that matches none of the cases
            // below keeps the PSK description.
            descriptionTextBlock.Text = this.STR_ENCRYPTION_PSK_DESCRIPTION;

            // Only a non-PSK encryption type, such as Open, WEP40 or WEP104, takes this branch and
            // swaps the PSK inputs for the four WEP key grids.
            if ((cbEncryptionType.SelectedItem != CBI_ENCRYPTTYPE_TKIP) && (cbEncryptionType.SelectedItem != CBI_ENCRYPTTYPE_AES) && (CBI_ENCRYPTTYPE_SMS4 != cbEncryptionType.SelectedItem))
            {
                // The PSK key and its show-password grid are taken out first, so the two kinds of
                // key input are not shown together.
                stackEncryptionType.Children.Remove(pask);
                stackEncryptionType.Children.Remove(pskShowPassGrid);


                // For Open, neither case below matches and the PSK description set earlier stays
                // in place while the WEP key grids are still added.
                if (cbEncryptionType.SelectedItem == CBI_ENCRYPTTYPE_WEP40)
                {
                    descriptionTextBlock.Text = Properties.Resources.Fusion_Wep40_Description;

                }
                else if (cbEncryptionType.SelectedItem == CBI_ENCRYPTTYPE_WEP104)
                {
                    descriptionTextBlock.Text = Properties.Resources.Fusion_Wep104_Description;
                }

                // In WPF, Add throws if the element already has a parent panel, so these five
                // grids must not already be in a stack when this runs; they are appended in
                // display order below the description.
                stackEncryptionType.Children.Add(showPassGrid);
                stackEncryptionType.Children.Add(wepKey1);
                stackEncryptionType.Children.Add(wepKey2);
                stackEncryptionType.Children.Add(wepKey3);
                stackEncryptionType.Children.Add(wepKey4);

            }
        }

        /// <summary>
        /// The interval option enables the minutes box and removes the extra time-cache grid from
        /// the credential stack.
        /// </summary>
        private void TimeCacheOptions_Interval_Selected(object sender, RoutedEventArgs e)
        {
            TextBox tbMin = FindResource("tbMin") as TextBox;
            // An empty minutes box gets a default of 15, so an enabled box never starts blank; an
            // existing value is kept.
            if (tbMin.Text == "")
            {
                tbMin.Text = "15";
            }
            tbMin.IsEnabled = true;

            // This is the same grid that the "at" handler adds back, so the two handlers must
            // alternate to keep it in the stack only once.
            Grid intervalOption = FindResource("gridTimeCacheOptions1") as Grid;
            stackCredential.Children.Remove(intervalOption);
        }

        /// <summary>
        /// The "at" option disables the minutes box and shows the extra time-cache grid; the
        /// minutes text is left as it is.
        /// </summary>
        private void TimeCacheOptions_At_Selected(object sender, RoutedEventArgs e)
        {
            TextBox tbMin = FindResource("tbMin") as TextBox;
            tbMin.IsEnabled = false;

            // Add throws if the grid is already in the stack, so this relies on the interval
            // handler having removed it first.
            Grid intervalOption = FindResource("gridTimeCacheOptions1") as Grid;
            stackCredential.Children.Add(intervalOption);
        }

        /// <summary>
        /// Rebuilds the authentication, certificate, credential and encryption sections for the
        /// selected item in cbAuthType. It first clears and resets the certificate and credential
        /// stacks, then fills the encryption list for the security mode, then adds grids for the
        /// authentication type, and last calls ValidCombinationCheck.
        /// </summary>
        private void OnAuthTypeSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Every input and option grid is fetched by its resource key up front, and the
                // switch below adds the grids it needs.
                TextBox tbUsername = FindResource("tbUser") as TextBox;
                TextBox tbDomain = FindResource("tbDomain") as TextBox;
                CheckBox chDomain = FindResource("chDomain") as CheckBox;
                TextBox tbPassword = FindResource("tbPassword") as TextBox;
                PasswordBox pbPassword = FindResource("pbPassword") as PasswordBox;

                CheckBox chAdvancedId = FindResource("chAdvancedID") as CheckBox;
                CheckBox chAtConnect = FindResource("chAtConnect") as CheckBox;
                CheckBox chOnResume = FindResource("chOnResume") as CheckBox;
                CheckBox chAtTime = FindResource("chAtTime") as CheckBox;

                CheckBox cbCertFilename = FindResource("cbCertValidate") as CheckBox;
                TextBox tbClientCertFilename = FindResource("tbCertFilename") as TextBox;
                TextBox tbCertFilename = FindResource("tbUserCertFilename") as TextBox;

                CheckBox chUserAuthCertificate = FindResource("chUser") as CheckBox;
                CheckBox chPassword = FindResource("chPassword") as CheckBox;
                CheckBox chClientCert = FindResource("chCertFilename") as CheckBox;
                CheckBox chUserCertString = FindResource("chUserCertFilename") as CheckBox;
                CheckBox chUserCert = FindResource("chUserCert") as CheckBox;

                ComboBox cbTunnelAuthType = FindResource("cbTunnelAuthType") as ComboBox;

                Grid cckmOptions = FindResource("gridCCKM") as Grid;
                Grid userCertOptions = FindResource("gridUserCert") as Grid;


                Grid userOptions = FindResource("gridUser") as Grid;
                Grid domainOption = FindResource("gridDomain") as Grid;
                Grid passwordOption = FindResource("gridPassword") as Grid;
                Grid passwordShowPasswordOption = FindResource("gridPasswordShowPassword") as Grid;
                Grid tokenStaticOption = FindResource("gridTokenStaticOptions") as Grid;
                Grid advancedIDOption = FindResource("gridAdvancedID") as Grid;
                Grid Cert1xIdentity = FindResource("grid8021xIdentity") as Grid;
                Grid Cert1xDomain = FindResource("grid8021xDomain") as Grid;
                Grid promptOption = FindResource("gridPromptLogin") as Grid;
                Grid certificateFileNameOption = FindResource("gridUserCertFilename") as Grid;
                Grid certificateDataOption = FindResource("gridUserCertImportData") as Grid;
                Grid certificatePasswordOption = FindResource("gridUserCertPrivateKeyPassword") as Grid;
                Grid certificatePasswordShowPasswordOption = FindResource("gridPrivateKeyPasswordShowPassword") as Grid;
                Grid certificateBoolOption = FindResource("gridCertBool") as Grid;
                Grid certificateFileOption = FindResource("gridCertFilename") as Grid;
                Grid certificateDataServerCertOption = FindResource("gridServerCertImportData") as Grid;
                Grid certificatePasswordServerCertOption = FindResource("gridServerCertPrivateKeyPassword") as Grid;
                Grid tunnelAuthOption = FindResource("gridTunnelAuthType") as Grid;

                // The mix-mode check box and its host grid are handled apart from the stacks: the
                // box belongs inside gridAllowMixMode, and the grid itself is added to the
                // encryption stack only for WPA2 Enterprise with AES.
                CheckBox chAllowMixMode = FindResource("chAllowMixMode") as CheckBox;
                Grid gridChAllowMixMode = FindResource("gridAllowMixMode") as Grid;



                // A null Parent means the box has been detached, so it is put back into its grid
                // before the grid can be shown again.
                if (chAllowMixMode.Parent == null)
                {
                    gridChAllowMixMode.Children.Add(chAllowMixMode);
                }


                //Disable Tunnel Authentication options if selecting None to eap grid
                if (CBI_AUTHTYPE_NONE == cbAuthType.SelectedItem)
                {
                    // The Contains check avoids removing an element that is not there; the same
                    // guard is used wherever the tunnel grid is added or removed.
                    if (stackAuthSecu.Children.Contains(tunnelAuthOption))
                    {
                        stackAuthSecu.Children.Remove(tunnelAuthOption);
                    }
                }
                //Remove all children of stack certificate, and clear fields
                for (int i = stackCertificate.Children.Count - 1; i > -1; i--)
                {
                    // Removing from the last index down keeps the indices of the children not yet
                    // visited unchanged; with three children, indices 2, 1 and 0 are removed in
                    // turn.
                    stackCertificate.Children.RemoveAt(i);
                }

                //Remove all children of stack credential, and clear fields
                for (int i = stackCredential.Children.Count - 1; i > -1; i--)
                {
                    // After this loop both stacks are empty, so each case below starts from
                    // nothing and can Add grids without hitting an element that already has a
                    // parent.
                    stackCredential.Children.RemoveAt(i);
                }

                //Re-set the certificate boxes to auto
                CertGroup.Height = Double.NaN;
                // Some cases below set these group heights to 0 to collapse them; NaN restores
                // automatic height, so every selection starts with both groups visible.
                CredentialGroup.Height = Double.NaN;
                tbUsername.Text = "";
                tbDomain.Text = "";
                tbPassword.Text = "";
                pbPassword.Password = "";
                cbCertFilename.IsChecked = false;
                // The two inverting assignments leave IsChecked at its starting value, so the box
                // goes through one change and one change back without ending up different.
                chUserCert.IsChecked = !(FindResource("chUserCert") as CheckBox).IsChecked;
                chUserCert.IsChecked = !(FindResource("chUserCert") as CheckBox).IsChecked;
                tbClientCertFilename.Text = "";
                tbCertFilename.Text = "";

                chUserAuthCertificate.IsChecked = false;
                chDomain.IsChecked = false;
                chPassword.IsChecked = false;
                chAtConnect.IsChecked = false;
                chOnResume.IsChecked = false;
                chAtTime.IsChecked = false;
                chClientCert.IsChecked = false;
                chUserCertString.IsChecked = false;
                // Index 0 is the default tunnel type; the TTLS case below overrides it with index
                // 3.
                cbTunnelAuthType.SelectedIndex = 0;

                // The authentication-type grid is put back into the security stack if something
                // detached it, so the combo box stays reachable.
                if (gridAuthType.Parent == null)
                {
                    stackAuthSecu.Children.Add(gridAuthType);
                }


                // The security mode and encryption type are read before the encryption list is
                // rebuilt, so selectedET holds the encryption item that was selected when this
                // handler started.
                ComboBoxItem selectedSM = cbSecurityMode.SelectedItem as ComboBoxItem;
                ComboBoxItem selectedET = cbEncryptionType.SelectedItem as ComboBoxItem;

                // For either enterprise mode, the encryption stack is cut back to its first child,
                // which removes the key grids and any mix-mode grid added by an earlier run.
                if ((selectedSM.Name == "CBI_SECURITYMODE_WPA2_ENTERPRISE") ||
                   (selectedSM.Name == "CBI_SECURITYMODE_WPA_ENTERPRISE"))
                {

                    // The loop stops at i > 0, so index 0 stays; with four children, indices 3, 2
                    // and 1 are removed.
                    for (int i = stackEncryptionType.Children.Count - 1; i > 0; i--)
                    {
                        stackEncryptionType.Children.RemoveAt(i);
                    }
                }

                // If nothing is selected in cbAuthType, the encryption list and the grids are left
                // as reset above, and only ValidCombinationCheck runs.
                ComboBoxItem selected = cbAuthType.SelectedItem as ComboBoxItem;
                if (selected != null)
                {

                    // The else-if chain means only the first matching rule changes the encryption
                    // list. Legacy mode with any authentication type except None allows only
                    // WEP104.
                    if ((selectedSM.Name != null) && ("CBI_SECURITYMODE_LEGACY" == selectedSM.Name)
                    && (("CBI_AUTHTYPE_NONE" != selected.Name)))
                    {
                        cbEncryptionType.Items.Clear();
                        cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_WEP104);
                        cbEncryptionType.SelectedItem = CBI_ENCRYPTTYPE_WEP104;
                    }
                    else if ((selectedSM.Name != null) && ("CBI_SECURITYMODE_LEGACY" == selectedSM.Name))
                    {
                        // Legacy mode with no authentication offers Open, WEP40 and WEP104,
                        // starting on Open.
                        cbEncryptionType.Items.Clear();
                        cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_OPEN);
                        cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_WEP40);
                        cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_WEP104);
                        cbEncryptionType.SelectedItem = CBI_ENCRYPTTYPE_OPEN;
                    }
                    else if ((selectedSM.Name != null) && ("CBI_SECURITYMODE_NONE" == selectedSM.Name)
                    && ("CBI_AUTHTYPE_NONE" == selected.Name))
                    {
                        // No security mode and no authentication offers all five types (Open,
                        // WEP40, WEP104, TKIP and AES), starting on Open.
                        cbEncryptionType.Items.Clear();
                        cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_OPEN);
                        cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_WEP40);
                        cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_WEP104);
                        cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_TKIP);
                        cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_AES);
                        cbEncryptionType.SelectedItem = CBI_ENCRYPTTYPE_OPEN;
                    }
                    else if ((selectedSM.Name != null) && ("CBI_SECURITYMODE_NONE" == selectedSM.Name)
                    && (("CBI_AUTHTYPE_NONE" != selected.Name)))
                    {
                        // No security mode with an authentication type drops Open and WEP40,
                        // leaving WEP104, TKIP and AES with WEP104 selected.
                        cbEncryptionType.Items.Clear();
                        cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_WEP104);
                        cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_TKIP);
                        cbEncryptionType.Items.Add(CBI_ENCRYPTTYPE_AES);
                        cbEncryptionType.SelectedItem = CBI_ENCRYPTTYPE_WEP104;
                    }
                    else if ((selectedSM.Name != null) && ("CBI_SECURITYMODE_WPA2_ENTERPRISE" == selectedSM.Name)
                    && (("CBI_AUTHTYPE_NONE" != selected.Name)) && (gridChAllowMixMode.Parent == null) && ("CBI_SECURITYMODE_NONE" != selectedSM.Name) && ("CBI_ENCRYPTTYPE_AES" == selectedET.Name))
                    {
                        // Reached only for WPA2 Enterprise with AES, an authentication type other
                        // than None, and the mix-mode grid not yet in a panel; the Parent check
                        // keeps Add from throwing on an element that is already placed.
                        stackEncryptionType.Children.Add(gridChAllowMixMode);
                    }

                    // The cases match on the ComboBoxItem Name, so renaming an item in the markup
                    // makes its case fall through to default, which leaves both stacks empty.
                    switch (selected.Name)
                    {
                        case "CBI_AUTHTYPE_NONE":
                            {
                                // With no authentication, both the certificate and credential
                                // groups collapse to zero height, while their stacks were already
                                // emptied above.
                                CertGroup.Height = 0;
                                CredentialGroup.Height = 0;

                                // Only the WAPI security mode gets pre-shared key inputs here;
                                // other modes with no authentication change nothing more.
                                if ("CBI_SECURITYMODE_WAPI" == selectedSM.Name)
                                {
                                    {
                                        Grid presharedKey1 = FindResource("gridPresharedKey1") as Grid;
                                        Grid pask = FindResource("gridCertPSK") as Grid;
                                        Grid pskShowPassGrid = FindResource("gridCertPSKShowPassword") as Grid;

                                        //only add if the screen is WAPI 
                                        if (stackEncryptionType.Children.Count < 2)
                                        {
                                            // The count check lets these four elements be added
                                            // only when the stack holds at most its first child,
                                            // so a repeat selection does not add them a second
                                            // time.
                                            TextBlock descriptionTextBlock = FindResource("tblockEncryptDescription") as TextBlock; ;
                                            descriptionTextBlock.Text = this.STR_ENCRYPTION_PSK_DESCRIPTION;

                                            // The description text block is added to the stack
                                            // here, after the PSK description is set, and is
                                            // followed by the pre-shared key, PSK key and PSK
                                            // show-password grids in that order.
                                            stackEncryptionType.Children.Add(descriptionTextBlock);
                                            stackEncryptionType.Children.Add(presharedKey1);
                                            stackEncryptionType.Children.Add(pask);
                                            stackEncryptionType.Children.Add(pskShowPassGrid);
                                        }

                                    }
                                }
                            }
                            break;

                        case "CBI_AUTHTYPE_LEAP":
                            {
                                // LEAP uses credentials only: the certificate group collapses, the
                                // tunnel grid goes away, and user, domain, password, show-password
                                // and prompt grids are added.
                                CertGroup.Height = 0;
                                if (stackAuthSecu.Children.Contains(tunnelAuthOption))
                                {
                                    stackAuthSecu.Children.Remove(tunnelAuthOption);
                                }
                                stackCredential.Children.Add(userOptions);
                                stackCredential.Children.Add(domainOption);
                                stackCredential.Children.Add(passwordOption);
                                stackCredential.Children.Add(passwordShowPasswordOption);
                                stackCredential.Children.Add(promptOption);
                            }
                            break;

                        case "CBI_AUTHTYPE_EAP_FAST":


                            // EAP-FAST needs a tunnel (inner) authentication choice, so the tunnel
                            // grid is shown if it is missing.
                            if (!stackAuthSecu.Children.Contains(tunnelAuthOption))
                            {
                                stackAuthSecu.Children.Add(tunnelAuthOption);

                            }
                            //Add options specific to this authentication type
                            stackCertificate.Children.Add(userCertOptions);
                            stackCertificate.Children.Add(certificateFileNameOption);
                            stackCertificate.Children.Add(certificateDataOption);
                            // A private-key password is asked for only when the user certificate
                            // text contains ".pfx"; it is inserted right after the import-data
                            // grid rather than appended.
                            if ((FindResource("tbUserCertImportData") as TextBox).Text.Contains(".pfx"))
                            {
                                // With a ".pfx" user file, the order becomes user-cert options,
                                // file name, import data, key password, then the show-password
                                // grid appended by the next step.
                                stackCertificate.Children.Insert(stackCertificate.Children.IndexOf(certificateDataOption) + 1, certificatePasswordOption);
                                // One show-password grid serves both the user and server key
                                // passwords, so it is added once; if only the server file is
                                // ".pfx", it ends up after the server password instead.
                                if (!stackCertificate.Children.Contains(certificatePasswordShowPasswordOption))
                                {
                                    stackCertificate.Children.Add(certificatePasswordShowPasswordOption);
                                }
                            }
                            // These server-certificate grids follow the user-certificate grids;
                            // with both files ".pfx", the last three children are server import
                            // data, server key password and nothing after.
                            stackCertificate.Children.Add(certificateBoolOption);
                            stackCertificate.Children.Add(certificateFileOption);
                            stackCertificate.Children.Add(certificateDataServerCertOption);
                            // The server key password is inserted right after the server
                            // import-data grid, so it stays next to its data even though the
                            // show-password grid already sits earlier in the stack.
                            if ((FindResource("tbServerCertImportData") as TextBox).Text.Contains(".pfx"))
                            {
                                stackCertificate.Children.Insert(stackCertificate.Children.IndexOf(certificateDataServerCertOption) + 1, certificatePasswordServerCertOption);
                                if (!stackCertificate.Children.Contains(certificatePasswordShowPasswordOption))
                                {
                                    stackCertificate.Children.Add(certificatePasswordShowPasswordOption);
                                }
                            }
                            // Credentials for EAP-FAST cover user name, domain, password with
                            // show-password, a token grid, the advanced identity options and the
                            // login prompt.
                            stackCredential.Children.Add(userOptions);
                            stackCredential.Children.Add(domainOption);
                            stackCredential.Children.Add(passwordOption);
                            stackCredential.Children.Add(passwordShowPasswordOption);

                            // The token grid is added but its height is set to 0 below, so it sits
                            // in the stack yet takes no space.
                            stackCredential.Children.Add(tokenStaticOption);
                            stackCredential.Children.Add(advancedIDOption);
                            stackCredential.Children.Add(Cert1xIdentity);
                            stackCredential.Children.Add(Cert1xDomain);
                            stackCredential.Children.Add(promptOption);

                            // The 802.1x identity and domain grids are always in the stack, and
                            // their height follows the advanced-ID box: NaN (automatic) when
                            // checked, 0 when not.
                            tokenStaticOption.Height = 0;
                            if (chAdvancedId.IsChecked.Value)
                            {
                                Cert1xIdentity.Height = double.NaN;
                                Cert1xDomain.Height = double.NaN;
                            }
                            else
                            {
                                Cert1xIdentity.Height = 0;
                                Cert1xDomain.Height = 0;
                            }

                            // The user-certificate box is enabled here because the
                            // certificate-only case disables it.
                            chUserCert.IsEnabled = true;
                            break;

                        // PEAP builds the same tunnel, certificate and credential layout as
                        // EAP-FAST, including the collapsed token grid and the advanced-ID height
                        // rule.
                        case "CBI_AUTHTYPE_PEAP":

                            if (!stackAuthSecu.Children.Contains(tunnelAuthOption))
                            {
                                stackAuthSecu.Children.Add(tunnelAuthOption);
                            }



                            //Add options specific to this authentication type
                            stackCertificate.Children.Add(userCertOptions);
                            stackCertificate.Children.Add(certificateFileNameOption);
                            stackCertificate.Children.Add(certificateDataOption);
                            if ((FindResource("tbUserCertImportData") as TextBox).Text.Contains(".pfx"))
                            {
                                stackCertificate.Children.Insert(stackCertificate.Children.IndexOf(certificateDataOption) + 1, certificatePasswordOption);
                                if (!stackCertificate.Children.Contains(certificatePasswordShowPasswordOption))
                                {
                                    stackCertificate.Children.Add(certificatePasswordShowPasswordOption);
                                }
                            }
                            stackCertificate.Children.Add(certificateBoolOption);
                            stackCertificate.Children.Add(certificateFileOption);
                            stackCertificate.Children.Add(certificateDataServerCertOption);
                            if ((FindResource("tbServerCertImportData") as TextBox).Text.Contains(".pfx"))
                            {
                                stackCertificate.Children.Insert(stackCertificate.Children.IndexOf(certificateDataServerCertOption) + 1, certificatePasswordServerCertOption);
                                if (!stackCertificate.Children.Contains(certificatePasswordShowPasswordOption))
                                {
                                    stackCertificate.Children.Add(certificatePasswordShowPasswordOption);
                                }
                            }
                            stackCredential.Children.Add(userOptions);
                            stackCredential.Children.Add(domainOption);
                            stackCredential.Children.Add(passwordOption);
                            stackCredential.Children.Add(passwordShowPasswordOption);

                            stackCredential.Children.Add(tokenStaticOption);
                            stackCredential.Children.Add(advancedIDOption);
                            stackCredential.Children.Add(Cert1xIdentity);
                            stackCredential.Children.Add(Cert1xDomain);
                            stackCredential.Children.Add(promptOption);

                            tokenStaticOption.Height = 0;
                            if (chAdvancedId.IsChecked.Value)
                            {
                                Cert1xIdentity.Height = double.NaN;
                                Cert1xDomain.Height = double.NaN;
                            }
                            else
                            {
                                Cert1xIdentity.Height = 0;
                                Cert1xDomain.Height = 0;
                            }

                            chUserCert.IsEnabled = true;
                            break;

                        case "CBI_AUTHTYPE_EAP_TLS":



                            // EAP-TLS always uses a user certificate, so the box is checked and
                            // the user-cert options grid that holds it is left out of the stack
                            // below.
                            chUserCert.IsChecked = true;
                            if (stackAuthSecu.Children.Contains(tunnelAuthOption))
                            {
                                stackAuthSecu.Children.Remove(tunnelAuthOption);
                            }

                            //Add options specific to this authentication type
                            stackCertificate.Children.Add(certificateFileNameOption);
                            // EAP-TLS follows the same ".pfx" rules as the other certificate
                            // cases, but its stack begins with the file-name grid because the
                            // user-cert options grid is not added.
                            stackCertificate.Children.Add(certificateDataOption);
                            if ((FindResource("tbUserCertImportData") as TextBox).Text.Contains(".pfx"))
                            {
                                stackCertificate.Children.Insert(stackCertificate.Children.IndexOf(certificateDataOption) + 1, certificatePasswordOption);
                                if (!stackCertificate.Children.Contains(certificatePasswordShowPasswordOption))
                                {
                                    stackCertificate.Children.Add(certificatePasswordShowPasswordOption);
                                }
                            }
                            stackCertificate.Children.Add(certificateBoolOption);
                            stackCertificate.Children.Add(certificateFileOption);
                            stackCertificate.Children.Add(certificateDataServerCertOption);
                            if ((FindResource("tbServerCertImportData") as TextBox).Text.Contains(".pfx"))
                            {
                                stackCertificate.Children.Insert(stackCertificate.Children.IndexOf(certificateDataServerCertOption) + 1, certificatePasswordServerCertOption);
                                if (!stackCertificate.Children.Contains(certificatePasswordShowPasswordOption))
                                {
                                    stackCertificate.Children.Add(certificatePasswordShowPasswordOption);
                                }
                            }
                            // EAP-TLS asks only for user, domain and the login prompt; no password
                            // grids are added.
                            stackCredential.Children.Add(userOptions);
                            stackCredential.Children.Add(domainOption);
                            stackCredential.Children.Add(promptOption);
                            break;

                        case "CBI_AUTHTYPE_TTLS":
                            // TTLS overrides the tunnel type reset to index 0 above with index 3.
                            cbTunnelAuthType.SelectedIndex = 3;

                            if (!stackAuthSecu.Children.Contains(tunnelAuthOption))
                            {
                                stackAuthSecu.Children.Add(tunnelAuthOption);
                            }



                            //Add options specific to this authentication type
                            stackCertificate.Children.Add(userCertOptions);
                            stackCertificate.Children.Add(certificateFileNameOption);
                            stackCertificate.Children.Add(certificateDataOption);
                            if ((FindResource("tbUserCertImportData") as TextBox).Text.Contains(".pfx"))
                            {
                                stackCertificate.Children.Insert(stackCertificate.Children.IndexOf(certificateDataOption) + 1, certificatePasswordOption);
                                if (!stackCertificate.Children.Contains(certificatePasswordShowPasswordOption))
                                {
                                    stackCertificate.Children.Add(certificatePasswordShowPasswordOption);
                                }
                            }
                            stackCertificate.Children.Add(certificateBoolOption);
                            stackCertificate.Children.Add(certificateFileOption);
                            stackCertificate.Children.Add(certificateDataServerCertOption);
                            if ((FindResource("tbServerCertImportData") as TextBox).Text.Contains(".pfx"))
                            {
                                stackCertificate.Children.Insert(stackCertificate.Children.IndexOf(certificateDataServerCertOption) + 1, certificatePasswordServerCertOption);
                                if (!stackCertificate.Children.Contains(certificatePasswordShowPasswordOption))
                                {
                                    stackCertificate.Children.Add(certificatePasswordShowPasswordOption);
                                }
                            }
                            // TTLS credentials match PEAP except that no token grid is added, so
                            // the advanced-ID and identity grids follow the password grids
                            // directly.
                            stackCredential.Children.Add(userOptions);
                            stackCredential.Children.Add(domainOption);
                            stackCredential.Children.Add(passwordOption);
                            stackCredential.Children.Add(passwordShowPasswordOption);

                            stackCredential.Children.Add(advancedIDOption);
                            stackCredential.Children.Add(Cert1xIdentity);
                            stackCredential.Children.Add(Cert1xDomain);
                            stackCredential.Children.Add(promptOption);
                            if (chAdvancedId.IsChecked.Value)
                            {
                                Cert1xIdentity.Height = double.NaN;
                                Cert1xDomain.Height = double.NaN;
                            }
                            else
                            {
                                Cert1xIdentity.Height = 0;
                                Cert1xDomain.Height = 0;
                            }

                            chUserCert.IsEnabled = true;

                            break;

                        case "CBI_AUTHTYPE_CERT":
                            // Certificate-only authentication hides the credential group and shows
                            // just the certificate grids.
                            CredentialGroup.Height = 0;
                            stackCertificate.Children.Add(userCertOptions);
                            stackCertificate.Children.Add(certificateFileNameOption);
                            stackCertificate.Children.Add(certificateDataOption);
                            if ((FindResource("tbUserCertImportData") as TextBox).Text.Contains(".pfx"))
                            {
                                stackCertificate.Children.Insert(stackCertificate.Children.IndexOf(certificateDataOption) + 1, certificatePasswordOption);
                                if (!stackCertificate.Children.Contains(certificatePasswordShowPasswordOption))
                                {
                                    stackCertificate.Children.Add(certificatePasswordShowPasswordOption);
                                }
                            }
                            stackCertificate.Children.Add(certificateBoolOption);
                            stackCertificate.Children.Add(certificateFileOption);
                            stackCertificate.Children.Add(certificateDataServerCertOption);
                            if ((FindResource("tbServerCertImportData") as TextBox).Text.Contains(".pfx"))
                            {
                                stackCertificate.Children.Insert(stackCertificate.Children.IndexOf(certificateDataServerCertOption) + 1, certificatePasswordServerCertOption);
                                if (!stackCertificate.Children.Contains(certificatePasswordShowPasswordOption))
                                {
                                    stackCertificate.Children.Add(certificatePasswordShowPasswordOption);
                                }
                            }

                            // With more than one child, everything after the first is removed, so
                            // certificate mode shows no encryption key or mix-mode grids.
                            if (stackEncryptionType.Children.Count > 1)
                            {
                                for (int i = stackEncryptionType.Children.Count - 1; i > 0; i--)
                                {
                                    stackEncryptionType.Children.RemoveAt(i);
                                }
                            }
                            // The user certificate is forced on and disabled, so it cannot be
                            // turned off in this mode; the other authentication cases that need
                            // the box enable it again.
                            chUserCert.IsChecked = true;
                            chUserCert.IsEnabled = false;
                            break;

                        // An unmatched name adds no grids, leaving the certificate and credential
                        // stacks as emptied above.
                        default:
                            break;
                    }
                }

                // Runs after the layout is rebuilt, so it sees the final encryption-list selection
                // and the final set of grids.
                ValidCombinationCheck();
            }

            catch
            {
            }
        }
    }
}
