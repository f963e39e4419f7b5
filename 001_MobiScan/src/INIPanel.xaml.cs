/*
 * Edits the INI-write settings: a file name, section, key and data, each paired with a check box.
 * LoadPanel fills these controls from a setting, and Copy clones them from another panel.
 * btnDone_Click accepts the panel only when the file name, section and key each have text or have
 * their check box ticked. TextInput_Changed tints inputs that are empty.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;
using Dratavo.MobiControlStage.Service;
using System.Windows.Input;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;

namespace MobiScan
{
    public partial class INIPanel : UserControl
    {
        internal INIPanel()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent before the Done button reference is stored.
        /// </summary>
        internal INIPanel(Button btnDone) : this()
        {
            //set reference
            m_btnDone = btnDone;

        }

        #region Properties
        internal bool Error
        {
            get
            {
                // Returns bLoadError, which starts out false.
                return bLoadError;
            }
        }
        #endregion

        #region Manupulate Buttons method
        //GUI button Click

        private Button m_btnDone;

        //Template when "Done" button is clicked
        internal bool btnDone_Click()
        {
            bool bRet;

            try
            {
                string strMessage = "";
                // A field fails only when its text is empty and IsChecked is exactly false; a null
                // (indeterminate) check box passes. For example, an empty, unticked file name with
                // a filled section and key gives the message "\n" plus INI_FileName2. The data
                // field is never required.
                if (tbFileName.Text == "" && chFileName.IsChecked == false) strMessage = strMessage + "\n" + Properties.Resources.INI_FileName2;
                if (tbSectionName.Text == "" && chSectionName.IsChecked == false) strMessage = strMessage + "\n" + Properties.Resources.INI_SectionName2;
                if (tbKeyName.Text == "" && chKeyName.IsChecked == false) strMessage = strMessage + "\n" + Properties.Resources.INI_KeyName2;

                // All missing items are collected first, so one message box lists every one of
                // them.
                if (!strMessage.Equals(""))
                {
                    System.Windows.MessageBox.Show(Properties.Resources.ErrorMessage_FollowingNoEmpty + "\n" + strMessage, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
                    bRet = false;
                }
                else
                {
                    bRet = true;
                }

            }
            catch
            {
                // Any exception thrown during validation rejects the panel without showing a
                // message.
                bRet = false;
            }

            return bRet;

        }
        #region IDataErrorInfo

        //detect whether controls have error or not
        private bool bLoadError;


        #endregion
        #endregion

        #region Mandatory Item Check
        /// <summary>
        /// An empty value gets a MistyRose background and an IndianRed border, and a non-empty one
        /// gets a transparent background and an AliceBlue border. Any sender that is not a
        /// PasswordBox is cast to TextBox.
        /// </summary>
        private void TextInput_Changed(object sender, RoutedEventArgs e)
        {
            if (sender is PasswordBox)
            {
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
        #endregion


        #region Copy Method

        /// <summary>
        /// Copies all four text values and all four check states, so the panel ends up matching the
        /// source.
        /// </summary>
        internal void Copy(INIPanel source)
        {
            tbFileName.Text = source.tbFileName.Text;
            tbSectionName.Text = source.tbSectionName.Text;
            tbKeyName.Text = source.tbKeyName.Text;
            tbData.Text = source.tbData.Text;
            chFileName.IsChecked = source.chFileName.IsChecked;
            chSectionName.IsChecked = source.chSectionName.IsChecked;
            chKeyName.IsChecked = source.chKeyName.IsChecked;
            chData.IsChecked = source.chData.IsChecked;
        }

        internal void LoadPanel(MobiScanSetting mobiScanSetting)
        {
            //usersetting for INI Write
            IniSetting inis = mobiScanSetting as IniSetting;
            // Expects mobiScanSetting to be an IniSetting whose SettingUserDefines is an
            // IniSettingUserDefines; otherwise the `as` casts yield null and the first member
            // access below throws.
            IniSettingUserDefines inisUserDefines = mobiScanSetting.SettingUserDefines as IniSettingUserDefines;
            //INIFileNmae
            tbFileName.Text = inis.FileName;
            // Each check box mirrors the matching user-define flag of its text field.
            chFileName.IsChecked = inisUserDefines.FileNameUserDefine;
            //Section
            tbSectionName.Text = inis.SectionName;
            chSectionName.IsChecked = inisUserDefines.SectionNameUserDefine;
            //Key
            tbKeyName.Text = inis.KeyName;
            chKeyName.IsChecked = inisUserDefines.KeyNameUserDefine;
            //Data
            tbData.Text = inis.Data;
            chData.IsChecked = inisUserDefines.DataUserDefine;
        }
        #endregion
    }
}
