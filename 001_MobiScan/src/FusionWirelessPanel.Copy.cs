/*
 * Copies one wireless profile panel's settings into another and handles two of the panel's own
 * buttons. Copy reads each setting from the source panel, either from a named field or from an
 * element found by resource key on the source, and writes it to the element with the same key on
 * this panel. Some settings are stored as text flags such as "0" or "1", and Copy turns them back
 * into radio selections. Some steps are conditional on values copied earlier, so the order of
 * steps matters: auth type before tunnel type, certificate checkboxes before their files, at-time
 * checkbox before its options. Copy can also add the certificate private-key password grids to
 * stackCertificate when an import file name contains ".pfx".
 */
using System;
using System.Linq;
using System.Xml.XPath;
using System.Windows;
using System.Windows.Controls;

namespace MobiScan
{
    public partial class FusionWirelessPanel : UserControl
    {
        /******************************************************************************
		 * Function    :   btnAdvanced_Click
		 * Description :   perform the action of the advanced button.
		 * Arguments   :	sender - eventhandle
		 *					e -	event.
		 * Return type :   void
		******************************************************************************/
        private void btnAdvanced_Click(object sender, RoutedEventArgs e)
        {
            // Any exception while creating or showing the advanced dialog is caught and discarded,
            // so the click leaves the panel unchanged.
            try
            {
                // The dialog gets this panel so it can work on this profile's settings rather than
                // a separate copy.
                FusionWirelessAdvanced advanced = new FusionWirelessAdvanced(this);
                advanced.ShowDialog();
            }
            catch 
            { }
        }

        /******************************************************************************
		 * Function    :   chWepKey_Checked
		 * Description :   select the first WEP key and disable the other key fields when checked.
		 * Arguments   :	sender - eventhandle
		 *					e -	event.
		 * Return type :   void
		******************************************************************************/
        private void chWepKey_Checked(object sender, RoutedEventArgs e)
        {
            // Every lookup and assignment is inside the try, so an exception from a missing
            // resource, a failed cast or a null checkbox state is caught and ignored.
            try
            {
                RadioButton wepRadioButton1 = (this.FindResource("radioWepKey1") as RadioButton);
                Grid wepGrid1 = (this.FindResource("gridCertWepKey1") as Grid);
                Grid wepGrid2 = (this.FindResource("gridCertWepKey2") as Grid);
                Grid wepGrid3 = (this.FindResource("gridCertWepKey3") as Grid);
                Grid wepGrid4 = (this.FindResource("gridCertWepKey4") as Grid);
                CheckBox wepcheck = (this.FindResource("chWepKey") as CheckBox);
                // IsChecked is a nullable bool, and .Value needs a definite true or false; an
                // indeterminate state would throw and end in the empty catch.
                if (wepcheck.IsChecked.Value)
                {
                    // Key 1 is forced because grids 2 to 4 are disabled just below, which leaves
                    // key 1 as the only usable key.
                    wepRadioButton1.IsChecked = true;
                    wepGrid2.IsEnabled = false;
                    wepGrid3.IsEnabled = false;
                    wepGrid4.IsEnabled = false;
                }
                else
                {
                    // Unchecking only re-enables grids 2 to 4 and does not change which key radio
                    // is selected.
                    wepGrid2.IsEnabled = true;
                    wepGrid3.IsEnabled = true;
                    wepGrid4.IsEnabled = true;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Only the "1" case changes anything here; for any other flag text this panel's passphrase
        /// and hex radios keep their current state, unlike the fuller handling inside Copy.
        /// </summary>
        internal void CopyHexPassPhraseKey(FusionWirelessPanel source)
        {
            // The source keeps the passphrase-or-hex choice as text in this TextBlock, and "1"
            // means passphrase.
            string PhraseRadioSel = (source.FindResource("tblockRadioHexPassPhraseSelected") as TextBlock).Text;
            
            if (PhraseRadioSel.Equals("1"))
            {
                (this.FindResource("radioPassPhrase") as RadioButton).IsChecked = true;
                (this.FindResource("radioHexKeys") as RadioButton).IsChecked = false;
            }
        }

        /******************************************************************************
		 * Function    :   Copy
		 * Description :   perform action necessary for copy operation to other profileds.
		 * Arguments   :	source - source fusion profile.
		 * Return type :	void
		******************************************************************************/
        internal void Copy(FusionWirelessPanel source)
        {
            //Get private key password grids.
            Grid PrivateKeyPassword = (this.FindResource("gridUserCertPrivateKeyPassword") as Grid);
            // This show-password grid is shared by the user and server certificate paths below,
            // and each path adds it only if it is not already in stackCertificate.
            Grid Checkbox = (this.FindResource("gridPrivateKeyPasswordShowPassword") as Grid);
            Grid ServerCertPrivateKeyPassword = (this.FindResource("gridServerCertPrivateKeyPassword") as Grid);

            // General
            tbProfileName.Text = source.tbProfileName.Text;
            tbSSID.Text = source.tbSSID.Text;
            
            // Named fields such as these are read straight from source because both panels are the
            // same class; the other settings depend on FindResource giving each panel its own
            // element for the same key.
            chProfileName.IsChecked = source.chProfileName.IsChecked;
            chSSID.IsChecked = source.chSSID.IsChecked;

            // Wi-Fi
            (this.FindResource("tblockIPv4Address") as TextBlock).Text = (source.FindResource("tblockIPv4Address") as TextBlock).Text;
            (this.FindResource("tblockSubnetMask") as TextBlock).Text = (source.FindResource("tblockSubnetMask") as TextBlock).Text;
            (this.FindResource("tblockPrefGateway") as TextBlock).Text = (source.FindResource("tblockPrefGateway") as TextBlock).Text;
            (this.FindResource("tblockAlterGateway") as TextBlock).Text = (source.FindResource("tblockAlterGateway") as TextBlock).Text;
            (this.FindResource("tblockPrefDNS") as TextBlock).Text = (source.FindResource("tblockPrefDNS") as TextBlock).Text;
            (this.FindResource("tblockAlterDNS") as TextBlock).Text = (source.FindResource("tblockAlterDNS") as TextBlock).Text;
            (this.FindResource("tblockPrefWINS") as TextBlock).Text = (source.FindResource("tblockPrefWINS") as TextBlock).Text;
            (this.FindResource("tblockAlterWINS") as TextBlock).Text = (source.FindResource("tblockAlterWINS") as TextBlock).Text;

            (this.FindResource("chIP1") as CheckBox).IsChecked = (source.FindResource("chIP1") as CheckBox).IsChecked;
            (this.FindResource("chDNS1") as CheckBox).IsChecked = (source.FindResource("chDNS1") as CheckBox).IsChecked;
            (this.FindResource("chWINS1") as CheckBox).IsChecked = (source.FindResource("chWINS1") as CheckBox).IsChecked;

            (this.FindResource("chSetDNS1") as CheckBox).IsChecked = (source.FindResource("chSetDNS1") as CheckBox).IsChecked;
            (this.FindResource("chSetWINS1") as CheckBox).IsChecked = (source.FindResource("chSetWINS1") as CheckBox).IsChecked;

            (this.FindResource("tblockCountry") as TextBlock).Text = (source.FindResource("tblockCountry") as TextBlock).Text;
            (this.FindResource("tblockPowerSave") as TextBlock).Text = (source.FindResource("tblockPowerSave") as TextBlock).Text;
   
            // Copying SelectedIndex rather than the item assumes both combo boxes hold the same
            // items in the same order.
            cbOperMode.SelectedIndex = source.cbOperMode.SelectedIndex;

            (this.FindResource("tblockTxPower") as TextBlock).Text = (source.FindResource("tblockTxPower") as TextBlock).Text;
            cbChannel.SelectedIndex = source.cbChannel.SelectedIndex;
            cbSecurityMode.SelectedIndex = source.cbSecurityMode.SelectedIndex;
            cbConnectsTo.SelectedIndex = source.cbConnectsTo.SelectedIndex;
            chWait.IsChecked = source.chWait.IsChecked;
            chEnableRadio.IsChecked = source.chEnableRadio.IsChecked;

            // The disable and delete options for existing profiles are copied as they are, with no
            // check that both are set together.
            chDisableExistingProfiles.IsChecked = source.chDisableExistingProfiles.IsChecked;
            chDeleteExistingProfiles.IsChecked = source.chDeleteExistingProfiles.IsChecked;

            // Voice + Video
            radioData.IsChecked = (("0" == (source.FindResource("tblockRadioDataVoiceSelected") as TextBlock).Text) ? true : false);
            // Text "0" selects data and "1" selects voice, and any other text clears both here;
            // both radios are assigned again at the end of Copy, where empty text also counts as
            // data.
            radioVoice.IsChecked = (("1" == (source.FindResource("tblockRadioDataVoiceSelected") as TextBlock).Text) ? true : false);

            // EAP Authentication
            cbAuthType.SelectedIndex = source.cbAuthType.SelectedIndex;
            // Auth type is set before the test below, so SelectedItem there reflects the source's
            // choice.
            cbEncryptionType.SelectedIndex = source.cbEncryptionType.SelectedIndex;
            
            // The CBI_AUTHTYPE_ values are compared by reference with the selected item, and the
            // tunnel type is copied only when the selected item is none of these three.
            if ((CBI_AUTHTYPE_NONE != cbAuthType.SelectedItem) && (CBI_AUTHTYPE_LEAP != cbAuthType.SelectedItem) && (CBI_AUTHTYPE_EAP_TLS != cbAuthType.SelectedItem))
            {
                (this.FindResource("cbTunnelAuthType") as ComboBox).SelectedIndex = (source.FindResource("cbTunnelAuthType") as ComboBox).SelectedIndex;
            }

            (this.FindResource("chUserCert") as CheckBox).IsChecked = (source.FindResource("chUserCert") as CheckBox).IsChecked;
            
            // The test reads this panel's checkbox after the copy; when it is unchecked, the user
            // certificate file, import data and private-key password are not copied, and this
            // panel keeps its own values.
            if ((this.FindResource("chUserCert") as CheckBox).IsChecked.Value)
            {
                (this.FindResource("tbUserCertFilename") as TextBox).Text = (source.FindResource("tbUserCertFilename") as TextBox).Text;
                (this.FindResource("chUserCertFilename") as CheckBox).IsChecked = (source.FindResource("chUserCertFilename") as CheckBox).IsChecked;

                (this.FindResource("tbUserCertImportData") as TextBox).Text = (source.FindResource("tbUserCertImportData") as TextBox).Text;
                (this.FindResource("tblockUserCertImportData") as TextBlock).Text = (source.FindResource("tblockUserCertImportData") as TextBlock).Text;

                // bs is the import-data grid, and the private-key password grid goes directly
                // after it; if bs is not in stackCertificate, IndexOf returns -1 and the insert
                // goes to position 0.
                Grid bs = this.FindResource("gridUserCertImportData") as Grid;

                // The match is case-sensitive, so "user.pfx" adds the password grids and
                // "user.PFX" does not.
                if ((this.FindResource("tbUserCertImportData") as TextBox).Text.Contains(".pfx"))
                {
                    // The guard stops the same element from being added to stackCertificate twice,
                    // which WPF rejects because an element can have only one parent.
                    if (!(this.stackCertificate.Children.Contains(PrivateKeyPassword)))
                    {
                        this.stackCertificate.Children.Insert(this.stackCertificate.Children.IndexOf(bs) + 1, PrivateKeyPassword);
                        // The show-password grid is appended to the end of the stack, not placed
                        // next to the password grid, and only when the password grid was newly
                        // inserted.
                        if (!(this.stackCertificate.Children.Contains(Checkbox)))
                            this.stackCertificate.Children.Add(Checkbox);
                    }
                                        
                }

                (this.FindResource("tbUserCertPrivateKeyPassword") as TextBox).Text = (source.FindResource("tbUserCertPrivateKeyPassword") as TextBox).Text;
                (this.FindResource("pbUserCertPrivateKeyPassword") as PasswordBox).Password = (source.FindResource("pbUserCertPrivateKeyPassword") as PasswordBox).Password;
                (this.FindResource("chUserCertPrivateKeyPassword") as CheckBox).IsChecked = (source.FindResource("chUserCertPrivateKeyPassword") as CheckBox).IsChecked;
            }

            (this.FindResource("labelCertFilename") as Label).Content = (source.FindResource("labelCertFilename") as Label).Content;

            (this.FindResource("chAdvancedID") as CheckBox).IsChecked = (source.FindResource("chAdvancedID") as CheckBox).IsChecked;
            (this.FindResource("cbCertValidate") as CheckBox).IsChecked = (source.FindResource("cbCertValidate") as CheckBox).IsChecked;

            (this.FindResource("tb8021xIdentity") as TextBox).Text = (source.FindResource("tb8021xIdentity") as TextBox).Text;
            (this.FindResource("ch8021xIdentity") as CheckBox).IsChecked = (source.FindResource("ch8021xIdentity") as CheckBox).IsChecked;

            (this.FindResource("tb8021xDomain") as TextBox).Text = (source.FindResource("tb8021xDomain") as TextBox).Text;
            (this.FindResource("ch8021xDomain") as CheckBox).IsChecked = (source.FindResource("ch8021xDomain") as CheckBox).IsChecked;

            // Security
            (this.FindResource("tbPSK") as TextBox).Text = (source.FindResource("tbPSK") as TextBox).Text;
            (this.FindResource("pbPSK") as PasswordBox).Password = (source.FindResource("pbPSK") as PasswordBox).Password;

            (this.FindResource("tbWepKey1") as TextBox).Text = (source.FindResource("tbWepKey1") as TextBox).Text;
            (this.FindResource("tbWepKey2") as TextBox).Text = (source.FindResource("tbWepKey2") as TextBox).Text;
            (this.FindResource("tbWepKey3") as TextBox).Text = (source.FindResource("tbWepKey3") as TextBox).Text;
            (this.FindResource("tbWepKey4") as TextBox).Text = (source.FindResource("tbWepKey4") as TextBox).Text;

            (this.FindResource("pbWepKey1") as PasswordBox).Password = (source.FindResource("pbWepKey1") as PasswordBox).Password;
            (this.FindResource("pbWepKey2") as PasswordBox).Password = (source.FindResource("pbWepKey2") as PasswordBox).Password;
            (this.FindResource("pbWepKey3") as PasswordBox).Password = (source.FindResource("pbWepKey3") as PasswordBox).Password;
            (this.FindResource("pbWepKey4") as PasswordBox).Password = (source.FindResource("pbWepKey4") as PasswordBox).Password;

            (this.FindResource("chPSK") as CheckBox).IsChecked = (source.FindResource("chPSK") as CheckBox).IsChecked;
            (this.FindResource("chWepKey") as CheckBox).IsChecked = (source.FindResource("chWepKey") as CheckBox).IsChecked;

            (this.FindResource("radioWepKey1") as RadioButton).IsChecked = (source.FindResource("radioWepKey1") as RadioButton).IsChecked;
            (this.FindResource("radioWepKey2") as RadioButton).IsChecked = (source.FindResource("radioWepKey2") as RadioButton).IsChecked;
            (this.FindResource("radioWepKey3") as RadioButton).IsChecked = (source.FindResource("radioWepKey3") as RadioButton).IsChecked;
            (this.FindResource("radioWepKey4") as RadioButton).IsChecked = (source.FindResource("radioWepKey4") as RadioButton).IsChecked;

            // These three source values are read once here and used further down: the passphrase
            // flag now, the time-cache flag and time list under the at-time section.
            string PhraseRadioSel = (source.FindResource("tblockRadioHexPassPhraseSelected") as TextBlock).Text;
            string TimeCacheOptionsRadioSel = (source.FindResource("tblockRadioTimeCacheOptionsSelected") as TextBlock).Text;
            string XmlAttimeList = (source.FindResource("tblockAtTimeList") as TextBlock).Text;
            // The 50-element array is replaced by the result of Split, so its length is the number
            // of comma-separated pieces, not 50.
            string[] Attimelist = new string[50];
            // Trim only strips whitespace at the ends, so "08:00, 12:30," splits into "08:00", "
            // 12:30" and an empty piece, three entries in all.
            Attimelist = XmlAttimeList.Trim().Split(',');

            // Unlike CopyHexPassPhraseKey, both branches set the radios here, so any text other
            // than "1" selects hex keys.
            if (PhraseRadioSel.Equals("1"))
            {
                (this.FindResource("radioPassPhrase") as RadioButton).IsChecked = true;
                (this.FindResource("radioHexKeys") as RadioButton).IsChecked = false;
            }
            else
            {
                (this.FindResource("radioPassPhrase") as RadioButton).IsChecked = false;
                (this.FindResource("radioHexKeys") as RadioButton).IsChecked = true;
            }

            // The stored index decides the final WEP key selection on top of the radio states just
            // copied: "0" to "3" select keys 1 to 4.
            string RadioWepKeySelectedString = (source.FindResource("tblockRadioWepKeySelected") as TextBlock).Text;
            // Empty or other text, such as "4", falls through to the last branch and selects key
            // 1.
            if (RadioWepKeySelectedString.Equals("0"))
            {
                (this.FindResource("radioWepKey1") as RadioButton).IsChecked = true;
            }
            else if (RadioWepKeySelectedString.Equals("1"))
            {
                (this.FindResource("radioWepKey2") as RadioButton).IsChecked = true;
            }
            else if (RadioWepKeySelectedString.Equals("2"))
            {
                (this.FindResource("radioWepKey3") as RadioButton).IsChecked = true;
            }
            else if (RadioWepKeySelectedString.Equals("3"))
            {
                (this.FindResource("radioWepKey4") as RadioButton).IsChecked = true;
            }
            else
            {
                (this.FindResource("radioWepKey1") as RadioButton).IsChecked = true;
            }

            (this.FindResource("chAllowMixMode") as CheckBox).IsChecked = (source.FindResource("chAllowMixMode") as CheckBox).IsChecked;
            (this.FindResource("chCCKM") as CheckBox).IsChecked = (source.FindResource("chCCKM") as CheckBox).IsChecked;

            (this.FindResource("tbUser") as TextBox).Text = (source.FindResource("tbUser") as TextBox).Text;
            (this.FindResource("tbPassword") as TextBox).Text = (source.FindResource("tbPassword") as TextBox).Text;
            (this.FindResource("pbPassword") as PasswordBox).Password = (source.FindResource("pbPassword") as PasswordBox).Password;
            (this.FindResource("tbDomain") as TextBox).Text = (source.FindResource("tbDomain") as TextBox).Text;

            (this.FindResource("chDomain") as CheckBox).IsChecked = (source.FindResource("chDomain") as CheckBox).IsChecked;
            (this.FindResource("chUser") as CheckBox).IsChecked = (source.FindResource("chUser") as CheckBox).IsChecked;
            (this.FindResource("chPassword") as CheckBox).IsChecked = (source.FindResource("chPassword") as CheckBox).IsChecked;

            (this.FindResource("chAdvancedID") as CheckBox).IsChecked = (source.FindResource("chAdvancedID") as CheckBox).IsChecked;
            (this.FindResource("tb8021xIdentity") as TextBox).Text = (source.FindResource("tb8021xIdentity") as TextBox).Text;
            (this.FindResource("tb8021xDomain") as TextBox).Text = (source.FindResource("tb8021xDomain") as TextBox).Text;
            (this.FindResource("ch8021xIdentity") as CheckBox).IsChecked = (source.FindResource("ch8021xIdentity") as CheckBox).IsChecked;
            (this.FindResource("ch8021xDomain") as CheckBox).IsChecked = (source.FindResource("ch8021xDomain") as CheckBox).IsChecked;

            (this.FindResource("tbCertFilename") as TextBox).Text = (source.FindResource("tbCertFilename") as TextBox).Text;
            (this.FindResource("cbCertValidate") as CheckBox).IsChecked = (source.FindResource("cbCertValidate") as CheckBox).IsChecked;
            (this.FindResource("chCertFilename") as CheckBox).IsChecked = (source.FindResource("chCertFilename") as CheckBox).IsChecked;

            (this.FindResource("tbServerCertImportData") as TextBox).Text = (source.FindResource("tbServerCertImportData") as TextBox).Text;
            (this.FindResource("tblockServerCertImportData") as TextBlock).Text = (source.FindResource("tblockServerCertImportData") as TextBlock).Text;

            // This is the server certificate counterpart of the user certificate test, with the
            // same case-sensitive ".pfx" check, but it runs whether or not the user certificate is
            // checked.
            if ((this.FindResource("tbServerCertImportData") as TextBox).Text.Contains(".pfx"))
            {
                // The server password grid is appended at the end of stackCertificate instead of
                // being inserted after its import-data grid.
                if (!(this.stackCertificate.Children.Contains(ServerCertPrivateKeyPassword)))
                    this.stackCertificate.Children.Add(ServerCertPrivateKeyPassword);
                // If the user certificate path already added the show-password grid, this check
                // keeps a second copy out.
                if (!(this.stackCertificate.Children.Contains(Checkbox)))
                    this.stackCertificate.Children.Add(Checkbox);
            }

            (this.FindResource("tbServerCertPrivateKeyPassword") as TextBox).Text = (source.FindResource("tbServerCertPrivateKeyPassword") as TextBox).Text;
            (this.FindResource("pbServerCertPrivateKeyPassword") as PasswordBox).Password = (source.FindResource("pbServerCertPrivateKeyPassword") as PasswordBox).Password;
            (this.FindResource("chServerCertPrivateKeyPassword") as CheckBox).IsChecked = (source.FindResource("chServerCertPrivateKeyPassword") as CheckBox).IsChecked;

            //Installation - Disconnect
            (this.FindResource("chAtConnect") as CheckBox).IsChecked = (source.FindResource("chAtConnect") as CheckBox).IsChecked;
            (this.FindResource("chOnResume") as CheckBox).IsChecked = (source.FindResource("chOnResume") as CheckBox).IsChecked;
            (this.FindResource("chAtTime") as CheckBox).IsChecked = (source.FindResource("chAtTime") as CheckBox).IsChecked;
            
            // The at-time options are copied only when this panel's at-time checkbox is checked
            // after the copy; otherwise time, list and interval are left alone.
            if ((this.FindResource("chAtTime") as CheckBox).IsChecked.Value)
            {
                // Flag "1" selects a fixed time and copies the time list; any other text selects
                // interval mode and copies only tbMin.
                if (TimeCacheOptionsRadioSel.Equals("1"))
                {
                    (this.FindResource("radioAt") as RadioButton).IsChecked = true;
                    (this.FindResource("radioInterval") as RadioButton).IsChecked = false;

                    (this.FindResource("tbTime") as TextBox).Text = (source.FindResource("tbTime") as TextBox).Text;
                    
                    // Copied entries are appended after any entries already in this panel's
                    // lbTime, because the list is not cleared first.
                    for (int i = 0; i < Attimelist.Length; i++)
                    {
                        // Pieces are trimmed and empty ones skipped, so "08:00, 12:30," adds two
                        // entries, "08:00" and "12:30".
                        if( !Attimelist[i].Trim().Equals("") )
                            (this.FindResource("lbTime") as ListBox).Items.Add(Attimelist[i].Trim());
                    }
                    // The count includes entries that were already in the list: with 3 entries
                    // btnRight stays enabled, and with 4 or more it is disabled.
                    if ((this.FindResource("lbTime") as ListBox).Items.Count < 4)
                    {
                        (this.FindResource("btnRight") as Button).IsEnabled = true;
                    }
                    else
                    {
                        (this.FindResource("btnRight") as Button).IsEnabled = false;
                    }
                }
                else
                {
                    (this.FindResource("radioAt") as RadioButton).IsChecked = false;
                    (this.FindResource("radioInterval") as RadioButton).IsChecked = true;
                    (this.FindResource("tbMin") as TextBox).Text = (source.FindResource("tbMin") as TextBox).Text;
                }
            }

            // Because && binds tighter than ||, this reads as (EAP-FAST and GTC) or (PEAP and
            // GTC); the tunnel combo box must have a selected ComboBoxItem then, since a null
            // SelectedItem would throw when Name is read. Text "1" selects token and "0" selects
            // static; any other text clears both.
            if (CBI_AUTHTYPE_EAP_FAST == cbAuthType.SelectedItem && "CBI_TUNNELAUTHTYPE_EAP_GTC" == (((this.FindResource("cbTunnelAuthType") as ComboBox).SelectedItem as ComboBoxItem).Name) ||
              CBI_AUTHTYPE_PEAP == cbAuthType.SelectedItem && "CBI_TUNNELAUTHTYPE_EAP_GTC" == (((this.FindResource("cbTunnelAuthType") as ComboBox).SelectedItem as ComboBoxItem).Name))
            {
                (this.FindResource("radioToken") as RadioButton).IsChecked = (("1" == (source.FindResource("tblockRadioTokenStaticSelected") as TextBlock).Text) ? true : false);
                (this.FindResource("radioStatic") as RadioButton).IsChecked = (("0" == (source.FindResource("tblockRadioTokenStaticSelected") as TextBlock).Text) ? true : false);
            }

			//Additions
			radioData.IsChecked = (String.IsNullOrEmpty((source.FindResource("tblockRadioDataVoiceSelected") as TextBlock).Text) || ("0" == (source.FindResource("tblockRadioDataVoiceSelected") as TextBlock).Text) ? true : false);
            // This repeats the voice selection. Being the last
            // assignment, it decides the final state.
            radioVoice.IsChecked = (("1" == (source.FindResource("tblockRadioDataVoiceSelected") as TextBlock).Text) ? true : false);
        }
    }
}
