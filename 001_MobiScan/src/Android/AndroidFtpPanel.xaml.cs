/*
 * Edits an Android file download setting: transfer protocol, server URL, a list of file names one
 * per line, a download destination and, for protocol index 0, a user name and password. The user
 * name, password and show-password rows are grids kept as XAML resources. InitializeMoreComponent
 * fills them once, and the protocol selection handler adds them to or removes them from
 * FTPSettingsPanel. The password sits in a PasswordBox that chShowPassword_Checked swaps with a
 * plain TextBox resource, keeping both values in step. LoadPanel and Copy fill the fields, and
 * btnDone_Click checks them, returning false after a message when something required is missing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Android;

namespace MobiScan.Android
{
  public partial class AndroidFtpPanel : UserControl
  {
    private Button m_btnDone;

    internal AndroidFtpPanel()
    {
      this.InitializeComponent();
      this.InitializeMoreComponent();
    }

    internal AndroidFtpPanel(Button btnDone)
      : this()
    {
      this.m_btnDone = btnDone;
    }

    private void InitializeMoreComponent()
    {
      // Index 0 is the default protocol, and it is also the protocol for which btnDone_Click and
      // LoadPanel handle a user name and password.
      this.cbTranserProtocol.SelectedIndex = 0;
      this.tbDownloadDestination.Text = "%sdcard%";
      Grid resource1 = this.FindResource((object) "gridUserName") as Grid;
      resource1.Children.Add((UIElement) (this.FindResource((object) "labelUserName") as Label));
      resource1.Children.Add((UIElement) (this.FindResource((object) "tbUserName") as TextBox));
      // The password grid keeps its label at child 0 and the password control at child 1, the slot
      // that chShowPassword_Checked replaces.
      Grid resource2 = this.FindResource((object) "gridPassword") as Grid;
      resource2.Children.Add((UIElement) (this.FindResource((object) "labelPassword") as Label));
      resource2.Children.Add((UIElement) (this.FindResource((object) "pbPassword") as PasswordBox));
      Grid resource3 = this.FindResource((object) "gridShowPassword") as Grid;
      resource3.Children.Add((UIElement) (this.FindResource((object) "chShowPassword") as CheckBox));
    }

    private void OnTranserProtocolSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      ComboBoxItem selectedItem = this.cbTranserProtocol.SelectedItem as ComboBoxItem;
      Grid resource1 = this.FindResource((object) "gridUserName") as Grid;
      Grid resource2 = this.FindResource((object) "gridPassword") as Grid;
      Grid resource3 = this.FindResource((object) "gridShowPassword") as Grid;
      // Items are matched by Name: CBI_HTTP removes the credential rows, CBI_FTP adds any that are
      // missing, and any other name changes nothing.
      if (selectedItem == null)
        return;
      string name;
      if ((name = selectedItem.Name) != null)
      {
        if (!(name == "CBI_HTTP"))
        {
          if (!(name == "CBI_FTP"))
            return;
        }
        else
        {
          // No credentials are used here, so all three rows are taken out of the panel.
          if (this.FTPSettingsPanel.Children.Contains((UIElement) resource1))
            this.FTPSettingsPanel.Children.Remove((UIElement) resource1);
          if (this.FTPSettingsPanel.Children.Contains((UIElement) resource2))
            this.FTPSettingsPanel.Children.Remove((UIElement) resource2);
          if (!this.FTPSettingsPanel.Children.Contains((UIElement) resource3))
            return;
          this.FTPSettingsPanel.Children.Remove((UIElement) resource3);
          return;
        }
        // Missing rows are appended at the end of FTPSettingsPanel. The Contains checks matter
        // because an element that already has a parent cannot be added again.
        if (!this.FTPSettingsPanel.Children.Contains((UIElement) resource1))
          this.FTPSettingsPanel.Children.Add((UIElement) resource1);
        if (!this.FTPSettingsPanel.Children.Contains((UIElement) resource2))
          this.FTPSettingsPanel.Children.Add((UIElement) resource2);
        if (!this.FTPSettingsPanel.Children.Contains((UIElement) resource3))
          this.FTPSettingsPanel.Children.Add((UIElement) resource3);
      }
    }

    private void chShowPassword_Checked(object sender, RoutedEventArgs e)
    {
      try
      {
        TextBox resource1 = this.FindResource((object) "tbPassword") as TextBox;
        PasswordBox resource2 = this.FindResource((object) "pbPassword") as PasswordBox;
        Grid resource3 = this.FindResource((object) "gridPassword") as Grid;
        // Checked shows the plain TextBox and unchecked shows the PasswordBox. The value is copied
        // into the control about to be shown before the swap, so it survives the change. Any
        // failure is ignored and the current control stays.
        if (((CheckBox) sender).IsChecked.Value)
        {
          resource1.Text = resource2.Password;
          resource3.Children.RemoveAt(1);
          resource3.Children.Insert(1, (UIElement) resource1);
        }
        else
        {
          resource2.Password = resource1.Text;
          resource3.Children.RemoveAt(1);
          resource3.Children.Insert(1, (UIElement) resource2);
        }
      }
      catch
      {
      }
    }

    internal bool btnDone_Click()
    {
      try
      {
        string allstr = "";
        string stringList = "";
        TextBox resource1 = this.FindResource((object) "tbPassword") as TextBox;
        PasswordBox resource2 = this.FindResource((object) "pbPassword") as PasswordBox;
        CheckBox resource3 = this.FindResource((object) "chShowPassword") as CheckBox;
        // While the plain-text box is shown it holds the latest edits, so they are copied back
        // into the PasswordBox, which the checks below and Copy read.
        if (resource3.IsChecked.Value)
          resource2.Password = resource1.Text;
        if (this.tbServerAddress.Text == "")
          allstr = allstr + "\n" + MobiScan.Properties.Resources.Android_FTP_HTTP_URL;
        // A file list of only blank lines fails like an empty one, e.g. "\r\n\r\n".
        if (this.tbFileName.Text == "" || !this.ValidateFTPFileList())
          allstr = allstr + "\n" + MobiScan.Properties.Resources.INI_FileName2;
        if (this.tbDownloadDestination.Text == "")
          allstr = allstr + "\n" + MobiScan.Properties.Resources.Android_FTP_Download_Destination;
        // Credentials are required only for protocol index 0.
        if (this.cbTranserProtocol.SelectedIndex == 0)
        {
          if ((this.FindResource((object) "tbUserName") as TextBox).Text == "")
            allstr = allstr + "\n" + MobiScan.Properties.Resources.APN_UserName;
          if ((this.FindResource((object) "pbPassword") as PasswordBox).Password == "")
            allstr = allstr + "\n" + MobiScan.Properties.Resources.Main_Password2;
        }
        if (!allstr.Equals(""))
        {
          System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_FollowingNoEmpty + "\n" + allstr, MobiScan.Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
          return false;
        }
        if (!stringList.Equals(""))
        {
          System.Windows.MessageBox.Show(stringList + "\t" + MobiScan.Properties.Resources.ErrorMessage_IncorrectFormat + "\n", MobiScan.Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
          return false;
        }
        return true;
      }
      catch
      {
        return false;
      }
    }

    private bool ValidateFTPFileList()
    {
      // Splits on both CRLF and LF so text with either line ending works, and returns true once
      // one non-empty line is found. A line holding only spaces counts as non-empty.
      string[] strArray = this.tbFileName.Text.Split(new string[2]{ "\r\n", "\n" }, StringSplitOptions.None);
      bool flag = false;
      for (int index = 0; index < strArray.Length; ++index)
      {
        if (!strArray[index].Equals(""))
        {
          flag = true;
          break;
        }
      }
      return flag;
    }

    private void tbftp_TextInput(object sender, RoutedEventArgs e)
    {
      // PasswordBox has no Text property, so its length is read from Password. Filled fields turn
      // transparent and empty ones are marked as required.
      if (sender is PasswordBox)
      {
        if (((PasswordBox) sender).Password.Length != 0)
        {
          ((Control) sender).Background = (Brush) Brushes.Transparent;
          ((Control) sender).BorderBrush = (Brush) Brushes.AliceBlue;
        }
        else
        {
          ((Control) sender).Background = (Brush) Brushes.MistyRose;
          ((Control) sender).BorderBrush = (Brush) Brushes.IndianRed;
        }
      }
      else if (((TextBox) sender).Text.Length != 0)
      {
        ((Control) sender).Background = (Brush) Brushes.Transparent;
        ((Control) sender).BorderBrush = (Brush) Brushes.AliceBlue;
      }
      else
      {
        ((Control) sender).Background = (Brush) Brushes.MistyRose;
        ((Control) sender).BorderBrush = (Brush) Brushes.IndianRed;
      }
    }

    internal void Copy(AndroidFtpPanel source)
    {
      // Setting the protocol raises the selection handler when the index changes, which shows or
      // hides the credential rows.
      this.cbTranserProtocol.SelectedIndex = source.cbTranserProtocol.SelectedIndex;
      this.tbServerAddress.Text = source.tbServerAddress.Text;
      this.tbFileName.Text = source.tbFileName.Text;
      this.tbDownloadDestination.Text = source.tbDownloadDestination.Text;
      // Credentials are copied only for index 0. Both the source's plain and masked password boxes
      // are copied, so either display mode shows the value.
      if (this.cbTranserProtocol.SelectedIndex != 0)
        return;
      (this.FindResource((object) "tbUserName") as TextBox).Text = !(source.FindResource((object) "tbUserName") is TextBox) ? "" : (source.FindResource((object) "tbUserName") as TextBox).Text;
      (this.FindResource((object) "tbPassword") as TextBox).Text = (source.FindResource((object) "tbPassword") as TextBox).Text;
      (this.FindResource((object) "pbPassword") as PasswordBox).Password = (source.FindResource((object) "pbPassword") as PasswordBox).Password;
    }

    internal void LoadPanel(MobiScanSetting mobiScanSetting)
    {
      FtpSettingsAndroid FTPANDROID = mobiScanSetting as FtpSettingsAndroid;
      this.cbTranserProtocol.SelectedIndex = FTPANDROID.FileTransferProtocol;
      this.tbServerAddress.Text = FTPANDROID.HttpAddress;
      // Each name is appended with CRLF to the text already in the box; e.g. names a and b give
      // "a\r\nb\r\n", whose trailing empty line ValidateFTPFileList ignores.
      for (int index = 0; index < FTPANDROID.FileNameListCount; ++index)
        this.tbFileName.Text = this.tbFileName.Text + FTPANDROID.FileNameList[index] + "\r\n";
      this.tbDownloadDestination.Text = FTPANDROID.DownloadDestination;
      // Credentials load only for protocol 0, and the password goes into both boxes so either
      // display mode shows it.
      if (FTPANDROID.FileTransferProtocol != 0)
        return;
      (this.FindResource((object) "tbUserName") as TextBox).Text = FTPANDROID.UserName;
      (this.FindResource((object) "tbPassword") as TextBox).Text = FTPANDROID.Password;
      (this.FindResource((object) "pbPassword") as PasswordBox).Password = FTPANDROID.Password;
    }
  }
}
