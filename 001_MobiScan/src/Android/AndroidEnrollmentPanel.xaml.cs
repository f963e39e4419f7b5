/*
 * Edits Android enrollment settings in one of two exclusive modes: a single enrollment ID, or a
 * site name, server address and rule tag with an optional imported certificate. The text-input
 * handlers switch modes live, disabling and greying the other mode's fields as soon as one mode's
 * field has text, and colouring empty required fields. LoadPanel and Copy fill the panel from a
 * MobiControlSettingsAndroid or from another panel, and choose the mode by whether the enrollment
 * ID is empty. btnDone_Click then checks only the enabled fields. Imported certificate content is
 * held in the "tblockCertImportData" TextBlock resource, while the visible box shows only the file
 * name.
 */
using Microsoft.Win32;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Android;
using Dratavo.MobiControlStage.Service;

namespace MobiScan.Android
{
  /// <summary>
  /// Interaction logic for AndroidEnrollmentPanel.xaml
  /// </summary>
  public partial class AndroidEnrollmentPanel : UserControl
  {
    private Button m_btnDone;
    private bool bLoadError;
    private string STR_ENCRYPTION_WEB_KEY_DESCRIPTION = MobiScan.Properties.Resources.Summit_WEP_Description;
    private string STR_ENCRYPTION_PSK_DESCRIPTION = MobiScan.Properties.Resources.Summit_PSK_Description;

    internal AndroidEnrollmentPanel()
    {
      this.InitializeComponent();
      this.InitializeMoreComponent();
    }

    internal AndroidEnrollmentPanel(Button btnDone)
      : this()
    {
      this.m_btnDone = btnDone;
    }

    internal bool Error
    {
      get
      {
        return this.bLoadError;
      }
    }

    private void InitializeMoreComponent()
    {
    }

    internal bool btnDone_Click()
        {
            try
            {
              string stringList = "";
              // The enrollment ID is checked on its own: when that field is enabled and empty,
              // only it is reported and the site fields are not examined. Otherwise each enabled,
              // empty site field is listed, one per line.
              if (this.tbEnrollmentID.Text == "" && this.tbEnrollmentID.IsEnabled)
                stringList = stringList + "\n" + MobiScan.Properties.Resources.EnrollmentID_Android;
              else
              {
                if (this.tbSiteName.Text == "" && this.tbSiteName.IsEnabled)
                  stringList = stringList + "\n" + MobiScan.Properties.Resources.MobiControl_SiteName;
                if (this.tbServerAddress.Text == "" && this.tbServerAddress.IsEnabled)
                  stringList = stringList + "\n" + MobiScan.Properties.Resources.MobiControl_ServerAddress;
                if (this.tbRuleTag.Text == "" && this.tbRuleTag.IsEnabled)
                  stringList = stringList + "\n" + MobiScan.Properties.Resources.RuleTag_Android;
              }
              if (!stringList.Equals(""))
              {
                System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_FollowingNoEmpty + "\n" + stringList, MobiScan.Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
                return false;
              }

              return true;
            }
            catch
            {
                return false;
            }
        }

    private void btnImportCert_Click(object sender, RoutedEventArgs e)
    {
      // Lets the user pick a .cer, .pfx or .crt file; a cancelled dialog changes nothing.
      OpenFileDialog openFileDialog = new OpenFileDialog();
      openFileDialog.Filter = "Certificates (.cer;.pfx;.crt)|*.cer;*.pfx;*.crt";
      bool? dialogResult = openFileDialog.ShowDialog();
      if (dialogResult != true)
        return;
      string fileName = openFileDialog.FileName;
      // Utility.Import turns the file into the stored certificate data. If it throws, neither the
      // data nor the shown file name changes and an invalid-file message appears.
      try
      {
        (this.FindResource((object) "tblockCertImportData") as TextBlock).Text = Utility.Import(fileName);
        // Only the part after the last backslash is shown, e.g. C:\certs\site.cer becomes
        // site.cer; a name with no backslash gives index -1 + 1 = 0 and is shown whole.
        this.tbCertImportData.Text = fileName.Substring(fileName.LastIndexOf('\\') + 1);
      }
      catch
      {
        System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_The_File_1 + " " + fileName + " " + MobiScan.Properties.Resources.ErrorMessage_NotValidCert, MobiScan.Properties.Resources.ErrorMessage_Invalid_File, MessageBoxButton.OK, MessageBoxImage.Hand);
      }
    }

    private void tbSiteName_TextInput(object sender, RoutedEventArgs e)
    {
      // Works on whichever site field raised the event: any text disables the enrollment ID box
      // and marks the sender as filled.
      if (((TextBox) sender).Text.Length != 0)
      {
        this.tbEnrollmentID.IsEnabled = false;
        this.tbEnrollmentID.Background = (Brush) Brushes.WhiteSmoke;
        this.tbEnrollmentID.BorderBrush = (Brush) Brushes.LightGray;
        ((Control) sender).Background = (Brush) Brushes.Transparent;
        ((Control) sender).BorderBrush = (Brush) Brushes.AliceBlue;
      }
      else
      {
        // The enrollment ID box is re-enabled only when site name, server address and rule tag are
        // all empty, so clearing one while another still has text keeps site mode; the cleared
        // sender is marked as required either way.
        if (this.tbSiteName.Text.Length == 0 && this.tbServerAddress.Text.Length == 0 && this.tbRuleTag.Text.Length == 0)
        {
          this.tbEnrollmentID.IsEnabled = true;
          this.tbEnrollmentID.Background = (Brush) Brushes.MistyRose;
          this.tbEnrollmentID.BorderBrush = (Brush) Brushes.IndianRed;
        }
        ((Control) sender).Background = (Brush) Brushes.MistyRose;
        ((Control) sender).BorderBrush = (Brush) Brushes.IndianRed;
      }
    }

    private void tbCertImportData_TextInput(object sender, RoutedEventArgs e)
    {
      // Clearing the file name also clears the imported certificate data, so no data remains
      // without a file name.
      if (((TextBox) sender).Text.Length != 0)
        return;
      (this.FindResource((object) "tblockCertImportData") as TextBlock).Text = "";
    }

    private void tbEnrollment_TextInput(object sender, RoutedEventArgs e)
    {
      // Any enrollment ID text disables every site-mode field and the import button; their text is
      // left as it was.
      if (((TextBox) sender).Text.Length != 0)
      {
        this.tbSiteName.IsEnabled = false;
        this.tbSiteName.Background = (Brush) Brushes.WhiteSmoke;
        this.tbSiteName.BorderBrush = (Brush) Brushes.LightGray;
        this.tbServerAddress.IsEnabled = false;
        this.tbServerAddress.Background = (Brush) Brushes.WhiteSmoke;
        this.tbServerAddress.BorderBrush = (Brush) Brushes.LightGray;
        this.tbRuleTag.IsEnabled = false;
        this.tbRuleTag.Background = (Brush) Brushes.WhiteSmoke;
        this.tbRuleTag.BorderBrush = (Brush) Brushes.LightGray;
        this.tbCertImportData.IsEnabled = false;
        this.tbCertImportData.Background = (Brush) Brushes.WhiteSmoke;
        this.tbCertImportData.BorderBrush = (Brush) Brushes.LightGray;
        this.btnCertImportData.IsEnabled = false;
        this.tbEnrollmentID.Background = (Brush) Brushes.Transparent;
        this.tbEnrollmentID.BorderBrush = (Brush) Brushes.AliceBlue;
      }
      else
      {
        // With the enrollment ID empty, site mode becomes available again and its fields are
        // marked as required.
        this.tbSiteName.IsEnabled = true;
        this.tbSiteName.Background = (Brush) Brushes.MistyRose;
        this.tbSiteName.BorderBrush = (Brush) Brushes.IndianRed;
        this.tbServerAddress.IsEnabled = true;
        this.tbServerAddress.Background = (Brush) Brushes.MistyRose;
        this.tbServerAddress.BorderBrush = (Brush) Brushes.IndianRed;
        this.tbRuleTag.IsEnabled = true;
        this.tbRuleTag.Background = (Brush) Brushes.MistyRose;
        this.tbRuleTag.BorderBrush = (Brush) Brushes.IndianRed;
        this.tbCertImportData.IsEnabled = true;
        this.btnCertImportData.IsEnabled = true;
        this.tbEnrollmentID.Background = (Brush) Brushes.MistyRose;
        this.tbEnrollmentID.BorderBrush = (Brush) Brushes.IndianRed;
      }
    }

    internal void Copy(AndroidEnrollmentPanel source)
    {
      // A non-empty enrollment ID in the source puts this panel in enrollment-ID mode and copies
      // only that ID. Otherwise site mode is set and its fields and certificate data are copied.
      // Field colours are not changed here.
      if (!source.tbEnrollmentID.Text.Equals(""))
      {
        this.tbEnrollmentID.Text = source.tbEnrollmentID.Text;
        this.tbEnrollmentID.IsEnabled = true;
        this.tbSiteName.IsEnabled = false;
        this.tbServerAddress.IsEnabled = false;
        this.tbRuleTag.IsEnabled = false;
      }
      else
      {
        this.tbEnrollmentID.IsEnabled = false;
        this.tbSiteName.IsEnabled = true;
        this.tbServerAddress.IsEnabled = true;
        this.tbRuleTag.IsEnabled = true;
        this.tbSiteName.Text = source.tbSiteName.Text;
        this.tbServerAddress.Text = source.tbServerAddress.Text;
        this.tbRuleTag.Text = source.tbRuleTag.Text;
        this.tbCertImportData.Text = source.tbCertImportData.Text;
        (this.FindResource((object) "tblockCertImportData") as TextBlock).Text = (source.FindResource((object) "tblockCertImportData") as TextBlock).Text;
      }
    }

    internal void LoadPanel(MobiScanSetting mobiScanSetting)
    {
      // The setting must be a MobiControlSettingsAndroid with a non-null AndroidEnrollmentName, or
      // the next line throws; the mode is chosen the same way as in Copy.
      MobiControlSettingsAndroid UNSETTINGANDROID = mobiScanSetting as MobiControlSettingsAndroid;
      if (!UNSETTINGANDROID.AndroidEnrollmentName.Equals(""))
      {
        this.tbEnrollmentID.Text = UNSETTINGANDROID.AndroidEnrollmentName;
        this.tbEnrollmentID.IsEnabled = true;
        this.tbSiteName.IsEnabled = false;
        this.tbServerAddress.IsEnabled = false;
        this.tbRuleTag.IsEnabled = false;
      }
      else
      {
        this.tbEnrollmentID.IsEnabled = false;
        this.tbSiteName.IsEnabled = true;
        this.tbServerAddress.IsEnabled = true;
        this.tbRuleTag.IsEnabled = true;
        this.tbSiteName.Text = UNSETTINGANDROID.SiteName;
        this.tbServerAddress.Text = UNSETTINGANDROID.ServerAddress;
        this.tbRuleTag.Text = UNSETTINGANDROID.RuleTag;
        this.tbCertImportData.Text = UNSETTINGANDROID.CertImportFileName;
        (this.FindResource((object) "tblockCertImportData") as TextBlock).Text = UNSETTINGANDROID.CertImportData;
      }
    }

    public static bool isAsciiPrintable(string str)
    {
      return true;
    }

    public static bool isAsciiPrintable(char ch)
    {
      // True only for codes 32 to 126, space through tilde; e.g. 'A' (65) is printable, while tab
      // (9) and DEL (127) are not.
      if ((int) ch >= 32)
        return (int) ch < 127;
      return false;
    }
  }
}
