/*
 * Edits the settings of an FTP client stage in a WPF panel: host, port, user, password, source
 * file, destination folder and an SFTP flag. Each text field is paired with a check box that is
 * read from and stored as a user-define flag. LoadPanel fills the controls from a MobiScanSetting,
 * Copy duplicates another panel's control state, and btnDone_Click validates the entries for the
 * window that owns the Done button. The password is held in two controls, a masked PasswordBox and
 * a plain TextBox. The show-password handler swaps which of the two sits in gridPassword and
 * copies the value across, so both stay in step.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;
using System.Globalization;

namespace MobiScan
{
    /// <summary>
    /// Interaction logic for FTPClientPanel.xaml
    /// </summary>
    public partial class FTPClientPanel : UserControl
    {
        /// <summary>
        /// Builds the XAML-declared controls; the other constructor chains here, so the controls
        /// exist before the caller's button is stored.
        /// </summary>
        internal FTPClientPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="btnDone">Button of the caller window.</param>
        internal FTPClientPanel(Button btnDone) : this()
        {
            m_btnDone = btnDone;
        }

        /// <summary>
        /// The variable to record if any error occurred when loading the panel.
        /// </summary>
        bool bLoadError = false;
        /// <summary>
        /// Getting the flag to record if any error occurred when loading the panel.
        /// </summary>
        internal bool Error { get { return bLoadError; } }
        /// <summary>
        /// The Done button of the caller window.
        /// </summary>
        Button m_btnDone = null;

        /// <summary>
        /// The routine to be executed when the Done button is clicked
        /// </summary>
        /// <returns>"true" if the current panel is valid. Return "false" otherwise.</returns>
        internal bool btnDone_Click()
        {
            // A field counts as missing only when its text is empty and its check box is not
            // checked; a checked box marks the value as user-defined, so the text may stay blank.
            // IsChecked == false is not true for a null (indeterminate) box, so such a box also
            // lets an empty field pass.
            try
            {
                /// Detecting if any information is missing.
                /// It checks if any edit fields are empty.
                /// Any missing information will be concatenated in a message block 
                /// and will be shown in a MessageBox after the detection procedure.
                string strMissing = "";
                if (tbHostName.Text == "" && chHostName.IsChecked == false)
                {
                    strMissing += "\n" + Properties.Resources.FTPClient_HostName2;
                }

                if (tbPort.Text == "" && chPort.IsChecked == false)
                {
                    strMissing += "\n" + Properties.Resources.FTPClient_Port2;
                }

                if (tbUserName.Text == "" && chUserName.IsChecked == false)
                {
                    strMissing += "\n" + Properties.Resources.Summit_User2;
                }

                // The password may live in either control depending on the show-password toggle,
                // so it counts as missing only when both are empty.
                if (tbPassword.Text == "" && pbPassword.Password == "" && chPassword.IsChecked == false)
                {
                    strMissing += "\n" + Properties.Resources.Main_Password2;
                }

                if (tbSourceFile.Text == "" && chSourceFile.IsChecked == false)
                {
                    strMissing += "\n" + Properties.Resources.FTPClient_Source2;
                }

                if (tbDestinationFile.Text == "" && chDestinationFile.IsChecked == false)
                {
                    strMissing += "\n" + Properties.Resources.FTPClient_Destination2;
                }

                // Example: with host and port both empty and their boxes unchecked, the message
                // shows the header followed by two lines, one per field, and the method returns
                // false.
                if (!strMissing.Equals(""))
                {
                    System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_CannotBeEmpty + "\n" + strMissing, MobiScan.Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
                    return false;
                }

                return true;
            }
            catch
            {
                // Any exception raised during the checks is reported as an invalid panel, with no
                // message shown.
                return false;
            }
        }

        /// <summary>
        /// Copying contents.
        /// </summary>
        /// <param name="source">Source panel for copying.</param>
        internal void Copy(FTPClientPanel source)
        {
            // Copies text, password and check state field by field, including both password
            // controls, so this panel holds the source's values whichever password control each
            // panel currently shows.
            this.tbHostName.Text = source.tbHostName.Text;
            this.chHostName.IsChecked = source.chHostName.IsChecked;
            this.tbPort.Text = source.tbPort.Text;
            this.chPort.IsChecked = source.chPort.IsChecked;
            this.tbUserName.Text = source.tbUserName.Text;
            this.chUserName.IsChecked = source.chUserName.IsChecked;
            this.tbPassword.Text = source.tbPassword.Text;
            this.pbPassword.Password = source.pbPassword.Password;
            this.chPassword.IsChecked = source.chPassword.IsChecked;
            this.tbSourceFile.Text = source.tbSourceFile.Text;
            this.chSourceFile.IsChecked = source.chSourceFile.IsChecked;
            this.tbDestinationFile.Text = source.tbDestinationFile.Text;
            this.chDestinationFile.IsChecked = source.chDestinationFile.IsChecked;
            this.chSFTP.IsChecked = source.chSFTP.IsChecked;
        }

        /// <summary>
        /// Load Action Panel
        /// </summary>
        /// <param name="mobiScanSetting">Settings of the stage.</param>
        internal void LoadPanel(MobiScanSetting mobiScanSetting)
        {
            // The as casts yield null rather than throwing when the setting is of another type.
            // mobiScanSetting itself must be non-null, because SettingUserDefines is read from it
            // unconditionally.
            FtpClientSetting actionPanelSetting = mobiScanSetting as FtpClientSetting;
            FtpClientSettingUserDefines actionPanelSettingUD = mobiScanSetting.SettingUserDefines as FtpClientSettingUserDefines;
            if (actionPanelSetting != null)
            {
                this.tbHostName.Text = actionPanelSetting.HostName;
                // Without user-defines every check box is cleared, so btnDone_Click will then
                // require each field to be filled.
                this.chHostName.IsChecked = (actionPanelSettingUD != null) ? actionPanelSettingUD.HostNameUserDefine : false;
                // Formats the port with the invariant culture, so the text does not vary with the
                // current culture; for example, 21 gives "21".
                this.tbPort.Text = actionPanelSetting.Port.ToString(CultureInfo.InvariantCulture);
                this.chPort.IsChecked = (actionPanelSettingUD != null) ? actionPanelSettingUD.PortUserDefine : false;
                this.tbUserName.Text = actionPanelSetting.UserName;
                this.chUserName.IsChecked = (actionPanelSettingUD != null) ? actionPanelSettingUD.UserNameUserDefine : false;
                this.tbPassword.Text = actionPanelSetting.Password;
                // Both password controls receive the value, so the field is filled whichever one
                // is in the grid.
                this.pbPassword.Password = actionPanelSetting.Password;
                this.chPassword.IsChecked = (actionPanelSettingUD != null) ? actionPanelSettingUD.PasswordUserDefine : false;
                this.tbSourceFile.Text = actionPanelSetting.SourceFilePath;
                this.chSourceFile.IsChecked = (actionPanelSettingUD != null) ? actionPanelSettingUD.SourceFilePathUserDefine : false;
                this.tbDestinationFile.Text = actionPanelSetting.DestinationFolderPath;
                this.chDestinationFile.IsChecked = (actionPanelSettingUD != null) ? actionPanelSettingUD.DestinationFolderPathUserDefine : false;
                this.chSFTP.IsChecked = actionPanelSetting.UseSFTP;
            }
            else
            {
                // When the setting is not an FTP client setting, every text field is cleared and
                // SFTP is turned off. The check boxes still follow any user-defines that are
                // present.
                this.tbHostName.Text = "";
                this.chHostName.IsChecked = (actionPanelSettingUD != null) ? actionPanelSettingUD.HostNameUserDefine : false;
                this.tbPort.Text = "";
                this.chPort.IsChecked = (actionPanelSettingUD != null) ? actionPanelSettingUD.PortUserDefine : false;
                this.tbUserName.Text = "";
                this.chUserName.IsChecked = (actionPanelSettingUD != null) ? actionPanelSettingUD.UserNameUserDefine : false;
                this.tbPassword.Text = "";
                this.pbPassword.Password = "";
                this.chPassword.IsChecked = (actionPanelSettingUD != null) ? actionPanelSettingUD.PasswordUserDefine : false;
                this.tbSourceFile.Text = "";
                this.chSourceFile.IsChecked = (actionPanelSettingUD != null) ? actionPanelSettingUD.SourceFilePathUserDefine : false;
                this.tbDestinationFile.Text = "";
                this.chDestinationFile.IsChecked = (actionPanelSettingUD != null) ? actionPanelSettingUD.DestinationFolderPathUserDefine : false;
                this.chSFTP.IsChecked = false;
            }
        }

        /// <summary>
        /// textbox域的验证功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTextboxKeyDown(object sender, KeyEventArgs e)
        {
            // Lets through only the top-row digits D0 to D9, the numpad digits, Backspace, Delete
            // and Tab. Any other key, such as Key.A, is marked handled so the text box never
            // receives it. The range checks rely on each digit range being contiguous in the Key
            // enum.
            if (e.Key < Key.D0 || e.Key > Key.D9)
            {
                if (e.Key < Key.NumPad0 || e.Key > Key.NumPad9)
                {
                    if (e.Key != Key.Back && e.Key != Key.Delete && e.Key != Key.Tab)
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// 处理密码框CheckBox的选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chPasswordShowPassword_Checked(object sender, RoutedEventArgs e)
        {
            // The cast to bool throws when IsChecked is null; the empty catch then leaves both
            // controls as they were.
            try
            {
                /// 如果为MaskText, 则显示密码
                if ((bool)((CheckBox)sender).IsChecked)
                {
                    /// 显示为普通输入框并且复制输入数据
                    tbPassword.Text = pbPassword.Password;
                    /// 更改grid中控件的位置
                    if (gridPassword.Children.Contains(pbPassword))
                        gridPassword.Children.Remove(pbPassword);
                    // Inserting at index 1 puts the visible control back in the same child slot,
                    // after whatever sits at index 0. The Contains checks make repeated toggles
                    // harmless.
                    if (!gridPassword.Children.Contains(tbPassword))
                        gridPassword.Children.Insert(1, tbPassword);
                }
                /// 如果不为MaskText, 则隐藏密码
                else
                {
                    /// 显示为掩码文本框
                    pbPassword.Password = tbPassword.Text;
                    /// 更改grid中控件的位置
                    if (gridPassword.Children.Contains(tbPassword))
                        gridPassword.Children.Remove(tbPassword);
                    // This mirrors the checked branch. The plain text is copied into the
                    // PasswordBox before that box replaces the TextBox at index 1, so edits made
                    // while the password was shown are kept.
                    if (!gridPassword.Children.Contains(pbPassword))
                        gridPassword.Children.Insert(1, pbPassword);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 主要为了添加一个SourceFilePath
        /// </summary>
        /// <param name="sender">The source of the clicking event.</param>
        /// <param name="e">Event arguments.</param>
        private void btnAddFile_Click(object sender, RoutedEventArgs e)
        {
            int nLocStackFile = 0;
            TextBlock tbSourceFile = new TextBlock();
            tbSourceFile.Text = MobiScan.Properties.Resources.FTPClient_Source;

            TextBox textBox = new TextBox();
            // With the counter at 0 the new box is named tbSourceFile0. Inside this method, the
            // local TextBlock named tbSourceFile hides the panel's field of the same name.
            textBox.Name = "tbSourceFile" + nLocStackFile.ToString(CultureInfo.InvariantCulture);
            /// 创建表格，方便做确认扩展属性
            Grid mygrid = new Grid();
        }
    }
}
