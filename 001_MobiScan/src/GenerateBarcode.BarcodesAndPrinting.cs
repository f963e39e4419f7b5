/*
 * Turns a configuration string into a run of numbered barcodes, lays them out on preview pages,
 * and drives the preview, printing, PDF export, save and raw-data dialogs for those pages.
 * CreateBarcode splits the data, gets each barcode's header from CreateHeader, and hands each
 * barcode grid to AllocateSpace or AllocateNewSpace for placement. CreateHeader is the only caller
 * of CreateSubHeader. It sets MSVERSION first, which decides the layout of every later sub-header,
 * and it fills m_rawDataHeader. Save and the Ctrl+R and Ctrl+Shift+U dialogs prefix
 * m_rawDataHeader to their data. Printing, export and paging swap one panel from
 * m_PrintStackPanels into PrintStackPanel at a time, and tBlockCurrentPage holds the 1-based page
 * shown.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Interop;
using System.IO;
using System.IO.Ports;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Microsoft.Win32;
using Dratavo.MobiControlStage.Service;
using System.Net.NetworkInformation;
using Neodynamic.WPF;
using PdfSharp.Drawing;

using MobiScan.Properties;
using System.ComponentModel;
using System.Windows.Input;


namespace MobiScan
{
    /// <summary>
    /// GenerateBarcode.xaml 的交互逻辑
    /// </summary>
    public partial class GenerateBarcode : UserControl
    {
        /// <summary>
        /// Splits sData over numbered barcodes and appends one grid per barcode to doc. The first
        /// barcode carries a 9-character header and each later one a 4-character header. Any
        /// exception stops the loop and is shown in a message box, and doc keeps only the barcodes
        /// added before the failure.
        /// </summary>
        internal void CreateBarcode(string sData, ref StackPanel doc)
        {
            try
            {
                TextBlock tblockBarcode = FindResource("tblockBarcode") as TextBlock;
                // Barcode generation is switched by a resource flag: unless its text is exactly
                // "1" the method returns at once and adds nothing to doc.
                if (!tblockBarcode.Text.Equals("1")) return;

                // The static license properties are assigned before any BarcodeProfessional
                // instance is created in the loop below.
                BarcodeProfessional.LicenseOwner = "LICENSE_OWNER_PLACEHOLDER";
                BarcodeProfessional.LicenseKey = "LICENSE_KEY_PLACEHOLDER";


                int nLength = sData.Length;
                m_sData = sData;

                // The row limit is the maximum number of characters per barcode, header included,
                // and it falls back to 30 when the setting cannot be parsed.
                int limitRow = GetBarcodeLength(false);

                TextBlock tblockBarcodeSymbology = FindResource("tblockBarcodeSymbology") as TextBlock;

                // The count solves nLength + 9 + 4(n-1) <= n(limitRow-4), so every header and data
                // character fits. For nLength 100 and limitRow 30: 105 / 26 = 4 with remainder 1,
                // giving 5 barcodes holding 21 + 26 + 26 + 26 + 1 characters.
                int nLines = (nLength + 9 - 4) / (limitRow - 4);

                if ((nLength + 9 - 4) % (limitRow - 4) > 0)
                {
                    nLines++;
                }
                Random rand = new Random();

                // One random character, code 48 to 121, is shared by every barcode of this run as
                // the ID in its header.
                string header = ((char)(rand.Next(74) + 48)).ToString();
                int iCurrentOffset = 0;
                bool bFirst = true;
                for (int i = 0; i < nLines; i++)
                {
                    // The first barcode has room for fewer data characters because its header is
                    // longer. iCurrentOffset advances by this amount after each barcode.
                    int iLength = i == 0 ? limitRow - 9 : limitRow - 4;

                    string head = CreateHeader(i, header, nLength, iCurrentOffset, nLines);
                    string body;
                    // The last barcode takes the whole remainder rather than a fixed slice, so a
                    // short final chunk such as the single character in the 100/30 example needs
                    // no padding.
                    if (i < nLines - 1)
                    {
                        body = string.Format("{0}{1}", head, sData.Substring(iCurrentOffset, iLength));
                    }
                    else
                    {
                        body = string.Format("{0}{1}", head, sData.Substring(iCurrentOffset));
                    }
                    // Each escape character is doubled after the data has been split and the
                    // header prepended, so a barcode containing them can end up longer than
                    // limitRow.
                    for (int k = 0; k < m_asEscapeCharacters.Count; k++)
                    {
                        body = body.Replace(m_asEscapeCharacters[k], m_asEscapeCharacters[k] + m_asEscapeCharacters[k]);
                    }
                    BarcodeProfessional bp = new BarcodeProfessional();
                    bp.Code = body;

                    Grid g = new Grid();
                    uint fontSize = 40;
                    TextBlock tblock = new TextBlock();

                    int neededWidth = 0;
                    bool bInsertNextPage = false;

                    // The symbology setting selects one of four branches. Each branch sets up the
                    // barcode, computes the vertical space it needs and decides whether it must
                    // start a new page. Any value that is not DataMatrix, PDF417 or QR code falls
                    // through to Code128.
                    if (Utility.StringAsInt(tblockBarcodeSymbology.Text) == (int)BarcodeSymbolType.DATA_MATRIX)
                    {
                        //set barcode styles			        
                        bp.Symbology = Symbology.DataMatrix;
                        bp.HorizontalAlignment = HorizontalAlignment.Left;
                        bp.BarcodeUnit = BarcodeUnit.Inch;
                        bp.DisplayCode = false;
                        bp.QuietZone = new Thickness(0, 0, 0, 0);
                        bp.Margin = new Thickness(10, 0, 0, 0);
                        bp.BarWidth = 0.015;
                        bp.BarHeight = 0.045;
                        bp.Height = 192;
                        bp.AddChecksum = false;

                        tblock.Text = (i + 1) + ": ";
                        tblock.FontSize = 15;
                        tblock.VerticalAlignment = VerticalAlignment.Center;

                        // fontSize is used as the gap above the barcode, not as a text size. The
                        // first barcode always gets 40, and later ones get the spacing setting, or
                        // 40 if that cannot be parsed.
                        if (!bFirst)
                        {
                            try
                            {
                                TextBlock tblockBarcodeSpacing = FindResource("tblockBarcodeSpacing") as TextBlock;
                                fontSize = uint.Parse(tblockBarcodeSpacing.Text);
                            }
                            catch
                            {
                                fontSize = 40;
                            }
                        }

                        // Space needed is gap + barcode height + 5. For example, with a spacing of
                        // 60 a DataMatrix barcode needs 60 + 192 + 5 = 257.
                        neededWidth = (int)fontSize + (int)(bp.Height) + 5;
                        // When the barcode does not fit, the gap is reset to 40 and the space is
                        // recomputed with a fixed height of 39, so the figure passed to
                        // AllocateNewSpace is 40 + 39 + 5 = 84.
                        bInsertNextPage = CheckInsertNextPage(neededWidth);
                        if (bInsertNextPage)
                        {
                            fontSize = 40;
                            neededWidth = (int)fontSize + 39 + 5;

                        }

                    }
                    else if (Utility.StringAsInt(tblockBarcodeSymbology.Text) == (int)BarcodeSymbolType.PDF417)
                    {
                        bp.Symbology = Symbology.Pdf417;
                        bp.BarcodeUnit = BarcodeUnit.Inch;
                        bp.HorizontalAlignment = HorizontalAlignment.Left;
                        bp.DisplayCode = false;
                        bp.Pdf417ErrorCorrectionLevel = Pdf417ErrorCorrection.Level3;
                        bp.QuietZone = new Thickness(0, 0, 0, 0);
                        bp.Margin = new Thickness(10, 0, 0, 0);
                        bp.BarWidth = 0.015;
                        bp.Height = 292;
                        bp.BarHeight = 0.075;
                        bp.Pdf417AspectRatio = 0.5625;
                        bp.AddChecksum = false;

                        tblock.Text = (i + 1) + ": ";
                        tblock.FontSize = 15;
                        tblock.VerticalAlignment = VerticalAlignment.Center;

                        if (!bFirst)
                        {
                            try
                            {
                                TextBlock tblockBarcodeSpacing = FindResource("tblockBarcodeSpacing") as TextBlock;
                                fontSize = uint.Parse(tblockBarcodeSpacing.Text);
                            }
                            catch
                            {
                                fontSize = 40;
                            }
                        }

                        neededWidth = (int)fontSize + (int)(bp.Height) + 5;
                        // Unlike the other branches, the PDF417 page check also receives the gap
                        // on its own.
                        bInsertNextPage = CheckInsertPdf417NextPage(neededWidth, (int)fontSize);
                        if (bInsertNextPage)
                        {
                            fontSize = 40;
                            neededWidth = (int)fontSize + 39 + 5;

                        }

                    }
                    else if (Utility.StringAsInt(tblockBarcodeSymbology.Text) == (int)BarcodeSymbolType.QRCODE)
                    {
                        bp.Symbology = Symbology.QRCode;
                        bp.HorizontalAlignment = HorizontalAlignment.Left;

                        bp.DisplayCode = false;
                        bp.QuietZone = new Thickness(0, 0, 0, 0);
                        bp.Margin = new Thickness(10, 0, 0, 0);
                        bp.BarWidth = 0.015;
                        bp.Height = 300;
                        bp.BarHeight = 0.075;
                        bp.AddChecksum = false;

                        tblock.Text = (i + 1) + ": ";
                        tblock.FontSize = 15;
                        tblock.VerticalAlignment = VerticalAlignment.Center;

                        if (!bFirst)
                        {
                            try
                            {
                                TextBlock tblockBarcodeSpacing = FindResource("tblockBarcodeSpacing") as TextBlock;
                                fontSize = uint.Parse(tblockBarcodeSpacing.Text);
                            }
                            catch
                            {
                                fontSize = 40;
                            }
                        }

                        neededWidth = (int)fontSize + (int)(bp.Height) + 5;
                        bInsertNextPage = CheckInsertQRCodeNextPage(neededWidth);
                        if (bInsertNextPage)
                        {
                            fontSize = 40;
                            neededWidth = (int)fontSize + 39 + 5;
                        }

                    }
                    else
                    {
                        bp.Symbology = Symbology.Code128;
                        bp.HorizontalAlignment = HorizontalAlignment.Left;
                        bp.DisplayCode = false;
                        bp.QuietZone = new Thickness(0, 0, 0, 0);
                        bp.Margin = new Thickness(10, 0, 0, 0);
                        bp.AddChecksum = false;

                        tblock.Text = (i + 1) + ": ";
                        tblock.FontSize = 15;
                        tblock.VerticalAlignment = VerticalAlignment.Center;

                        if (!bFirst)
                        {
                            try
                            {
                                TextBlock tblockBarcodeSpacing = FindResource("tblockBarcodeSpacing") as TextBlock;
                                fontSize = uint.Parse(tblockBarcodeSpacing.Text);
                            }
                            catch
                            {
                                fontSize = 40;
                            }
                        }

                        // Code128 uses a fixed height of 39 in the space calculation rather than
                        // bp.Height, which this branch never sets.
                        neededWidth = (int)fontSize + 39 + 5;
                        bInsertNextPage = CheckInsertNextPage(neededWidth);
                        if (bInsertNextPage)
                        {
                            fontSize = 40;
                            neededWidth = (int)fontSize + 39 + 5;
                        }
                    }

                    // The top margin of each barcode grid is the gap chosen above, so the spacing
                    // setting and the 40 used on a new page take effect here.
                    g.Margin = new Thickness(20, fontSize, 0, 5);


                    // The first column is fixed at 20 units for the "n: " label, and the barcode
                    // fills the second column.
                    ColumnDefinition col1 = new ColumnDefinition();
                    col1.Width = new GridLength(20);
                    ColumnDefinition col2 = new ColumnDefinition();

                    g.ColumnDefinitions.Add(col1);
                    g.ColumnDefinitions.Add(col2);

                    Grid.SetColumn(tblock, 0);
                    Grid.SetColumn(bp, 1);

                    g.Children.Add(tblock);
                    g.Children.Add(bp);

                    // The page decision has to be applied before the grid is added so that the
                    // grid lands on whichever panel doc refers to afterwards.
                    if (bInsertNextPage)
                    {
                        AllocateNewSpace(neededWidth, ref doc);
                    }
                    else
                    {
                        AllocateSpace(neededWidth, ref doc);
                    }
                    doc.Children.Add(g);



                    // The running height keeps the page-fit checks for the next barcode in step
                    // with what has been placed so far.
                    m_iTotalHeight += neededWidth;
                    bFirst = false;
                    iCurrentOffset += iLength;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, Properties.Resources.ErrorMessage_Error, MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Packs two small values into one printable character as 32 + col*10 + row. For example, 1
        /// and 2 give character 44. The result is distinct only while row stays below 10.
        /// </summary>
        private char MergeColRow(int col, int row)
        {
            return (char)(32 + col * 10 + row);
        }

        /// <summary>
        /// Besides returning the header, this sets MSVERSION from the platform selection, and only
        /// on the first barcode fills m_rawDataHeader. CreateBarcode calls it with index 0 first,
        /// so sub-headers always see the version chosen for the current run.
        /// </summary>
        internal string CreateHeader(int nCurrentBarcode, string sID, int iLength, int idx, int iLines, bool bSMS = false)
        {
            MainPage mp = PanelFactory.MainPage as MainPage;

            if (mp.cbPlatformType.SelectedIndex != (int)AIR_PLATFORM_TYPE.ANDROID)
            {
                MSVERSION = (int)AIR_Type_Info.MS_FORMAT.VERSION1;
            }
            else
            {
                MSVERSION = (int)AIR_Type_Info.MS_FORMAT.VERSION2;
            }


            string strResult;
            // The first header is ";!" followed by seven characters: version, row limit (two
            // digits), total length (two digits), compression/encryption, and the ID. That makes 9
            // characters, matching the split in CreateBarcode.
            if (nCurrentBarcode == 0)
            {
                char cp = MergeColRow(App.ConfigurationProfile.Compression, (int)App.ConfigurationProfile.EncryptionType);
                // Lengths are written as two base-95 digits offset by 32, so the largest value
                // that fits is 94*95 + 94 = 9024. Longer data only triggers a message box, and the
                // header is still built.
                if (iLength / 95 > 94) 
                {
                    MessageBox.Show(Properties.Resources.ErrorMessage_TotalLengthTooLong, Properties.Resources.MobiScan, MessageBoxButton.OK, MessageBoxImage.Hand);
                }

                // Example: a length of 300 gives 300 / 95 = 3, so character 35, and 300 % 95 = 15,
                // so character 47.
                char iL = (char)((iLength / 95) + 32);

                char iLm = (char)((iLength % 95) + 32);
                int rowLength = GetBarcodeLength(bSMS);
                char ch = (char)((rowLength / 95) + 32);
                char cm = (char)((rowLength % 95) + 32);
                char resetFlag = App.ConfigurationProfile.ApplyColdBoot ? '1' : '0';
                // The version byte is built as a binary string: MSVERSION in binary, then the
                // language code and the reset flag as single digits.
                string strID = Convert.ToString(MSVERSION, 2) + (char)(m_nLanuageCode + '0') + resetFlag;

                // The string is parsed in base 2, so it parses only while the language code is 0
                // or 1. For example, "10" + "1" + "1" gives 1011 = 11, which becomes character 43.
                int i = Convert.ToInt32(strID, 2);
                char ver = (char)(i + 32);

                strResult = string.Format(";!{0}{1}{2}{3}{4}{5}{6}", ver, ch, cm, iL, iLm, cp, sID);

                // The raw-data header differs from the barcode header: it is version, ID and the
                // encryption type written as decimal digits.
                m_rawDataHeader = ver + sID + ((int)App.ConfigurationProfile.EncryptionType).ToString(CultureInfo.InvariantCulture);
                
            }
            else
            {
                // Every later barcode gets a short header instead.
                strResult = CreateSubHeader(nCurrentBarcode, sID, iLength, idx, iLines, bSMS);
            }
            return strResult;
        }

        /// <summary>
        /// SMS output uses a fixed 156-character row. Any failure to find or parse the setting,
        /// including a negative or non-numeric value, falls back to 30.
        /// </summary>
        int GetBarcodeLength(bool bSMS)
        {
            int limitedRow = 0;
            try
            {
                if (!bSMS)
                {
                    TextBlock tblockBarcodeLength = FindResource("tblockBarcodeLength") as TextBlock;

                    limitedRow = (int)uint.Parse(tblockBarcodeLength.Text);
                }
                else
                {
                    limitedRow = 156;
                }
            }
            catch
            {
                limitedRow = 30;
            }
            return limitedRow;
        }

        /// <summary>
        /// VERSION1 sub-headers are ",!" + ID + index character, four characters in all. VERSION2
        /// adds two base-95 length characters. Any other version yields an empty header.
        /// </summary>
        private string CreateSubHeader(int nCurrentBarcode, string sID, int iLength, int idx, int iLines, bool bSMS = false)
        {
            string strHeader = "";
            int rowLength = GetBarcodeLength(bSMS);
            // The index is always above zero when reached through CreateHeader, so pLength here is
            // the full data slice, rowLength - 4.
            int pLength = nCurrentBarcode == 0 ? rowLength - 9 : rowLength - 4;
            char ch, cm;
            switch (MSVERSION)
            {
                case (int)AIR_Type_Info.MS_FORMAT.VERSION2:
                    if (nCurrentBarcode < iLines - 1)
                    {
                        ch = (char)((pLength / 95) + 32);
                        cm = (char)((pLength % 95) + 32);
                    }
                    else
                    {
                        // The last barcode reports the characters that are left instead. In the
                        // 100/30 example idx is 99, so the length 1 is encoded as characters 32
                        // and 33.
                        ch = (char)(((iLength - idx) / 95) + 32);
                        cm = (char)(((iLength - idx) % 95) + 32);
                    }
                    // The barcode index is written as the character '0' + index, so indexes from
                    // 10 onward continue past '9' into ':' and beyond.
                    strHeader = string.Format(",!{0}{1}{2}{3}", sID, (char)(nCurrentBarcode + '0'), ch, cm);
                    break;
                case (int)AIR_Type_Info.MS_FORMAT.VERSION1:
                    strHeader = string.Format(",!{0}{1}", sID, (char)(nCurrentBarcode + '0'));
                    break;
                default:
                    strHeader = "";
                    break;
            }
            return strHeader;

        }

        /// <summary>
        /// Resets the preview scale to 1:1 on both axes.
        /// </summary>
        private void SetPreviewActualSize()
        {

            PrintStackPanelScale.ScaleX = 1;
            PrintStackPanelScale.ScaleY = 1;
        }

        private void SetPreviewFitWindow()
        {
            TextBox txtScale = new TextBox();
            Binding boundScale = new Binding();
            boundScale.ElementName = "dummy";
            boundScale.Path = new PropertyPath("RenderTransform.Value.OffsetX");
            BindingOperations.SetBinding(PrintLayoutTransformStackPanel.LayoutTransform, ScaleTransform.ScaleXProperty, boundScale);
            BindingOperations.SetBinding(PrintLayoutTransformStackPanel.LayoutTransform, ScaleTransform.ScaleYProperty, boundScale);

        }

        /// <summary>
        /// Prints the pages one at a time by loading each panel from m_PrintStackPanels into
        /// PrintStackPanel and printing its parent visual, then restores the page that was on
        /// screen.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {

            PrintDialog printDialog = new PrintDialog();
            printDialog.PageRangeSelection = PageRangeSelection.AllPages;
            printDialog.UserPageRangeEnabled = true;

            bool? showDlg = printDialog.ShowDialog();
            if (showDlg == true)
            {

                // The page on screen is remembered so that it can be shown again after printing
                // has cycled through the other pages.
                int iCurrentPage = 1;
                try
                {
                    iCurrentPage = Utility.StringAsInt(tBlockCurrentPage.Text);
                }
                catch (Exception exp)
                {

                    iCurrentPage = 1;
                }

                try
                {
                    PageRangeSelection curSeleciton = printDialog.PageRangeSelection;

                    int iStart = 1;
                    int iEnd = 1;

                    if (printDialog.PageRangeSelection == PageRangeSelection.UserPages)
                    {
                        // The dialog's 1-based inclusive range becomes a 0-based start and an
                        // exclusive end clamped to the page count. For example, pages 2 to 3 of 5
                        // give indices 1 and 2, and a PageTo of 9 is clipped to 5.
                        iStart = (printDialog.PageRange.PageFrom - 1) > 0 ? printDialog.PageRange.PageFrom - 1 : 0;
                        iEnd = (printDialog.PageRange.PageTo) < m_PrintStackPanels.Count ? printDialog.PageRange.PageTo : m_PrintStackPanels.Count;
                    }
                    else
                    {
                        iStart = 0;
                        iEnd = m_PrintStackPanels.Count;
                    }


                    // The preview is scrolled to its origin before each page is rendered for
                    // printing.
                    _PrintCanvas.ScrollToTop();
                    _PrintCanvas.ScrollToLeftEnd();

                    for (int i = iStart; i < iEnd; i++)
                    {

                        PrintStackPanel.Children.Clear();
                        PrintStackPanel.Children.Add(m_PrintStackPanels[i]);
                        // The layout is updated after swapping in the page so that PrintVisual
                        // measures the new content rather than the previous page.
                        PrintStackPanel.UpdateLayout();

                        printDialog.PrintVisual(PrintStackPanelParent, "Barcode");
                    }


                }
                catch (Exception exp)
                {
                    MessageBox.Show(Properties.Resources.ErrorMessage_Print, Properties.Resources.ErrorMessage_Error, MessageBoxButton.OK, MessageBoxImage.Hand);
                }
                // This runs whether or not printing failed, so the preview returns to the
                // remembered page.
                PrintStackPanel.Children.Clear();
                PrintStackPanel.Children.Add(m_PrintStackPanels[iCurrentPage - 1]);

            }

        }

        /// <summary>
        /// Returns to the settings list by replacing the main panel's content. Any failure is
        /// ignored.
        /// </summary>
        internal void btnBack_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                MainPanel mp = PanelFactory.MainPanel as MainPanel;
                mp.MainContentControl1.Content = PanelFactory.SettingListPanel;
            }
            catch
            {

            }
        }
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The export text is "%MS%" + the raw header + the unsplit data, and it is stored
                // in dataToSave before the save window is opened with this control.
                dataToSave = "%MS%" + m_rawDataHeader + m_sData;

                SaveExportWindow saveDlg = new SaveExportWindow(this as UserControl);
                saveDlg.ShowDialog();

            }
            catch
            {
            }


        }

        /// <summary>
        /// Renders every page into one PDF, one image per page, then opens the file with its
        /// default program. Returns the result of the file dialog, so a cancel returns false and
        /// does nothing else.
        /// </summary>
        internal bool? ExportPdf()
        {

            var saveDlg = new SaveFileDialog();
            saveDlg.DefaultExt = ".pdf";
            saveDlg.Filter = "PDF(*.pdf)|*.pdf";

            MainPage mp = PanelFactory.MainPage as MainPage;
            saveDlg.FileName = mp.tbProjectName.Text.Trim();
            bool? showDlg = saveDlg.ShowDialog();


            if (showDlg == true)
            {
                string fn = saveDlg.FileName;
                fn.Substring(0, fn.LastIndexOf('.'));
                string ext = System.IO.Path.GetExtension(fn).ToLower();
                int iCurrentPage = 1;

                try
                {
                    iCurrentPage = Utility.StringAsInt(tBlockCurrentPage.Text);
                }
                catch (Exception exp)
                {

                    iCurrentPage = 1;
                }

                // The progress window is sized to the page count and advanced once per page, and
                // every exit path closes it.
                ProgressBarWinodw pbw = new ProgressBarWinodw(m_PrintStackPanels.Count);
                try
                {
                    PdfSharp.Pdf.PdfDocument memoryPdf = new PdfSharp.Pdf.PdfDocument();
                    PdfSharp.Drawing.XGraphics gfx;

                    pbw.Show();

                    for (int i = 0; i < m_PrintStackPanels.Count; i++)
                    {
                        pbw.Process(i);
                        PrintStackPanel.Children.Clear();
                        PrintStackPanel.Children.Add(m_PrintStackPanels[i]);
                        PrintStackPanel.UpdateLayout();
                        
                        // Each page is rasterised at 1632 by 2112 pixels and 192 DPI, which is 8.5
                        // by 11 inches.
                        RenderTargetBitmap rb = new RenderTargetBitmap(
                            (int)1632, (int)2112,
                            192, 192, // DPI
                            PixelFormats.Pbgra32);


                        rb.Render(PrintStackPanel);
                        if (ext == ".pdf")
                        {
                            memoryPdf.Pages.Add(new PdfSharp.Pdf.PdfPage());
                            // One PDF page is added per loop pass, so index i addresses the page
                            // added just before.
                            gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(memoryPdf.Pages[i]);

                            // PDFsharp's core build reads images from streams: the page goes in as PNG.
                            PngBitmapEncoder png = new PngBitmapEncoder();
                            png.Frames.Add(BitmapFrame.Create(rb));
                            MemoryStream pngStream = new MemoryStream();
                            png.Save(pngStream);
                            pngStream.Position = 0;
                            XImage image = XImage.FromStream(pngStream);

                            // The bitmap is drawn 20 points in from the top-left corner of the PDF
                            // page.
                            gfx.DrawImage(image, 20, 20);

                        }

                    }

                    // The document is written to disk before any preview state is restored, so a
                    // later failure does not lose the file.
                    memoryPdf.Save(fn);
                    memoryPdf.Close();


                    //show the first page
                    PrintStackPanel.Children.Clear();
                    // The current-page number is read before the loop because the loop leaves the
                    // last page on screen, and this puts the previously viewed page back.
                    PrintStackPanel.Children.Add(m_PrintStackPanels[iCurrentPage - 1]);
                    PrintStackPanel.UpdateLayout();


                    pbw.Close();

                    // Process.Start opens the PDF through the shell, and a Win32Exception from it
                    // lands in the first handler, after the file is already saved.
                    Process.Start(fn);

                }
                catch (Win32Exception eee)
                {
                    // Shell and Win32 failures are reported with their own message. Every other
                    // failure gets the general export message.
                    MessageBox.Show(Properties.Resources.ErrorMessage_Export1 + "\n\n" + eee.Message, Properties.Resources.ErrorMessage_Error, MessageBoxButton.OK, MessageBoxImage.Hand);
                    pbw.Close();
                }
                catch (Exception exp)
                {

                    MessageBox.Show(Properties.Resources.ErrorMessage_Export + "\n\n" + exp.Message, Properties.Resources.ErrorMessage_Error, MessageBoxButton.OK, MessageBoxImage.Hand);
                    pbw.Close();
                }



            }
            return showDlg;
        }

        /// <summary>
        /// Any non-empty password is shown as eight asterisks whatever its length. Null or empty
        /// shows nothing.
        /// </summary>
        private void SetDisplayPassword(string sPassword, ref string content)
        {
            if (sPassword != null && sPassword != "")
            {
                content = "********";
                return;
            }
            content = "";
        }
        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            // If PDF.dll exists, user can export the pdf format.
            string fileName = AppDomain.CurrentDomain.BaseDirectory + Properties.Resources.File_PDF_dll;
            // PDF export is offered only when the library file sits beside the executable.
            // Otherwise the message names the full path that was checked.
            if (File.Exists(fileName))
            {
                ExportPdf();
                return;
            }
            MessageBox.Show(Dratavo.MobiControlStage.Service.Utility.ResourceToString(Properties.Resources.ErrorMessage_CannotFindFile_1) + fileName + Dratavo.MobiControlStage.Service.Utility.ResourceToString(Properties.Resources.ErrorMessage_CannotFindFile_2), Properties.Resources.ErrorMessage_Error, MessageBoxButton.OK, MessageBoxImage.Hand);
        }

        /// <summary>
        /// Closes the window hosting the button by going from the button to its HwndSource root
        /// visual. A failure, such as a button not hosted in an HWND window, is ignored.
        /// </summary>
        internal void btnExit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (App.APP_DISPLAY_MODE == Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.MobiScanApp.SettingWizard)
                {
                    var source = (HwndSource)PresentationSource.FromVisual(sender as Button);
                    var window = (Window)source.RootVisual;
                    window.Close();
                }
                else
                {
                    var source = (HwndSource)PresentationSource.FromVisual(sender as Button);
                    var window = (Window)source.RootVisual;
                    window.Close();                
                }
            }
            catch { }
        }
        /// <summary>
        /// Buttons follow the page text blocks: Previous needs a page above 1, and Next needs a
        /// total larger than the current page. Unparsable text disables both.
        /// </summary>
        private void UpdatePreviousNextButtons()
        {
            try
            {
                int iCurrentPage = Utility.StringAsInt(tBlockCurrentPage.Text);
                int iTotalPage = Utility.StringAsInt(tBlockTotalPages.Text);
                if (iCurrentPage > 1)
                    btnPrevious.IsEnabled = true;
                else
                    btnPrevious.IsEnabled = false;
                if (iTotalPage > iCurrentPage)
                    btnNext.IsEnabled = true;
                else
                    btnNext.IsEnabled = false;
            }
            catch (Exception exp)
            {
                btnPrevious.IsEnabled = false;
                btnNext.IsEnabled = false;
            }
        }

        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            int iCurrentPage = 1;
            try
            {

                // The page text is updated before the panel swap, and an out-of-range index in the
                // swap is swallowed by the second try.
                iCurrentPage = Utility.StringAsInt(tBlockCurrentPage.Text) - 1;
                tBlockCurrentPage.Text = iCurrentPage.ToString();

            }
            catch (Exception exp)
            {

            }

            try
            {
                PrintStackPanel.Children.Clear();
                // If the page text could not be parsed, iCurrentPage stays 1 and the first page is
                // shown.
                PrintStackPanel.Children.Add(m_PrintStackPanels[iCurrentPage - 1]);
                UpdatePreviousNextButtons();
            }
            catch
            {

            }
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            int iCurrentPage = 1;
            try
            {
                // Mirrors btnPrevious_Click with +1. The panel lookup below uses the 1-based
                // number minus one.
                iCurrentPage = Utility.StringAsInt(tBlockCurrentPage.Text) + 1;
                tBlockCurrentPage.Text = iCurrentPage.ToString();


            }
            catch (Exception exp)
            {

            }

            try
            {
                PrintStackPanel.Children.Clear();
                PrintStackPanel.Children.Add(m_PrintStackPanels[iCurrentPage - 1]);

                UpdatePreviousNextButtons();
            }
            catch
            {

            }
        }

        private void cbFullPrintOut_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                // Checked can fire while XAML is still loading. The IsInitialized test keeps the
                // barcode rebuild from running before the control is ready.
                if (base.IsInitialized)
                {
                    UpdateBarcodeInformation();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the page-settings dialog modally. Errors from it are ignored.
        /// </summary>
        private void btnPageSettings_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                PageSettingsDialog psd = new PageSettingsDialog();
                psd.ShowDialog();
            }
            catch
            {

            }
        }

        private void btnActualSize_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                SetPreviewActualSize();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Switches the preview to fit-window scaling. Failures are ignored.
        /// </summary>
        private void btnFitPage_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                SetPreviewFitWindow();
            }
            catch
            {

            }
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

               
                // Shortcuts are handled only while the control sits in a window.
                if (Window.GetWindow(this) != null)
                {
                    if (e.KeyboardDevice.IsKeyDown(Key.LeftCtrl) || e.KeyboardDevice.IsKeyDown(Key.RightCtrl))
                    {
                        if (e.Key == Key.R)
                        {

                            e.Handled = true;

                            // Ctrl+R shows the same "%MS%" text that Save exports. Holding Shift
                            // as well still matches this test.
                            string rawdata = "%MS%" + m_rawDataHeader + m_sData;
                            RawBarcodeDataDialog rbdd = new RawBarcodeDataDialog(rawdata);
                            rbdd.ShowDialog();
                        }

                    }

                    if (e.KeyboardDevice.IsKeyDown(Key.LeftCtrl) || e.KeyboardDevice.IsKeyDown(Key.RightCtrl))
                    {
                        if (e.KeyboardDevice.IsKeyDown(Key.LeftShift) || e.KeyboardDevice.IsKeyDown(Key.RightShift))
                        {


                            if (e.Key == Key.U)
                            {
                                e.Handled = true;
                                // Ctrl+Shift+U keeps only the first two header characters (version
                                // and ID), replaces the encryption digits with "0", and pairs them
                                // with m_strBarcodeText instead of m_sData.
                                string header = string.Format("{0}{1}{2}", m_rawDataHeader[0], m_rawDataHeader[1], "0");
                                string rawdata = "%MS%" + header + m_strBarcodeText;
                                RawBarcodeDataDialog rbdd = new RawBarcodeDataDialog(rawdata);
                                rbdd.ShowDialog();
                            }

                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Maps a setting name to an action code by case-insensitive prefix match against resource
        /// labels. On or connect gives 1, off or disconnect gives 2, fusion option gives 3, and
        /// null or anything else gives 0. The checks run in that order, so a name matching two
        /// labels takes the first.
        /// </summary>
        private int GetRadioActionType(string settingName)
        {
            if (settingName == null)
                return 0;

            if (settingName.ToLower().Trim().StartsWith(Properties.Resources.CONNECT_ACTION_RADIO_ON.ToLower().Trim())
            || settingName.ToLower().Trim().StartsWith(Properties.Resources.CONNECT_ACTION_APN_CONNECT.ToLower().Trim()))
            {
                return 1;
            }
            else if (settingName.ToLower().Trim().StartsWith(Properties.Resources.CONNECT_ACTION_RADIO_OFF.ToLower().Trim())
            || settingName.ToLower().Trim().StartsWith(Properties.Resources.CONNECT_ACTION_APN_DISCONNECT.ToLower().Trim()))
            {
                return 2;
            }
            else if (settingName.ToLower().Trim().StartsWith(Properties.Resources.CONNECT_ACTION_FUSION_OPTION.ToLower().Trim())
                || settingName.ToLower().Trim().StartsWith(Properties.Resources.CONNECT_ACTION_FUSION_OPTION.ToLower().Trim()))
            {
                return 3;
            }
            return 0;
        }


        /// <summary>
        /// For an on or off action, builds a radio-control setting, writes its display line to doc,
        /// and returns it through mobiScanSetting.
        /// </summary>
        private bool ApplyRadioControl(string settingName, string radioType, WIRELESS_RADIO_TYPE type, ref StackPanel doc,
            ref string strMobiControlBarcode, ref Dratavo.MobiControlStage.Contracts.Data.MobiScanSetting mobiScanSetting)
        {
            int nRadioAction = GetRadioActionType(settingName);

            // Only the on and off codes are handled here. For any other code nothing is added,
            // mobiScanSetting is left as passed in, and the method returns false.
            if (nRadioAction == ACTION_RADIO_ON || nRadioAction == ACTION_RADIO_OFF)
            {
                var rs = new Dratavo.MobiControlStage.Contracts.Data.RadioControlSetting()
                {
                    TypeRadio = (Dratavo.MobiControlStage.Contracts.Data.RadioControl.RadioType)type,
                    RadioAction = nRadioAction,
                    OtherSettingName = settingName,
                    SettingName = settingName,
                    SettingUserDefines = new Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.UserDefines()
                };

                string setting = "";
                if (nRadioAction == ACTION_RADIO_ON)
                {
                    // An APN configuration is labelled connect or disconnect, and every other
                    // radio type is labelled on or off.
                    if (radioType == BarCodeConstants.STR_APN_CONFIG)
                        setting = Properties.Resources.CONNECT_ACTION_APN_CONNECT;
                    else
                        setting = Properties.Resources.CONNECT_ACTION_RADIO_ON;
                }

                else if (nRadioAction == ACTION_RADIO_OFF)
                {
                    if (radioType == BarCodeConstants.STR_APN_CONFIG)
                        setting = Properties.Resources.CONNECT_ACTION_APN_DISCONNECT;
                    else
                        setting = Properties.Resources.CONNECT_ACTION_RADIO_OFF;
                }

                // The full-printout line uses the normalised label chosen above, while the setting
                // itself keeps the name exactly as given.
                AddFullPrintOutTextBlock(Properties.Resources.RADIO_CONTROL, setting, ref doc);
                mobiScanSetting = rs;
                return true;
            }
            return false;

        }
     }
}
