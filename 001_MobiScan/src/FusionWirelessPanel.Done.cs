/*
 * Checks the Fusion wireless profile form and reports whether it may be accepted. The single
 * method reads controls stored as resources of the panel. It writes a few radio-button choices
 * into TextBlocks as "0"/"1" or index text, and copies visible text into PasswordBoxes so that
 * later checks read from one place. Hard errors show a message box and return false at once. Empty
 * required fields are gathered into one newline-separated list and shown together, and any
 * exception during the checks yields false with no message.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Text.RegularExpressions;

namespace MobiScan
{
	public partial class FusionWirelessPanel : UserControl
	{

		/// <summary>
		/// Returns true only when every check on the path taken passes. Three returns accept: the
		/// WEP path with auth type NONE, the TKIP/AES/WAPI pre-shared-key path, and the final
		/// missing-field check after the auth-type switch. The first two return before the switch
		/// runs.
		/// </summary>
		internal Boolean btnDone_Click()
		{
			// Any exception below lands in the final catch and returns false with no message.
			// Examples are a FindResource key that is not found, a failed cast, or Convert.ToInt32
			// overflowing on a long digit string.
			try
			{
				// Every control is fetched with FindResource, so each key must resolve from this
				// panel's resources, an ancestor's or the application's.
				TextBox tbWepKey1 = (TextBox)this.FindResource("tbWepKey1");
				TextBox tbWepKey2 = (TextBox)this.FindResource("tbWepKey2");
				TextBox tbWepKey3 = (TextBox)this.FindResource("tbWepKey3");
				TextBox tbWepKey4 = (TextBox)this.FindResource("tbWepKey4");
				PasswordBox spbWepKey1 = (PasswordBox)this.FindResource("pbWepKey1");
				PasswordBox spbWepKey2 = (PasswordBox)this.FindResource("pbWepKey2");
				PasswordBox spbWepKey3 = (PasswordBox)this.FindResource("pbWepKey3");
				PasswordBox spbWepKey4 = (PasswordBox)this.FindResource("pbWepKey4");
				TextBox tbPSK = (TextBox)this.FindResource("tbPSK");
				PasswordBox spbPSK = (PasswordBox)this.FindResource("pbPSK");
				// If reading radioToken fails, for example because IsChecked is null and .Value
				// throws, the token flag falls back to "1".
				try
				{
					TextBlock tbRadioTokenStaticSelected = (TextBlock)this.FindResource("tblockRadioTokenStaticSelected");
					tbRadioTokenStaticSelected.Text = ((RadioButton)this.FindResource("radioToken")).IsChecked.Value ? "1" : "0";
				}
				catch (Exception ex)
				{
					TextBlock tbRadioTokenStaticSelected = (TextBlock)this.FindResource("tblockRadioTokenStaticSelected");
					tbRadioTokenStaticSelected.Text = "1";
				}

				TextBlock tbRadioDataVoiceSelected = (TextBlock)this.FindResource("tblockRadioDataVoiceSelected");
				// Data selected writes "0", anything else writes "1"; radioData is used directly
				// rather than looked up as a resource.
				tbRadioDataVoiceSelected.Text = radioData.IsChecked.Value ? "0" : "1";
				
				// When the PSK is shown as plain text, the value lives in tbPSK, so it is copied
				// into pbPSK; the PSK length checks below read pbPSK only.
				CheckBox chPSKShowPassword = (CheckBox)this.FindResource("chPSKShowPassword");
				if (chPSKShowPassword.IsChecked.Value)
					spbPSK.Password = tbPSK.Text;
				CheckBox chWepKeyShowPassword = (CheckBox)this.FindResource("chWepKeyShowPassword");
				// The WEP keys are copied from the text boxes into the password boxes when
				// chWepKeyShowPassword is unchecked; the WEP key-length check reads only the
				// password boxes.
				if (!chWepKeyShowPassword.IsChecked.Value)
				{
					spbWepKey1.Password = tbWepKey1.Text;
					spbWepKey2.Password = tbWepKey2.Text;
					spbWepKey3.Password = tbWepKey3.Text;
					spbWepKey4.Password = tbWepKey4.Text;
				}
				CheckBox chPasswordShowPassword = (CheckBox)this.FindResource("chPasswordShowPassword");
				// Same copy for the account password, which the LEAP and PEAP-family checks read
				// from pbPassword.
				if (chPasswordShowPassword.IsChecked.Value)
				{
					TextBox tbPassword;
					tbPassword = (TextBox)this.FindResource("tbPassword");
					PasswordBox spbPassword = (PasswordBox)this.FindResource("pbPassword");
					spbPassword.Password = tbPassword.Text;
				}
				CheckBox chCCKM = (CheckBox)this.FindResource("chCCKM");
				CheckBox chUserCert = (CheckBox)this.FindResource("chUserCert");
				// These labels are used only for their Content, which becomes the missing-field
				// entry for an empty certificate file name.
				Label tbblockCertFilename = (Label)this.FindResource("labelCertFilename");
				Label tbblockUserCertFilename = (Label)this.FindResource("labelUserCertFilename");
				CheckBox chAdvanceDID = (CheckBox)this.FindResource("chAdvancedID");
				String strMissingInfo;
				CheckBox cb_Cert_Validate = (CheckBox)this.FindResource("cbCertValidate");
				if (chAdvanceDID.IsChecked.Value)
				{
					TextBox tbIdentity;
					CheckBox chIdentity;
					TextBox tbDomain;
					CheckBox chDomain;
					tbIdentity = (TextBox)this.FindResource("tb8021xIdentity");
					chIdentity = (CheckBox)this.FindResource("ch8021xIdentity");
					tbDomain = (TextBox)this.FindResource("tb8021xDomain");
					chDomain = (CheckBox)this.FindResource("ch8021xDomain");
				}


				// Each missing field appends a newline and its resource label, so two misses give
				// "\nA\nB"; the final message adds one more newline before the list.
				strMissingInfo = "";
				// Profile name: when empty it is a missing field unless chProfileName is checked;
				// 64 characters or more is rejected at once, so 63 is the longest accepted.
				if (tbProfileName.Text == "")
				{
					if (chProfileName.IsChecked == false)
						strMissingInfo = strMissingInfo + "\n" + Properties.Resources.Fusion_ProfileName2;
				}
				else if (tbProfileName.Text.Length >= 64)
				{
					MessageBox.Show(Properties.Resources.PROFILE_LENGTH_ERROR, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
					return false;
				}
				// ssidMissing is set only for an empty SSID with chSSID unchecked, so an empty
				// SSID with chSSID checked still runs the encryption checks. An SSID of 32
				// characters passes, while 33 or more is rejected.
				bool ssidMissing = false;
				if (tbSSID.Text == "")
				{
					if (chSSID.IsChecked == false)
					{
						strMissingInfo = strMissingInfo + "\n" + Properties.Resources.Fusion_ESSID2;
						ssidMissing = true;
					}
				}
				else if (tbSSID.Text.Length >= 33)
				{
					MessageBox.Show(Properties.Resources.SSID_LENGTH_ERROR, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
					return false;
				}
				// The encryption checks run only when an SSID is present. Several branches return
				// directly after reporting missing fields, which skips the auth-type checks.
				if (!ssidMissing)
				{
					// Set only on the WAPI certificate path. That path has already written the
					// time-cache flag, so the block after these checks skips writing it again.
					bool timeCacheOptionsSet = false;
					// WEP with auth NONE is handled completely here and returns. WEP with any
					// other auth type falls through to the time-cache flag and then the auth-type
					// switch.
					if (cbEncryptionType.SelectedItem == CBI_ENCRYPTTYPE_WEP40 || cbEncryptionType.SelectedItem == CBI_ENCRYPTTYPE_WEP104)
					{
						if (CBI_AUTHTYPE_NONE == cbAuthType.SelectedItem)
						{
							RadioButton rb1 = (RadioButton)this.FindResource("radioWepKey1");
							RadioButton rb2 = (RadioButton)this.FindResource("radioWepKey2");
							RadioButton rb3 = (RadioButton)this.FindResource("radioWepKey3");
							RadioButton rb4 = (RadioButton)this.FindResource("radioWepKey4");
							RadioButton rb5 = (RadioButton)this.FindResource("radioPassPhrase");
							TextBlock tbRadioHexPassPhraseSelected = (TextBlock)this.FindResource("tblockRadioHexPassPhraseSelected");
							TextBlock tbRadioWepKeySelected = (TextBlock)this.FindResource("tblockRadioWepKeySelected");
							TextBlock tbRadioTimeCacheOptionsSelected = (TextBlock)this.FindResource("tblockRadioTimeCacheOptionsSelected");
							RadioButton rb6 = (RadioButton)this.FindResource("radioAt");
							// The passphrase and time-cache radio choices are written as "1" when
							// checked and "0" otherwise.
							if (rb5.IsChecked.Value)
							{
								tbRadioHexPassPhraseSelected.Text = "1";
							}
							else
							{
								tbRadioHexPassPhraseSelected.Text = "0";
							}
							if (rb6.IsChecked.Value)
							{
								tbRadioTimeCacheOptionsSelected.Text = "1";
							}
							else
							{
								tbRadioTimeCacheOptionsSelected.Text = "0";
							}
							String key = "";
							// Key checks run only when chWepKey is unchecked, and the chosen key
							// index is written as "0" to "3". If no key radio is checked, the flag
							// keeps its earlier text and key stays empty, which fails the WEP40
							// and WEP104 length checks unless the passphrase radio is chosen.
							if (((CheckBox)this.FindResource("chWepKey")).IsChecked == false)
							{
								if (rb1.IsChecked.Value)
								{
									tbRadioWepKeySelected.Text = "0";
									key = spbWepKey1.Password;
								}
								else if (rb2.IsChecked.Value)
								{
									tbRadioWepKeySelected.Text = "1";
									key = spbWepKey2.Password;
								}
								else if (rb3.IsChecked.Value)
								{
									tbRadioWepKeySelected.Text = "2";
									key = spbWepKey3.Password;
								}
								else if (rb4.IsChecked.Value)
								{
									tbRadioWepKeySelected.Text = "3";
									key = spbWepKey4.Password;
								}

								if (CBI_AUTHTYPE_PEAP != cbAuthType.SelectedItem)
								{
									// A passphrase must be 4 to 32 characters. Otherwise only the
									// length of the chosen key is checked, not its characters: 10
									// for WEP40 and 26 for WEP104, that is 40 and 104 bits at 4
									// bits per hex digit.
									if (rb5.IsChecked.Value)
									{
										if (spbPSK.Password.Length < 4 || spbPSK.Password.Length > 32)
										{
											MessageBox.Show(Properties.Resources.ErrorMessage_PSK_Length_Fusion, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
											return false;
										}
									}
									else if (cbEncryptionType.SelectedItem == CBI_ENCRYPTTYPE_WEP40 && key.Length != 10)
									{
										MessageBox.Show(Properties.Resources.ErrorMessage_Wep40HexKey_Length_Fusion, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
										return false;
									}
									else if (cbEncryptionType.SelectedItem == CBI_ENCRYPTTYPE_WEP104 && key.Length != 26)
									{
										MessageBox.Show(Properties.Resources.ErrorMessage_Wep104HexKey_Length_Fusion, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
										return false;
									}
								}
							}
							// Missing fields collected so far are reported before accepting here.
							if (!strMissingInfo.Equals(""))
							{
								MessageBox.Show(Properties.Resources.ErrorMessage_FollowingNoEmpty + "\n" + strMissingInfo, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
								return false;
							}
							return true;
						}
					}

					// Pre-shared-key path: TKIP or AES, or SMS4 only under WAPI security mode. The
					// inner test admits any security mode except the two enterprise modes and
					// NONE, plus NONE paired with auth type NONE. Enterprise modes skip ahead to
					// the switch.
					if (CBI_ENCRYPTTYPE_TKIP == cbEncryptionType.SelectedItem || CBI_ENCRYPTTYPE_AES == cbEncryptionType.SelectedItem || ((CBI_ENCRYPTTYPE_SMS4 == cbEncryptionType.SelectedItem) && (CBI_SECURITYMODE_WAPI == cbSecurityMode.SelectedItem)))
					{
						if ((CBI_SECURITYMODE_WPA_ENTERPRISE != cbSecurityMode.SelectedItem && CBI_SECURITYMODE_WPA2_ENTERPRISE != cbSecurityMode.SelectedItem && CBI_SECURITYMODE_NONE != cbSecurityMode.SelectedItem)
							|| ((CBI_SECURITYMODE_NONE == cbSecurityMode.SelectedItem) && (CBI_AUTHTYPE_NONE == cbAuthType.SelectedItem)))
						{
							RadioButton rb5 = (RadioButton)this.FindResource("radioPassPhrase");
							TextBlock tblockRadioHexPassPhraseSelected = (TextBlock)this.FindResource("tblockRadioHexPassPhraseSelected");
							TextBlock tblockRadioWepKeySelected = (TextBlock)this.FindResource("tblockRadioWepKeySelected");
							TextBlock tbRadioTimeCacheOptionsSelected = (TextBlock)this.FindResource("tblockRadioTimeCacheOptionsSelected");
							RadioButton rb6 = (RadioButton)this.FindResource("radioAt");
							if (rb5.IsChecked.Value)
							{
								tblockRadioHexPassPhraseSelected.Text = "1";
							}
							else
							{
								tblockRadioHexPassPhraseSelected.Text = "0";
							}
							if (rb6.IsChecked.Value)
							{
								tbRadioTimeCacheOptionsSelected.Text = "1";
							}
							else
							{
								tbRadioTimeCacheOptionsSelected.Text = "0";
							}
							// WAPI with certificate auth skips the key checks and continues to the
							// auth-type switch, where the CBI_AUTHTYPE_CERT case checks the
							// certificate files.
							if (cbSecurityMode.SelectedItem == CBI_SECURITYMODE_WAPI && cbAuthType.SelectedItem == CBI_AUTHTYPE_CERT)
							{
								timeCacheOptionsSet = true;
							}
							else
							{
								// With chPSK unchecked, a passphrase must be 8 to 63 characters
								// and a non-passphrase key exactly 64; only lengths are checked.
								// For example, a 63-character passphrase passes and a 64-character
								// one fails.
								if (((CheckBox)this.FindResource("chPSK")).IsChecked == false)
								{
									if (rb5.IsChecked.Value)
									{
										if ((((PasswordBox)this.FindResource("pbPSK")).Password.Length < 8) || (((PasswordBox)this.FindResource("pbPSK")).Password.Length > 63))
										{
											MessageBox.Show(Properties.Resources.ErrorMessage_PSK_Length1, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
											return false;
										}
									}
									if (!rb5.IsChecked.Value)
									{
										if (((PasswordBox)this.FindResource("pbPSK")).Password.Length != 64)
										{
											MessageBox.Show(Properties.Resources.ErrorMessage_PSK_Length2, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
											return false;
										}
									}
								}
								// As with WEP, missing fields are reported before accepting.
								if (!strMissingInfo.Equals(""))
								{
									MessageBox.Show(Properties.Resources.ErrorMessage_FollowingNoEmpty + "\n" + strMissingInfo, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
									return false;
								}
								return true;
							}

						}
					}
					// Paths that reach this point without returning still need the time-cache flag
					// written before the auth-type switch.
					if (!timeCacheOptionsSet)
					{
						TextBlock tbRadioTimeCacheOptionsSelected = (TextBlock)this.FindResource("tblockRadioTimeCacheOptionsSelected");
						RadioButton rb6 = (RadioButton)this.FindResource("radioAt");
						if (rb6.IsChecked.Value)
						{
							tbRadioTimeCacheOptionsSelected.Text = "1";
						}
						else
						{
							tbRadioTimeCacheOptionsSelected.Text = "0";
						}
					}
				}
				// \D matches any non-digit, so a match means tbMin holds something other than 0-9,
				// such as "-5" or "1.5". It is tested first, so through short-circuiting
				// Convert.ToInt32 only ever sees digit strings.
				Regex regInt = new Regex(@"\D");
				// The switch compares the selected item's Name, so each ComboBoxItem's x:Name must
				// equal its case string. A selection that is not a ComboBoxItem, or a name no case
				// lists, goes straight to the final missing-field check.
				ComboBoxItem cbi = cbAuthType.SelectedItem as ComboBoxItem;
				if (cbi != null)
				{
					switch (cbi.Name)
					{
						// Auth type NONE needs no further fields.
						case "CBI_AUTHTYPE_NONE":
							break;
						case "CBI_AUTHTYPE_LEAP":
							// LEAP: a password or domain makes the user name required, and a user
							// name or domain makes the password required, each unless its own ch
							// check box is checked.
							if (((PasswordBox)this.FindResource("pbPassword")).Password != "" || ((TextBox)this.FindResource("tbDomain")).Text != "")
							{
								if (((TextBox)this.FindResource("tbUser")).Text == "")
								{
									if (((CheckBox)this.FindResource("chUser")).IsChecked == false)
										strMissingInfo = strMissingInfo + "\n" + Properties.Resources.Summit_User2;
								}
							}
							if (((TextBox)this.FindResource("tbUser")).Text != "" || ((TextBox)this.FindResource("tbDomain")).Text != "")
							{
								if (((PasswordBox)this.FindResource("pbPassword")).Password.Length == 0)
								{
									if (((CheckBox)this.FindResource("chPassword")).IsChecked == false)
										strMissingInfo = strMissingInfo + "\n" + Properties.Resources.Main_Password2;
								}
							}
							// Time-cache options apply only when chAtTime is checked. The "at"
							// mode needs at least one listed time, and the interval mode needs
							// tbMin.
							if (((CheckBox)this.FindResource("chAtTime")).IsChecked.Value)
							{
								if (((RadioButton)this.FindResource("radioAt")).IsChecked.Value)
								{
									ListBox lstBoxMain2 = (ListBox)this.FindResource("lbTime");

									if (lstBoxMain2.Items.Count == 0)
									{
										strMissingInfo = strMissingInfo + "\n" + Properties.Resources.Fusion_TimeCacheOptions_At;
									}
									else
									{
										TextBlock Node_time = (TextBlock)this.FindResource("tblockAtTimeList");
										lstBoxMain2 = (ListBox)this.FindResource("lbTime");
										// The times are joined with commas and no trailing comma,
										// for example "08:00" and "12:00" give "08:00,12:00". The
										// text replaces whatever tblockAtTimeList held before.
										Node_time.Text = "";
										for (int i = 0; i < lstBoxMain2.Items.Count - 1; i++)
										{
											Node_time.Text = Node_time.Text + ((lstBoxMain2.Items[i]).ToString()) + ",";
										}
										// Only the first item is tested for empty text; if it is
										// empty, the list is rejected with a message instead of
										// being joined.
										if (lstBoxMain2.Items.Count > 0 && ("" != lstBoxMain2.Items[0].ToString()))
										{
											Node_time.Text += ((lstBoxMain2.Items[lstBoxMain2.Items.Count - 1]).ToString());
										}
										else
										{
											MessageBox.Show(Properties.Resources.ErrorMessage_NoTimeEntry + "\n" + Properties.Resources.Fusion_TimeCacheOptions_At, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
											return false;
										}
									}
								}
								if (((CheckBox)this.FindResource("chAtTime")).IsChecked.Value && ((RadioButton)this.FindResource("radioInterval")).IsChecked.Value)
								{
									if (((TextBox)this.FindResource("tbMin")).Text == "")
									{
										strMissingInfo = strMissingInfo + "\n" + Properties.Resources.Fusion_TimeCacheOptions_Interval;
									}
									else
									{
										// The interval must be 1 to 1440. "90" passes, while "0"
										// and "1441" fail with the numeric-only message. A digit
										// string too large for Int32 throws and returns false
										// through the outer catch.
										if (regInt.IsMatch(((TextBox)this.FindResource("tbMin")).Text) || Convert.ToInt32(((TextBox)this.FindResource("tbMin")).Text) < 1 || Convert.ToInt32(((TextBox)this.FindResource("tbMin")).Text) > 1440)
										{
											MessageBox.Show(Properties.Resources.ErrorMessage_NumericOnly + "\n" + Properties.Resources.Fusion_TimeCacheOptions_Interval, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);//input is not numeric.
											return false;
										}
									}
								}
							}
							break;
						// EAP-FAST, TTLS and PEAP share one set of checks. They match LEAP, except
						// that a missing password is not reported when radioToken is checked, and
						// the certificate file names are checked too.
						case "CBI_AUTHTYPE_EAP_FAST":
						case "CBI_AUTHTYPE_TTLS":
						case "CBI_AUTHTYPE_PEAP":
							if (((PasswordBox)this.FindResource("pbPassword")).Password != "" || ((TextBox)this.FindResource("tbDomain")).Text != "")
							{
								if (((TextBox)this.FindResource("tbUser")).Text == "")
								{
									if (((CheckBox)this.FindResource("chUser")).IsChecked == false)
										strMissingInfo = strMissingInfo + "\n" + Properties.Resources.Summit_User2;
								}
							}
							if (((TextBox)this.FindResource("tbUser")).Text != "" || ((TextBox)this.FindResource("tbDomain")).Text != "")
							{
								if (((PasswordBox)this.FindResource("pbPassword")).Password.Length == 0)
								{
									if (((CheckBox)this.FindResource("chPassword")).IsChecked == false && ((RadioButton)this.FindResource("radioToken")).IsChecked == false)
										strMissingInfo = strMissingInfo + "\n" + Properties.Resources.Main_Password2;
								}
							}
							// A user certificate file name is required when chUserCert is checked
							// and chUserCertFilename is not, and the label text becomes the
							// missing entry. The CA certificate file follows the same rule with
							// cbCertValidate and chCertFilename.
							if (((CheckBox)this.FindResource("chUserCert")).IsChecked == true && ((TextBox)this.FindResource("tbUserCertFilename")).Text == "")
							{
								if (((CheckBox)this.FindResource("chUserCertFilename")).IsChecked == false)
									strMissingInfo = strMissingInfo + "\n" + tbblockUserCertFilename.Content;
							}
							if (((CheckBox)this.FindResource("cbCertValidate")).IsChecked == true && ((TextBox)this.FindResource("tbCertFilename")).Text == "")
							{
								if (((CheckBox)this.FindResource("chCertFilename")).IsChecked == false)
									strMissingInfo = strMissingInfo + "\n" + tbblockCertFilename.Content;
							}

							// Same time-cache checks as LEAP, including rewriting tblockAtTimeList
							// with the joined list.
							if (((CheckBox)this.FindResource("chAtTime")).IsChecked.Value)
							{
								if (((RadioButton)this.FindResource("radioAt")).IsChecked.Value)
								{
									ListBox lstBoxMain2 = (ListBox)this.FindResource("lbTime");

									if (lstBoxMain2.Items.Count == 0)
									{
										strMissingInfo = strMissingInfo + "\n" + Properties.Resources.Fusion_TimeCacheOptions_At;
									}
									else
									{
										TextBlock Node_time = (TextBlock)this.FindResource("tblockAtTimeList");
										Node_time.Text = "";
										lstBoxMain2 = (ListBox)this.FindResource("lbTime");
										for (int i = 0; i < lstBoxMain2.Items.Count - 1; i++)
										{
											Node_time.Text = Node_time.Text + ((lstBoxMain2.Items[i]).ToString()) + ",";
										}
										if (lstBoxMain2.Items.Count > 0 && ("" != lstBoxMain2.Items[0].ToString()))
										{
											Node_time.Text += ((lstBoxMain2.Items[lstBoxMain2.Items.Count - 1]).ToString());
										}
										else
										{
											MessageBox.Show(Properties.Resources.ErrorMessage_NoTimeEntry + "\n" + Properties.Resources.Fusion_TimeCacheOptions_At, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
											return false;
										}
									}
								}
								if (((CheckBox)this.FindResource("chAtTime")).IsChecked.Value && ((RadioButton)this.FindResource("radioInterval")).IsChecked.Value)
								{
									if (((TextBox)this.FindResource("tbMin")).Text == "")
									{
										strMissingInfo = strMissingInfo + "\n" + Properties.Resources.Fusion_TimeCacheOptions_Interval;
									}
									else
									{
										if (regInt.IsMatch(((TextBox)this.FindResource("tbMin")).Text) || Convert.ToInt32(((TextBox)this.FindResource("tbMin")).Text) < 1 || Convert.ToInt32(((TextBox)this.FindResource("tbMin")).Text) > 1440)
										{
											MessageBox.Show(Properties.Resources.ErrorMessage_NumericOnly + "\n" + Properties.Resources.Fusion_TimeCacheOptions_Interval, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);//input is not numeric.
											return false;
										}
									}
								}
							}
							break;
						// EAP-TLS: a user name is required only when a domain is given. The user
						// certificate file name is required whenever it is empty and
						// chUserCertFilename is unchecked, with no chUserCert condition.
						case "CBI_AUTHTYPE_EAP_TLS":
							if (((TextBox)this.FindResource("tbDomain")).Text != "" && ((TextBox)this.FindResource("tbUser")).Text == "")
							{
								if (((CheckBox)this.FindResource("chUser")).IsChecked == false)
									strMissingInfo = strMissingInfo + "\n" + Properties.Resources.Summit_User2;
							}
							if (((TextBox)this.FindResource("tbUserCertFilename")).Text == "")
							{
								if (((CheckBox)this.FindResource("chUserCertFilename")).IsChecked == false)
									strMissingInfo = strMissingInfo + "\n" + tbblockUserCertFilename.Content;
							}
							if (((CheckBox)this.FindResource("cbCertValidate")).IsChecked == true && ((TextBox)this.FindResource("tbCertFilename")).Text == "")
							{
								if (((CheckBox)this.FindResource("chCertFilename")).IsChecked == false)
									strMissingInfo = strMissingInfo + "\n" + tbblockCertFilename.Content;
							}

							// Same time-cache checks as the other EAP types.
							if (((CheckBox)this.FindResource("chAtTime")).IsChecked.Value)
							{
								if (((RadioButton)this.FindResource("radioAt")).IsChecked.Value)
								{
									ListBox lstBoxMain2 = (ListBox)this.FindResource("lbTime");

									if (lstBoxMain2.Items.Count == 0)
									{
										strMissingInfo = strMissingInfo + "\n" + Properties.Resources.Fusion_TimeCacheOptions_At;
									}
									else
									{
										TextBlock Node_time = (TextBlock)this.FindResource("tblockAtTimeList");
										Node_time.Text = "";
										lstBoxMain2 = (ListBox)this.FindResource("lbTime");
										for (int i = 0; i < lstBoxMain2.Items.Count - 1; i++)
										{
											Node_time.Text = Node_time.Text + ((lstBoxMain2.Items[i]).ToString()) + ",";
										}
										if (lstBoxMain2.Items.Count > 0 && ("" != lstBoxMain2.Items[0].ToString()))
										{
											Node_time.Text += ((lstBoxMain2.Items[lstBoxMain2.Items.Count - 1]).ToString());
										}
										else
										{
											MessageBox.Show(Properties.Resources.ErrorMessage_NoTimeEntry + "\n" + Properties.Resources.Fusion_TimeCacheOptions_At, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
											return false;
										}
									}
								}
								if (((CheckBox)this.FindResource("chAtTime")).IsChecked.Value && ((RadioButton)this.FindResource("radioInterval")).IsChecked.Value)
								{
									if (((TextBox)this.FindResource("tbMin")).Text == "")
									{
										strMissingInfo = strMissingInfo + "\n" + Properties.Resources.Fusion_TimeCacheOptions_Interval;
									}
									else
									{
										if (regInt.IsMatch(((TextBox)this.FindResource("tbMin")).Text) || Convert.ToInt32(((TextBox)this.FindResource("tbMin")).Text) < 1 || Convert.ToInt32(((TextBox)this.FindResource("tbMin")).Text) > 1440)
										{
											MessageBox.Show(Properties.Resources.ErrorMessage_NumericOnly + "\n" + Properties.Resources.Fusion_TimeCacheOptions_Interval, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);//input is not numeric.
											return false;
										}
									}
								}
							}
							break;
						// Certificate auth checks only the two certificate file names and has no
						// time-cache checks.
						case "CBI_AUTHTYPE_CERT":
							if (((CheckBox)this.FindResource("chUserCert")).IsChecked == true && ((TextBox)this.FindResource("tbUserCertFilename")).Text == "")
							{
								if (((CheckBox)this.FindResource("chUserCertFilename")).IsChecked == false)
									strMissingInfo = strMissingInfo + "\n" + tbblockUserCertFilename.Content;
							}
							if (((CheckBox)this.FindResource("cbCertValidate")).IsChecked == true && ((TextBox)this.FindResource("tbCertFilename")).Text == "")
							{
								if (((CheckBox)this.FindResource("chCertFilename")).IsChecked == false)
									strMissingInfo = strMissingInfo + "\n" + tbblockCertFilename.Content;
							}
							break;
					}
				}
				// Missing fields from every stage, including the auth-type switch, are reported
				// together here, and the form is accepted only when the list is empty.
				if (!strMissingInfo.Equals(""))
				{
					MessageBox.Show(Properties.Resources.ErrorMessage_FollowingNoEmpty + "\n" + strMissingInfo, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
					return false;
				}
				else
					return true;
			}
			catch
			{
				return false;
			}
		}
	}
}
