/*
 * A dialog that saves the barcode data four ways. It can serialize App.ConfigurationProfile to a
 * .cp file, write the parent's barcode text to a .dat file, write packets of a GenerateBarcode's
 * m_sData, each with a header, as lines of a .txt file, or export a PDF through the parent when
 * the PDF DLL is present. In standalone mode each save dialog proposes the main page's project
 * name as the file name. A successful save closes the window, and any exception shows the save
 * error message.
 */
namespace MobiScan
{
    using System;
    using System.IO;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using Microsoft.Win32;
    using MobiScan.Properties;
    using Dratavo.MobiControlStage.Contracts.Data;
    using Dratavo.MobiControlStage.Contracts.Operations;
    using Dratavo.MobiControlStage.Service;
    using MobiScanConfig = Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;

    /// <summary>
    /// Interaction logic for SaveExportWindow.xaml
    /// </summary>
    public partial class SaveExportWindow : Window
    {
        /// <summary>
        /// Set only by the constructor that takes a parent, and used by Export_Btn_Click to run
        /// ExportPdf.
        /// </summary>
        private GenerateBarcode sew;
        /// <summary>
        /// A copy of the parent's dataToSave taken at construction; the raw save writes this text,
        /// not any later value.
        /// </summary>
        internal string strBarcodeText1;

        internal SaveExportWindow()
        {
            this.InitializeComponent();
        }

        internal SaveExportWindow(UserControl ucparent)
        { 
            // Any parent that is not a GenerateBarcode gives null here and throws on the next
            // line.
            sew = ucparent as GenerateBarcode;
            strBarcodeText1 = sew.dataToSave;

            this.InitializeComponent();

            MainPage mainpg = PanelFactory.MainPage as MainPage;
            // Outside standalone mode the window gets a light grey background (#FFF0F0F0).
            if (App.APP_DISPLAY_MODE != MobiScanConfig.MobiScanApp.Standalone)
            {
                this.Background = new SolidColorBrush(Color.FromArgb(255, 240, 240, 240));//#FFF0F0F0;
            }
        }
       
        //save as profile button
        private void SaveProf_Btn_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            try
            {    
                string filename = "";
                dialog.DefaultExt = ".cp";
                dialog.FileName = filename;
                dialog.Filter = "MobiScan Configuration Profile (.cp)|*.cp";
                if (App.APP_DISPLAY_MODE == MobiScanConfig.MobiScanApp.Standalone)
                {
                    MainPage mainpg = PanelFactory.MainPage as MainPage;
                    dialog.FileName = mainpg.tbProjectName.Text.Trim();
                }
                if (dialog.ShowDialog() == true)
                {
                    string path = dialog.FileName;
                    IMobiScanConfigProfilesSerializer mobiscanSerializer = new MobiScanConfigProfilesSerializer();
                    // A negative result signals a failed save; the error is shown, and the window
                    // still closes.
                    int bResult = mobiscanSerializer.Serialize(App.ConfigurationProfile, path);
                    if (bResult < 0)
                    {
                        MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_Save, MobiScan.Properties.Resources.ErrorMessage_Error, MessageBoxButton.OK, MessageBoxImage.Hand);
                    }
                    this.Close();
                }
            }
            catch (Exception)
            {
			   MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_Save, MobiScan.Properties.Resources.ErrorMessage_Error, MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        //To write raw .dat file
        private void SaveRaw_Btn_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            try
            {
                string filename = "";
                dialog.DefaultExt = ".dat";
                dialog.FileName = filename;
                dialog.Filter = "MobiScan Data File (.dat)|*.dat";
                if (App.APP_DISPLAY_MODE == MobiScanConfig.MobiScanApp.Standalone)
                {
                    MainPage mainpg = PanelFactory.MainPage as MainPage;
                    dialog.FileName = mainpg.tbProjectName.Text.Trim();
                }
                if (dialog.ShowDialog() == true)
                {
                    string path = dialog.FileName;
                    // Creates the file or replaces its contents.
                    File.WriteAllText(path, strBarcodeText1);
                    this.Close();
                }
            }
            catch (Exception)
            {

                MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_Save, MobiScan.Properties.Resources.ErrorMessage_Error, MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        private void SaveSMS_Btn_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            try
            {
                // Packet data comes from the GenerateBarcode held by PanelFactory, not from the
                // parent passed to the constructor.
                GenerateBarcode tmpGenerateBarcode = PanelFactory.GenerateBarcode as GenerateBarcode;
                string filename = "";
                dialog.DefaultExt = ".txt";
                dialog.FileName = filename;
                dialog.Filter = "MobiScan Data File (.txt)|*.txt";
                if (App.APP_DISPLAY_MODE == MobiScanConfig.MobiScanApp.Standalone)
                {
                    MainPage mainpg = PanelFactory.MainPage as MainPage;
                    dialog.FileName = mainpg.tbProjectName.Text.Trim();
                }
                if (dialog.ShowDialog() == true)
                {
                    string path = dialog.FileName;

                    if (File.Exists(path))
                    {
                        File.WriteAllText(path, "");
                    }

                    int nDataLen = tmpGenerateBarcode.m_sData.Length;
                    // The first packet carries 5 fewer characters (147 rather than 152), so 5 is
                    // added before dividing and any remainder adds a packet. For 300 characters,
                    // 305 / 152 = 2 with remainder 1, which gives 3 packets holding 147, 152 and 1
                    // characters.
                    int nTotalPacketNum = (nDataLen + 9 - 4) / 152;
                    if ((nDataLen + 9 - 4) % 152 > 0)
                    {
                        nTotalPacketNum++;
                    }
                    Random rm = new Random();
                    // One random character with code 48–121 is shared by every packet header in
                    // this file.
                    string strAppKey = ((char)(rm.Next(74) + 48)).ToString();
                    int nOffset = 0;
                    string strData = "";
                    string[] txtLines = new string[nTotalPacketNum];

                    for (int i = 0; i < nTotalPacketNum; i++)
                    {
                        int nCopyLen = (i == 0) ? 147 : 152;
                        string strHeader = tmpGenerateBarcode.CreateHeader(i, strAppKey, nDataLen, nOffset, nTotalPacketNum, true);
                        // Every packet but the last copies a fixed length; the last one takes
                        // whatever remains from nOffset onward.
                        if (i < nTotalPacketNum - 1)
                        {
                            strData = string.Format("{0}{1}", strHeader, tmpGenerateBarcode.m_sData.Substring(nOffset, nCopyLen));
                        }
                        else
                        {
                            strData = string.Format("{0}{1}", strHeader, tmpGenerateBarcode.m_sData.Substring(nOffset));
                        }
                        txtLines[i] = strData;
                        nOffset += nCopyLen;
                    }
                    // Writes one packet per line, replacing the file's contents.
                    File.WriteAllLines(path, txtLines);
                    this.Close();
                }
            }
            catch (Exception)
            {

                MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_Save, MobiScan.Properties.Resources.ErrorMessage_Error, MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        //To export PDF  
        private void Export_Btn_Click(object sender, RoutedEventArgs e)
        {
            // The PDF export runs only if the DLL named in resources sits in the application's
            // base directory; otherwise the full path expected is shown.
            string file = AppDomain.CurrentDomain.BaseDirectory+ MobiScan.Properties.Resources.File_PDF_dll;
                if (File.Exists(file))
                {
                    // The window closes only when ExportPdf returns true; false or null keep it
                    // open.
                    bool? isPdfOpened = sew.ExportPdf();

                    if (isPdfOpened == true)
                        this.Close();

                }
                else
                {
                    MessageBox.Show(Utility.ResourceToString(MobiScan.Properties.Resources.ErrorMessage_CannotFindFile_1)+ file + Utility.ResourceToString(MobiScan.Properties.Resources.ErrorMessage_CannotFindFile_2), MobiScan.Properties.Resources.ErrorMessage_Error, MessageBoxButton.OK, MessageBoxImage.Hand);
                }
        }
        //To cancel 
        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        
    }
}
