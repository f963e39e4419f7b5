/*
 * Picks the first page shown in the shared main panel. In reader barcode-generation mode it
 * refreshes the factory's barcode panel with UpdateBarcodeInformation and shows it; in every other
 * mode it shows the factory's main page. MainContentControl1 lets the window inspect and swap the
 * current page.
 */
using System.Windows;
using System.Windows.Controls;

namespace MobiScan
{
    public partial class MainPanel : UserControl
    {
        internal MainPanel()
        {
            this.InitializeComponent();

            if (App.APP_DISPLAY_MODE == Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.MobiScanApp.MOBISCAN_READER_GENBARCODE)
            {
                GenerateBarcode panel = PanelFactory.GenerateBarcode as GenerateBarcode;
                panel.UpdateBarcodeInformation();
                MainContentControl.Content = PanelFactory.GenerateBarcode;
            }
            else
            {
                MainContentControl.Content = PanelFactory.MainPage;
            }
        }

        internal ContentControl MainContentControl1
        {
            get
            {
                return this.MainContentControl;
            }
        }
    }
}
