/*
 * Builds the GenerateBarcode page's visual tree in code and wires each button to its click
 * handler. The tree is a DockPanel holding a top bar (title, commands, page counter, zoom
 * buttons), a bottom bar (back and close), an element carrying a TransformGroup, and a scrollable
 * print preview whose nested StackPanels are scaled by PrintStackPanelScale.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace MobiScan
{
    public partial class GenerateBarcode : UserControl
    {
        #region Layout

        // The page's elements, built below in code (the page has no XAML of its own).
        internal DockPanel DockPanelMain;
        internal Border TopBorder, BorderBottom, PrintCanvasBorder;
        internal TextBlock Header, tBlockCurrentPage, tBlockTotalPages;
        internal StackPanel buttonStackPanel, PrintLayoutTransformStackPanel, PrintStackPanelParent, PrintStackPanel;
        internal Button btnPrint, btnSave, btnPageSettings, btnExport, btnPrevious, btnNext, btnFitPage, btnActualSize;
        internal Image fitPageImage, actualSizeImage;
        internal ImageButton.BackButton btnMyBack;
        internal FrameworkElement dummy;
        internal TransformGroup xformgrp;
        internal ScrollViewer _PrintCanvas;
        internal ScaleTransform PrintStackPanelScale;
        internal RadialGradientBrush PrintStackPanelBackground;

        private void InitializeComponent()
        {
            DockPanelMain = new DockPanel();

            // Header area with the title and the command buttons.
            TopBorder = new Border();
            DockPanel.SetDock(TopBorder, Dock.Top);
            DockPanel topPanel = new DockPanel();

            Header = new TextBlock();
            Header.Text = Properties.Resources.GenerateBarcode;
            DockPanel.SetDock(Header, Dock.Left);
            topPanel.Children.Add(Header);

            buttonStackPanel = new StackPanel();
            buttonStackPanel.Orientation = Orientation.Horizontal;
            buttonStackPanel.HorizontalAlignment = HorizontalAlignment.Right;

            btnPrint = new Button();
            btnPrint.Content = "Print";
            btnPrint.Click += new RoutedEventHandler(btnPrint_Click);
            buttonStackPanel.Children.Add(btnPrint);

            btnSave = new Button();
            btnSave.Content = "Save";
            btnSave.Click += new RoutedEventHandler(btnSave_Click);
            buttonStackPanel.Children.Add(btnSave);

            btnPageSettings = new Button();
            btnPageSettings.Content = "Page Settings";
            btnPageSettings.Click += new RoutedEventHandler(btnPageSettings_Click);
            buttonStackPanel.Children.Add(btnPageSettings);

            btnExport = new Button();
            btnExport.Content = "Export";
            btnExport.Click += new RoutedEventHandler(btnExport_Click);
            buttonStackPanel.Children.Add(btnExport);

            btnPrevious = new Button();
            btnPrevious.Content = "<";
            btnPrevious.Click += new RoutedEventHandler(btnPrevious_Click);
            buttonStackPanel.Children.Add(btnPrevious);

            tBlockCurrentPage = new TextBlock();
            tBlockCurrentPage.VerticalAlignment = VerticalAlignment.Center;
            buttonStackPanel.Children.Add(tBlockCurrentPage);

            tBlockTotalPages = new TextBlock();
            tBlockTotalPages.VerticalAlignment = VerticalAlignment.Center;
            buttonStackPanel.Children.Add(tBlockTotalPages);

            btnNext = new Button();
            btnNext.Content = ">";
            btnNext.Click += new RoutedEventHandler(btnNext_Click);
            buttonStackPanel.Children.Add(btnNext);

            btnFitPage = new Button();
            btnFitPage.ToolTip = "Fit page";
            fitPageImage = new Image();
            btnFitPage.Content = fitPageImage;
            btnFitPage.Click += new RoutedEventHandler(btnFitPage_Click);
            buttonStackPanel.Children.Add(btnFitPage);

            btnActualSize = new Button();
            btnActualSize.ToolTip = "Actual size";
            actualSizeImage = new Image();
            btnActualSize.Content = actualSizeImage;
            btnActualSize.Click += new RoutedEventHandler(btnActualSize_Click);
            buttonStackPanel.Children.Add(btnActualSize);

            topPanel.Children.Add(buttonStackPanel);
            TopBorder.Child = topPanel;
            DockPanelMain.Children.Add(TopBorder);

            // Footer area with the navigation buttons.
            BorderBottom = new Border();
            DockPanel.SetDock(BorderBottom, Dock.Bottom);
            StackPanel bottomPanel = new StackPanel();
            bottomPanel.Orientation = Orientation.Horizontal;
            bottomPanel.HorizontalAlignment = HorizontalAlignment.Right;

            btnMyBack = new ImageButton.BackButton();
            btnMyBack.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(btnBack_Click));
            bottomPanel.Children.Add(btnMyBack);

            Button btnExit = new Button();
            btnExit.Content = Properties.Resources.Btn_Close;
            btnExit.Click += new RoutedEventHandler(btnExit_Click);
            bottomPanel.Children.Add(btnExit);

            BorderBottom.Child = bottomPanel;
            DockPanelMain.Children.Add(BorderBottom);

            dummy = new FrameworkElement();
            xformgrp = new TransformGroup();
            dummy.LayoutTransform = xformgrp;
            DockPanelMain.Children.Add(dummy);

            // Print preview area.
            PrintCanvasBorder = new Border();
            _PrintCanvas = new ScrollViewer();
            _PrintCanvas.HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
            _PrintCanvas.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;

            PrintLayoutTransformStackPanel = new StackPanel();
            PrintStackPanelScale = new ScaleTransform();
            PrintLayoutTransformStackPanel.LayoutTransform = PrintStackPanelScale;

            PrintStackPanelParent = new StackPanel();
            PrintStackPanelBackground = new RadialGradientBrush();
            PrintStackPanelParent.Background = PrintStackPanelBackground;

            PrintStackPanel = new StackPanel();
            PrintStackPanelParent.Children.Add(PrintStackPanel);
            PrintLayoutTransformStackPanel.Children.Add(PrintStackPanelParent);
            _PrintCanvas.Content = PrintLayoutTransformStackPanel;
            PrintCanvasBorder.Child = _PrintCanvas;
            DockPanelMain.Children.Add(PrintCanvasBorder);

            Content = DockPanelMain;
        }

        #endregion
    }

    #region Class : Total Page

    /// <summary>
    /// A collection of TextBlocks; its constructor is internal, so only code in this assembly can
    /// create one.
    /// </summary>
    public class TotalPage : ObservableCollection<TextBlock>
    {
        internal TotalPage()
        {
        }
    }
    #endregion
}
