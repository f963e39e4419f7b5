/*
 * Handles an Android Wi-Fi settings form whose content comes from an imported XML file. The text
 * box shows only the chosen file name, while the imported content itself lives in the
 * tblockXmlImportData TextBlock resource. For that reason btnImportXml_Click, LoadPanel and Copy
 * each set both values together. btnDone_Click then checks that a name containing .xml is present
 * before the host accepts the form.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace MobiScan.Android
{
    /// <summary>
    /// Interaction logic for AndroidWifi802dPanel.xaml
    /// </summary>
    public partial class AndroidWifi802dPanel : UserControl
    {
        Button m_btnDone;

        #region Constructors
        internal AndroidWifi802dPanel()
        {
            InitializeComponent();
            InitializeMoreComponent();
        }

        internal AndroidWifi802dPanel(Button btnDone) : this()
        {
            this.m_btnDone = btnDone;
        }

        private void InitializeMoreComponent()
        {
        }
        #endregion

        #region eventhandlers
        private void tbXmlImportData_TextInput(object sender, RoutedEventArgs e)
        {
            // Empty text is tinted pink with a red border as a warning, and otherwise the normal
            // transparent fill and light border return.
            if (((TextBox)sender).Text.Length == 0)
            {
                tbXmlImportData.Background = Brushes.MistyRose;
                tbXmlImportData.BorderBrush = Brushes.IndianRed;
            }
            else
            {
                tbXmlImportData.Background = Brushes.Transparent;
                tbXmlImportData.BorderBrush = Brushes.AliceBlue;
            }
        }

        private void btnImportXml_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog fileDialog = new Microsoft.Win32.OpenFileDialog();
            fileDialog.Filter = "Xml (.xml)|*.xml";
            if (fileDialog.ShowDialog() == true)
            {
                // The warning tint is cleared as soon as a file is chosen, even if the import
                // below then fails.
                tbXmlImportData.Background = Brushes.Transparent;
                tbXmlImportData.BorderBrush = Brushes.AliceBlue;
                string sFilePath = fileDialog.FileName;
                // The import runs before the name is written, so if it throws, neither the stored
                // data nor the shown name changes and the error box appears instead.
                try
                {
                    (this.FindResource("tblockXmlImportData") as TextBlock).Text = Dratavo.MobiControlStage.Service.Utility.Import(sFilePath);
                    // Only the part after the last backslash is shown, so C:\cfg\wifi.xml becomes
                    // wifi.xml; a path with no backslash gives index -1 + 1 = 0 and keeps the
                    // whole string.
                    tbXmlImportData.Text = sFilePath.Substring(sFilePath.LastIndexOf('\\') + 1);
                }
                catch
                {
                    MessageBox.Show(Properties.Resources.ErrorMessage_The_File_1 + " " + sFilePath + " " + Properties.Resources.ErrorMessage_NotValidCert, Properties.Resources.ErrorMessage_Invalid_File, MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }
        #endregion

        #region publicfunction
        internal bool btnDone_Click()
        {
            try
            {
                string sError = "";
                // The name must contain ".xml" anywhere, in any case, so "a.xml.bak" and "A.XML"
                // both pass.
                if (tbXmlImportData.Text == "" || tbXmlImportData.Text.IndexOf(".xml", StringComparison.OrdinalIgnoreCase) < 0)
                {
                    sError += "\n" + Properties.Resources.Android_Wifi802d_ImportXml;
                }
                if (!sError.Equals(""))
                {
                    MessageBox.Show(Properties.Resources.ErrorMessage_FollowingNoEmpty + "\n" + sError, Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                // Any exception while checking is reported as a failed validation.
                return false;
            }
        }

        internal void Copy(AndroidWifi802dPanel source)
        {
            // Copies both the shown file name and the imported content, so the copy holds the same
            // import as the source.
            this.tbXmlImportData.Text = source.tbXmlImportData.Text;
            (this.FindResource("tblockXmlImportData") as TextBlock).Text = (source.FindResource("tblockXmlImportData") as TextBlock).Text;
        }

        internal void LoadPanel(Dratavo.MobiControlStage.Contracts.Data.MobiScanSetting mobiScanSetting)
        {
            Dratavo.MobiControlStage.Contracts.Data.Android.WiFi802DSettingsAndroid w = mobiScanSetting as Dratavo.MobiControlStage.Contracts.Data.Android.WiFi802DSettingsAndroid;
            // The stored file name fills the text box and the stored import data fills the
            // resource, the same pair btnImportXml_Click sets.
            this.tbXmlImportData.Text = w.XmlImportFileName;
            (this.FindResource("tblockXmlImportData") as TextBlock).Text = w.XmlImportData;
        }
        #endregion
    }
}
