/*
 * Window that shows barcode text in an editable box and lets the user save it to a .dat file. The
 * constructor fills the box and selects all of its text, and outside DEVELOP display mode it
 * paints a light grey background. Save asks for a target file through a save dialog and writes the
 * current box contents only when the user confirms. If anything inside Save throws, it shows an
 * error message box. btnSave_Click calls Save with no default name and ignores any further
 * exception.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using Dratavo.MobiControlStage.Contracts.Data;
using MobiScanConfig = Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;

namespace MobiScan
{
    /// <summary>
    /// Interaction logic for RawBarcodeDataDialog.xaml
    /// </summary>
    public partial class RawBarcodeDataDialog : Window
    {
        /// <summary>
        /// キャンセルフラグ
        /// </summary>
        internal bool m_bCancel = false;
        internal RawBarcodeDataDialog(string strBarcodeText)
        {
            InitializeComponent();
            var mainPage = PanelFactory.MainPage;

            tbRawData.Text = strBarcodeText;
            // Focus plus a full selection lets the user copy or overwrite the whole text at once.
            tbRawData.Focus();
            tbRawData.SelectionStart = 0;
            // Selects every character; for example, a 12-character code gets start 0 and length
            // 12.
            tbRawData.SelectionLength = tbRawData.Text.Length;

            //APPEARANCEモードやAPPモードによってウィンドウに背景色をつける
            if (App.APP_DISPLAY_MODE != MobiScanConfig.MobiScanApp.DEVELOP)
            {
                // An opaque (alpha 255) light grey with all three channels at 240.
                this.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 240, 240, 240));
            }
        }

        /// <summary>
        /// 終了ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// SAVEボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Passes an empty default name; errors raised inside Save are already shown to the
                // user there.
                Save("");
            }
            catch
            {

            }
        }

        /// <summary>
        /// 生データ保存処理
        /// </summary>
        /// <param name="sDefaultFileName"></param>
        internal void Save(string sDefaultFileName)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            try
            {
                // Set filter for file extension and default file extension
                dlg.DefaultExt = ".dat";
                // The caller's name is the default, but in DEVELOP mode it is replaced just below.
                dlg.FileName = sDefaultFileName;
                dlg.Filter = "MobiScan Data File (.dat)|*.dat";

                //DEVELOPモードの場合は、起動時に既に入力されているプロジェクト名をファイル名のデフォルトにする
                if (App.APP_DISPLAY_MODE == MobiScanConfig.MobiScanApp.DEVELOP)
                {
                    MainPage mainPage = PanelFactory.MainPage as MainPage;
                    // Overrides the default with the trimmed project name. If MainPage is not a
                    // MainPage, the cast yields null, this line throws, and the catch reports it
                    // as a save error.
                    dlg.FileName = mainPage.tbProjectName.Text.Trim();
                }

                // Display SaveFileDialog by calling ShowDialog method 
                Nullable<bool> result = dlg.ShowDialog();

                string filename;
                // Get the selected file name and write the raw data to it
                if (result == true)
                {
                    filename = dlg.FileName;
                    // Creates or overwrites the file with the box contents, which may differ from
                    // the barcode text passed in if the user edited it.
                    File.WriteAllText(filename, tbRawData.Text);
                }
            }
            catch (Exception)
            {
                // Any failure is reported here rather than rethrown, including a failed dialog, a
                // failed cast or a failed write.
                System.Windows.MessageBox.Show(MobiScan.Properties.Resources.ErrorMessage_Save,
                    MobiScan.Properties.Resources.ErrorMessage_Error,
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
        }
    }
}
