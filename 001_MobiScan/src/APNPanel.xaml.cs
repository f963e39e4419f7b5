/*
 * Edits one APN profile in a WPF panel, with each field paired with a check box that marks it as
 * user-defined. LoadPanel fills the controls from an ApnProfile and its ApnUserDefines, and Copy
 * mirrors another panel's values. The password lives in two places, pbPassword and the
 * "tbPassword" resource TextBox; chShowPassword_Checked swaps which one sits in gridPassword, and
 * btnDone_Click writes the shown text back into pbPassword before checking that the name and URL
 * are filled. TextInput_Changed tints inputs that are empty.
 */
using Microsoft.Win32;
using MobiScan.Properties;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Service;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Animation;
using MobiScanConfig = Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;

namespace MobiScan
{
    /// <summary>
    /// Interaction logic for APNPanel.xaml
    /// </summary>
    public partial class APNPanel : UserControl
    {
        private Button m_btnDone;
        private bool bLoadError;

        #region Private Method
        internal APNPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so InitializeComponent builds the controls
        /// before the host's Done button is stored.
        /// </summary>
        internal APNPanel(Button btnDone)
            : this()
        {
            m_btnDone = btnDone;
        }

        #region Common Event Handle
        #region TextInput Event
        /// <summary>
        /// This is a common function to process the APN text input controls'
        /// TextChanged event. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextInput_Changed(object sender, RoutedEventArgs e)
        {
            // Serves both kinds of input: any sender that is not a PasswordBox is cast to TextBox,
            // so only those two control types can use this handler. An empty value gets a
            // MistyRose background and IndianRed border, and a non-empty one gets a transparent
            // background and AliceBlue border.
            if (sender is PasswordBox)
            {
                if (((PasswordBox)sender).Password.Length == 0)
                {
                    ((PasswordBox)sender).Background = System.Windows.Media.Brushes.MistyRose;
                    ((PasswordBox)sender).BorderBrush = System.Windows.Media.Brushes.IndianRed;
                }
                else
                {
                    ((PasswordBox)sender).Background = System.Windows.Media.Brushes.Transparent;
                    ((PasswordBox)sender).BorderBrush = System.Windows.Media.Brushes.AliceBlue;
                }
            }
            else
            {
                if (((TextBox)sender).Text.Length == 0)
                {
                    ((TextBox)sender).Background = System.Windows.Media.Brushes.MistyRose;
                    ((TextBox)sender).BorderBrush = System.Windows.Media.Brushes.IndianRed;
                }
                else
                {
                    ((TextBox)sender).Background = System.Windows.Media.Brushes.Transparent;
                    ((TextBox)sender).BorderBrush = System.Windows.Media.Brushes.AliceBlue;
                }
            }

        }
        #endregion
        #endregion

        #region Process btnDone button
        /// <summary>
        /// Process btnDone button
        /// Validates that the required fields are filled in. 
        /// </summary>
        internal bool btnDone_Click()
        {
            TextBox tbxPassword = null;
            try
            {
                #region Save local user-determined string
                // While the plain TextBox is shown it holds the newest password, so it is copied
                // into pbPassword, keeping pbPassword the value of record. A null IsChecked throws
                // here and ends in the catch, which returns false.
                if (chShowPassword.IsChecked.Value)
                {

                    tbxPassword = FindResource("tbPassword") as TextBox;
                    pbPassword.Password = tbxPassword.Text;
                }
                #endregion

                #region Validate Data
                // Collects a newline-prefixed resource name for each missing field. If both the
                // name and the URL are empty and unchecked, it becomes "\n" + name label + "\n" +
                // URL label. An empty field whose check box is checked is not reported, and
                // neither is one whose IsChecked is null, since null == false is false.
                string szText = "";

                if (tbAPNName.Text == "")
                {
                    if (chAPNName.IsChecked == false)
                    {
                        szText += "\n" + Properties.Resources.APN_Name_str;
                    }
                }

                if (tbAPNURL.Text == "")
                {
                    if (chAPNURL.IsChecked == false)
                    {
                        szText += "\n" + Properties.Resources.APN_URL_str;
                    }
                }

                if (!szText.Equals(""))
                {
                    MessageBox.Show(Properties.Resources.ErrorMessage_CannotBeEmpty + "\n" + szText, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
                #endregion
            }
            catch
            {
                // Any exception during the password sync or the validation makes Done fail
                // silently, with no message shown.
                return false;
            }
            finally
            {
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Copies both password holders so the copy shows the same value in either view. The
        /// show-password check box and the grid's current child are not copied.
        /// </summary>
        internal void Copy(APNPanel source)
        {
            this.tbAPNName.Text = source.tbAPNName.Text;
            this.chAPNName.IsChecked = source.chAPNName.IsChecked;
            this.cbConnectsTo.SelectedIndex = source.cbConnectsTo.SelectedIndex;
            this.tbUserName.Text = source.tbUserName.Text;
            this.chUserName.IsChecked = source.chUserName.IsChecked;
            (this.FindResource("tbPassword") as TextBox).Text = (source.FindResource("tbPassword") as TextBox).Text;
            this.pbPassword.Password = source.pbPassword.Password;
            this.chPassword.IsChecked = source.chPassword.IsChecked;
            this.tbAPNURL.Text = source.tbAPNURL.Text;
            this.chAPNURL.IsChecked = source.chAPNURL.IsChecked;
            this.chWait.IsChecked = source.chWait.IsChecked;
            this.chEnableRadio.IsChecked = source.chEnableRadio.IsChecked;
        }

        #region Public Functions
        internal bool Error
        {
            get { return bLoadError; }
        }

        /// <summary>
        /// Load preferences into the control instance.
        /// </summary>
        internal void LoadPanel(MobiScanSetting mobiScanSetting)
        {
            // Expects an ApnProfile with ApnUserDefines. With any other setting type, the `as`
            // casts give null and the first member access throws.
            var apnSetting = mobiScanSetting as ApnProfile;
            var userDefined = mobiScanSetting.SettingUserDefines as MobiScanConfig.UserDefine.ApnUserDefines;
            // Radio-action settings leave every control as it was.
            if (Dratavo.MobiControlStage.Service.Utility.IsRadioAction(apnSetting.SettingName))
            {
                return;
            }

            tbAPNName.Text = apnSetting.ApnName;
            chAPNName.IsChecked = userDefined.ApnNameUserDefine;

            try
            {
                // The ConnectsTo value is used directly as the combo index. If the assignment
                // throws, index 0 is selected instead.
                cbConnectsTo.SelectedIndex = (int)apnSetting.ConnectsTo;
            }
            catch
            {
                cbConnectsTo.SelectedIndex = 0; //default access internet
            }

            tbUserName.Text = apnSetting.UserName;
            chUserName.IsChecked = userDefined.UserNameUserDefine;

            (this.FindResource("tbPassword") as TextBox).Text = apnSetting.Password;
            pbPassword.Password = apnSetting.Password;
            chPassword.IsChecked = userDefined.PasswordUserDefine;

            tbAPNURL.Text = apnSetting.ApnAddress;
            chAPNURL.IsChecked = userDefined.UrlUserDefine;

            // Stored as integers, so only 1 checks these boxes; 0 or any other value leaves them
            // unchecked.
            chWait.IsChecked = (apnSetting.WaitForConnection == 1);
            chEnableRadio.IsChecked = (apnSetting.EnableRadio == 1);
        }


        #endregion

        #region PasswordBox Check
        /// <summary>
        /// Handles both states of chShowPassword. It copies the value into the control about to be
        /// shown, then replaces child 1 of gridPassword with that control, so child 1 must be the
        /// password slot. Any exception is swallowed and leaves the view as it was.
        /// </summary>
        private void chShowPassword_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                TextBox tbPassword = FindResource("tbPassword") as TextBox;
                if (((CheckBox)sender).IsChecked.Value)
                {
                    tbPassword.Text = pbPassword.Password;
                    gridPassword.Children.RemoveAt(1);
                    gridPassword.Children.Insert(1, tbPassword);
                }
                else
                {
                    pbPassword.Password = tbPassword.Text;
                    gridPassword.Children.RemoveAt(1);
                    gridPassword.Children.Insert(1, pbPassword);
                }
            }
            catch
            {
            }
        }
        #endregion
    }
    #endregion
}
