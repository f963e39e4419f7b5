/*
 * Hosts the wizard window that frames the shared MainPanel and drives its pages through common
 * Back, Next, Cancel and Help buttons. The constructor sizes and titles the window by
 * App.APP_DISPLAY_MODE and hides the buttons that a mode does not use. Each button handler checks
 * which page MainPanel shows and calls that page's own handler. It then checks the content again
 * to learn whether the page changed, and relabels the buttons if it did. Saving serializes
 * App.ConfigurationProfile to App.APP_SAVE_DESTINATION and writes a .tmp sidecar file.
 * Window_Closing can then ask the user or block the close, depending on the mode and the
 * App.bGenerateBarcodeSave flag.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Dratavo.MobiControlStage.Contracts.Operations;
using System.Diagnostics;
using System.IO;
using Dratavo.MobiControlStage.Service;

namespace MobiScan
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Writes two UTF-8 lines to the given path, the project name and then the version, taken
        /// from the shared MainPage's text boxes. It replaces any existing file, and Encoding.UTF8
        /// puts a byte order mark at the start.
        /// </summary>
        internal static void SetDataToMobiControl(string sFileLocation)
        {
            // The writer is opened outside the try, so a bad path throws to the caller; both save
            // paths catch that exception and show its message.
            TextWriter tw = new StreamWriter(sFileLocation, false, System.Text.Encoding.UTF8);
            
            try
            {
                // If reading the page throws, the error is swallowed and the finally still closes
                // the writer, leaving a file with whatever was written so far, possibly nothing.
                MainPage panel = PanelFactory.MainPage as MainPage;
               
                string sProfileName = panel.tbProjectName.Text;
                string sProfileVersion = panel.tbVersion.Text;

                tw.WriteLine(sProfileName);
                tw.WriteLine(sProfileVersion);
            }
            catch { }
            
            finally
            {       
                tw.Close();
            }
        }

        public MainWindow()
            : base()
        {
            InitializeComponent();

            // Registers Window_KeyDown as a class handler for KeyDown on every UserControl, so F1
            // pressed inside any wizard page reaches the help lookup.
            EventManager.RegisterClassHandler(typeof(UserControl), KeyDownEvent, new System.Windows.Input.KeyEventHandler(Window_KeyDown));

            // Every mode except the MobiControl plugin gets a 470-pixel window, a mode-specific
            // title, a gray background and content wrapped in a GroupBox. The plugin branch below
            // uses 510 pixels and no bottom border instead.
            if (App.APP_DISPLAY_MODE != Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.MobiScanApp.MOBICONTROL_PLUGIN)
            {
                this.MinHeight = 470;
                this.Height = 470;

                if (App.APP_DISPLAY_MODE == Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.MobiScanApp.PROFILE_EDITOR)
                {
                    // App.bFlag_H chooses between a titled profile and the plain wizard title. In
                    // the titled case the last assignment, built from
                    // App.ConfigurationProfile.ConfigName, is the title that remains.
                    if (App.bFlag_H == true)
                    {
                        Title = Properties.Resources.ConfigurationProfile + " - " + (PanelFactory.MainPage as MainPage).tbProjectName.Text;

                        Title = Properties.Resources.ConfigurationProfile + " - " + App.ConfigurationProfile.ConfigName;

                    }
                    else
                    {
                        Title = Properties.Resources.ConfigurationProfileWizard;
                    }
                }
                else if (App.APP_DISPLAY_MODE == Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.MobiScanApp.MOBISCAN_EDITOR_GENBARCODE)
                {
                    Title = Properties.Resources.ConfigurationProfileWizard;
                }
                else
                {
                    // The remaining standalone modes show the Generate Barcode title, with a
                    // profile name appended only when the main page's project name box is not
                    // empty.
                    string sProfileName = (PanelFactory.MainPage as MainPage).tbProjectName.Text;

                    if (sProfileName != "")
                    {
                        Title = Properties.Resources.GenerateBarcode + " - " + (PanelFactory.MainPage as MainPage).tbProjectName.Text;

                        Title = Properties.Resources.GenerateBarcode + " - " + App.ConfigurationProfile.ConfigName;

                    }
                    else
                    {
                        Title = Properties.Resources.GenerateBarcode;
                    }
                }

                // Opaque RGB 240,240,240, a light gray.
                this.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 240, 240, 240));

                // Setting the logo border's height and margin to zero takes it out of the visible
                // layout while leaving it in the element tree.
                LogoBoarder.Height = 0;
                LogoBoarder.Margin = new Thickness(0, 0, 0, 0);

                // The grid's children are replaced by a single GroupBox that wraps
                // MainContentControl, inset 10 left, 15 top, 10 right and 10 bottom.
                ContentGrid.Children.Clear();

                GroupBox group = new GroupBox();
                group.Margin = new Thickness(10, 15, 10, 10);
                
                group.Content = MainContentControl;

                ContentGrid.Children.Add(group);

                // MainPanel's constructor has already picked the first page, so its content tells
                // which buttons apply. On MainPage there is nothing to go back to. In reader
                // barcode-generation mode the barcode page is the only page, so Back and Next
                // shrink to zero height and Cancel becomes Close.
                MainPanel panel = PanelFactory.MainPanel as MainPanel;

                if (panel.MainContentControl1.Content is MainPage)
                {
                    btnMainBack.IsEnabled = false;
                }
                else if(panel.MainContentControl1.Content is GenerateBarcode 
                    && App.APP_DISPLAY_MODE == Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.MobiScanApp.MOBISCAN_READER_GENBARCODE)
                {
                    btnMainBack.Height = 0;
                    btnMainBack.IsEnabled = false;

                    btnMainNext.Height = 0;
                    btnMainNext.IsEnabled = false;

                    btnMainCancel.Margin = new Thickness(15, 0, 0, 0);
                    btnMainCancel.Content = Properties.Resources.Btn_Close;
                }

            }
            else
            {
                // In plugin mode the bottom border is collapsed and the Back and Next buttons have
                // their text cleared.
                this.MinHeight = 510;
                this.Height = 510;

                BottomBoarder.Height = 0;
                BottomBoarder.Margin = new Thickness(0, 0, 0, 0);

                this.btnMainBack.Content = "";
                this.btnMainNext.Content = "";
            }


            // The shared MainPanel goes into the content host last, after the standalone branch
            // may have moved MainContentControl into the GroupBox.
            MainContentControl.Content = PanelFactory.MainPanel;
        }
        
        /// <summary>
        /// Starts whatever the NavigateHelpURL resource names through Process.Start; a failure to
        /// launch it is ignored.
        /// </summary>
        private void DRATAVO_image_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                Process.Start(Properties.Resources.NavigateHelpURL);
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Back does nothing on MainPage. On the settings or barcode page it calls that page's own
        /// back handler, which may switch MainPanel's content, and it updates the window buttons
        /// only if the page really changed. Exceptions are swallowed.
        /// </summary>
        private void btnMainBack_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                MainPanel panel = PanelFactory.MainPanel as MainPanel;

                if (panel.MainContentControl1.Content is MainPage)
                {
                }
                else if (panel.MainContentControl1.Content is SettingListPanel)
                {
                    SettingListPanel setting = panel.MainContentControl1.Content as SettingListPanel;

                    setting.btnBack_Click(sender, e);

                    // Leaving the settings list disables Back. In profile-editor mode it also puts
                    // back the Next label that btnMainNext_Click had changed to Save As or Finish.
                    if (!(panel.MainContentControl1.Content is SettingListPanel))
                    {
                        btnMainBack.IsEnabled = false;
                        
                        
                        if (App.APP_DISPLAY_MODE == Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.MobiScanApp.PROFILE_EDITOR)
                        {
                            btnMainNext.Content = Properties.Resources.Btn_Next;
                        }
                    }
                }
                else if (panel.MainContentControl1.Content is GenerateBarcode)
                {
                    GenerateBarcode generate = panel.MainContentControl1.Content as GenerateBarcode;

                    generate.btnBack_Click(sender, e);

                    // Leaving the barcode page puts back the Next label, undoing the Finish label
                    // that was set when the settings page moved forward.
                    if (!(panel.MainContentControl1.Content is GenerateBarcode))
                    {
                        btnMainNext.Content = Properties.Resources.Btn_Next;
                    }
                }
                                
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// What Next does depends on the page shown. On MainPage it forwards the click and relabels
        /// the buttons. On the settings page in profile-editor mode it checks for an empty profile,
        /// asks for a name if needed, builds the barcode data, saves and closes; in other modes it
        /// forwards. On the barcode page it saves first in editor barcode mode, then exits.
        /// Exceptions not caught inside are swallowed.
        /// </summary>
        private void btnMainNext_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                MainPanel panel = PanelFactory.MainPanel as MainPanel;

                if (panel.MainContentControl1.Content is MainPage)
                {
                    MainPage mainpage = panel.MainContentControl1.Content as MainPage;

                    mainpage.btnNext_Click(sender, e);

                    // The page's own handler decides whether to move on. Only a real page change
                    // enables Back and relabels Next: Save As when App.bFlag_H is set, Finish
                    // otherwise.
                    if (!(panel.MainContentControl1.Content is MainPage))
                    {

                        if (App.APP_DISPLAY_MODE == Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.MobiScanApp.PROFILE_EDITOR)
                        {
                            if(App.bFlag_H == true) 
                                btnMainNext.Content = Properties.Resources.Btn_SaveAs;
                            else
                                btnMainNext.Content = Properties.Resources.Btn_Finish;
                        }

                        btnMainBack.IsEnabled = true;
                    }
                }
                else if (panel.MainContentControl1.Content is SettingListPanel)
                {
                    SettingListPanel setting = panel.MainContentControl1.Content as SettingListPanel;

                    if (App.APP_DISPLAY_MODE == Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.MobiScanApp.PROFILE_EDITOR)
                    {
                        // A list that is empty, or holds only one entry of type
                        // App.MOBICONTROL_SETTINGS, counts as an empty profile. The user is asked
                        // whether to go on, and No returns without saving.
                        if(setting.SettingsList.Count == 0 
                            || (setting.SettingsList.Count == 1 && setting.SettingsList[0].Type == App.MOBICONTROL_SETTINGS))
                        {
                            MessageBoxResult result = MessageBox.Show(
                                Utility.ResourceToString(Properties.Resources.ErrorMessage_EmptyProfile),
                                Properties.Resources.ErrorMessage_EmptySettings,
                                MessageBoxButton.YesNo,
                                MessageBoxImage.Error);

                            switch (result)
                            {
                                case MessageBoxResult.No:
                                    return;
                            }

                        }

                        GenerateBarcode generate = PanelFactory.GenerateBarcode as GenerateBarcode;
                        
                        // With App.bFlag_H set, the version is reset to "1" in both the main page
                        // box and App.ConfigurationProfile, then the name dialog runs with
                        // ShowDialog. Its m_bCancel flag stops the save.
                        if (App.bFlag_H == true)
                        {
                            MainPage mainpage = PanelFactory.MainPage as MainPage;
                            mainpage.tbVersion.Text = "1";
                            App.ConfigurationProfile.Version = "1";

                            SetProfileNameDialog setname = new SetProfileNameDialog();
                            setname.ShowDialog();

                            if (setname.m_bCancel == true)
                                return;
                        }


                        // UpdateBarcodeInformation signals failure with a negative value, which
                        // stops here before anything is written.
                        int nReturnValue = generate.UpdateBarcodeInformation();
                                                
                        if(nReturnValue < 0)
                        {
                            return;
                        }

                        try
                        {
                            // The profile is serialized first, and the .tmp sidecar is written
                            // only if that succeeds. A failure in either shows the exception
                            // message and keeps the window open.
                            IMobiScanConfigProfilesSerializer serializer = new MobiScanConfigProfilesSerializer();
                            serializer.Serialize(App.ConfigurationProfile, App.APP_SAVE_DESTINATION);

                            // The .tmp sidecar file shares the save path without its extension, e.g.
                            // "C:\p\a.xml" becomes "C:\p\a.tmp". The save path must contain a '.', or
                            // Substring throws and the save is reported as failed.
                            string sFileLocation = App.APP_SAVE_DESTINATION.Substring(0, App.APP_SAVE_DESTINATION.LastIndexOf('.'));
                            sFileLocation += ".tmp";

                            SetDataToMobiControl(sFileLocation);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, Properties.Resources.ErrorMessage_SaveProfile, MessageBoxButton.OK, MessageBoxImage.Error);
                            return;
                        }

                        // Only a completed save reaches this close, which then goes through
                        // Window_Closing.
                        this.Close();
                    }
                    else
                    {
                        // In other modes the settings page moves itself on; if it did, Next
                        // becomes Finish.
                        setting.btnNext_Click(sender, e);

                        if (!(panel.MainContentControl1.Content is SettingListPanel))
                        {
                            btnMainNext.Content = Properties.Resources.Btn_Finish;
                        }
                    }
                    
                }
                else if (panel.MainContentControl1.Content is GenerateBarcode)
                {
                    // In editor barcode mode the profile is saved first, and
                    // App.bGenerateBarcodeSave is set so that Window_Closing does not ask again to
                    // save. A failed or declined save leaves the page open.
                    if (App.APP_DISPLAY_MODE == Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.MobiScanApp.MOBISCAN_EDITOR_GENBARCODE)
                    {
                        int nReturnValue = SaveProfile();
                        if (nReturnValue < 0)
                        {
                            return;
                        }

                        App.bGenerateBarcodeSave = true;

                        GenerateBarcode generate = PanelFactory.GenerateBarcode as GenerateBarcode;

                        generate.btnExit_Click(sender, e);
                    }
                    else
                    {
                        GenerateBarcode generate = panel.MainContentControl1.Content as GenerateBarcode;

                        generate.btnExit_Click(sender, e);
                    }
                    
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns -1 when the user declines to save an empty profile, barcode data fails or saving
        /// fails, and 1 otherwise. It does nothing outside editor-genbarcode mode.
        /// </summary>
        private int SaveProfile()
        {
            // Only editor barcode mode saves here; any other mode skips straight to return 1
            // without doing any work.
            if (App.APP_DISPLAY_MODE == Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.MobiScanApp.MOBISCAN_EDITOR_GENBARCODE)
            {
                SettingListPanel setting = PanelFactory.SettingListPanel as SettingListPanel;

                // Same empty-profile rule as in btnMainNext_Click: No returns -1 and Yes carries
                // on with the save.
                if (setting.SettingsList.Count == 0 
                    || (setting.SettingsList.Count == 1 && setting.SettingsList[0].Type == App.MOBICONTROL_SETTINGS))
                {
                    MessageBoxResult result = MessageBox.Show(
                        Utility.ResourceToString(Properties.Resources.ErrorMessage_EmptyProfile),
                        Properties.Resources.ErrorMessage_EmptySettings, 
                        MessageBoxButton.YesNo, 
                        MessageBoxImage.Error);

                    switch (result)
                    {
                        case MessageBoxResult.No:
                            return -1;
                    }

                }

                GenerateBarcode generate = PanelFactory.GenerateBarcode as GenerateBarcode;

                // Barcode data is built once before and once after the MobiControl entry is
                // swapped out, and a negative result from either call returns -1.
                if (generate.UpdateBarcodeInformation() < 0)
                    return -1;

                // Delete MobiControl setting in setting list as default
                setting.SwapMobiControlSetting(null);
                if (generate.UpdateBarcodeInformation() < 0)
                {
                    return -1;
                }

                try
                {
                    IMobiScanConfigProfilesSerializer serializer = new MobiScanConfigProfilesSerializer();

                    serializer.Serialize(App.ConfigurationProfile, App.APP_SAVE_DESTINATION);

                    // The sidecar path is formed the same way as in btnMainNext_Click, and
                    // SetDataToMobiControl then fills the file with the profile name and version.
                    string sFileLocation = App.APP_SAVE_DESTINATION.Substring(0, App.APP_SAVE_DESTINATION.LastIndexOf('.'));
                    sFileLocation += ".tmp";

                    SetDataToMobiControl(sFileLocation);
                }
                catch (Exception ex)
                {
                    // Errors from serializing or from writing the sidecar are shown with their
                    // message and turn into -1.
                    MessageBox.Show(ex.Message, Properties.Resources.ErrorMessage_SaveProfile, MessageBoxButton.OK, MessageBoxImage.Error);
                    return -1;
                }
            }

            return 1;
        }

        /// <summary>
        /// Cancel only asks the window to close, so every check in Window_Closing still applies.
        /// </summary>
        private void btnMainCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The close can be stopped through e.Cancel in two cases. In editor barcode mode this
        /// happens while the unsaved barcode page is shown. In plugin mode it happens when
        /// App.bDllExist is set and the user does not confirm. Other modes close without asking.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {

            MainPanel panel = PanelFactory.MainPanel as MainPanel;

            if (App.APP_DISPLAY_MODE == Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.MobiScanApp.MOBISCAN_EDITOR_GENBARCODE)
            {
                if (panel.MainContentControl1.Content is GenerateBarcode && App.bGenerateBarcodeSave == false)
                {
                    MessageBoxResult result = MessageBox.Show(
                        Utility.ResourceToString(Properties.Resources.ErrorMessage_SaveProfileMsg),
                        Properties.Resources.ErrorMessage_SaveProfile, 
                        MessageBoxButton.YesNoCancel, 
                        MessageBoxImage.Question);

                    // No closes without saving, and Cancel keeps the window open. Yes saves, and
                    // keeps the window open if SaveProfile returns -1.
                    switch (result)
                    {
                        case MessageBoxResult.No:
                            break;
                        case MessageBoxResult.Yes:
                            int nReturnValue = SaveProfile();
                            if (nReturnValue < 0)
                            {
                                e.Cancel = true;
                                return;
                            }
                            break;
                        case MessageBoxResult.Cancel:
                            e.Cancel = true;
                            return;
                    }
                }
            }
            else if (App.APP_DISPLAY_MODE == Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.MobiScanApp.MOBICONTROL_PLUGIN)
            {
                // The exit confirmation appears only when App.bDllExist is true. OK allows the
                // close; Cancel, or dismissing the box, keeps the window open.
                if (App.bDllExist)
                {
                    MessageBoxResult result =
                       MessageBox.Show(Properties.Resources.ErrorMessage_ExitConfirm,
                       Properties.Resources.ErrorMessage_Exit,
                       MessageBoxButton.OKCancel,
                       MessageBoxImage.Question);

                    if (result == MessageBoxResult.OK)
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the compiled help file through hh.exe, choosing the topic anchor from the display
        /// mode and the current page.
        /// </summary>
        private void btnMainHelp_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                MainPanel panel = PanelFactory.MainPanel as MainPanel;

                // The help file is looked up next to the executing assembly's main module. For a
                // module at C:\App\x.exe the argument starts as mk:@MSITStore:C:\App\ and is
                // followed by the resource file name and an anchor.
                string appPath = System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName;
                string dir = System.IO.Path.GetDirectoryName(appPath);

                string fileToOpen = "hh.exe";
                string arguments = @"mk:@MSITStore:" + dir + @"\";

                // Reader barcode mode always uses the GENBARCODE topic from HelpLocation, and so
                // does editor barcode mode while the barcode page is shown. Other pages use
                // HelpLocation2, with ADDSETTING for the settings list and CREATEPROF for the main
                // page or any other page.
                if (App.APP_DISPLAY_MODE == Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.MobiScanApp.MOBISCAN_READER_GENBARCODE
                    || (App.APP_DISPLAY_MODE == Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.MobiScanApp.MOBISCAN_EDITOR_GENBARCODE
                    && panel.MainContentControl1.Content is GenerateBarcode))
                {
                    arguments += Properties.Resources.HelpLocation + "#GENBARCODE";
                }
                else if (panel.MainContentControl1.Content is MainPage)
                {
                    arguments += Properties.Resources.HelpLocation2 + "#CREATEPROF";
                }
                else if (panel.MainContentControl1.Content is SettingListPanel)
                {
                    arguments += Properties.Resources.HelpLocation2 + "#ADDSETTING";
                }
                else
                {
                    arguments += Properties.Resources.HelpLocation2 + "#CREATEPROF";
                }

                Process.Start(fileToOpen, arguments);
            }
            catch
            {
            }
        }

        /// <summary>
        /// F1 runs the same help lookup as btnMainHelp_Click, except in plugin mode, where the key
        /// is left alone.
        /// </summary>
        private void Window_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.F1 &&
                App.APP_DISPLAY_MODE != Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.MobiScanApp.MOBICONTROL_PLUGIN)
            {
                try
                {
                    // The key is marked handled before the launch, and set back to unhandled if
                    // anything throws, so a failed launch lets the key keep routing.
                    e.Handled = true;

                    MainPanel panel = PanelFactory.MainPanel as MainPanel;

                    string appPath = System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName;
                    string dir = System.IO.Path.GetDirectoryName(appPath);

                    string fileToOpen = "hh.exe";
                    string arguments = @"mk:@MSITStore:" + dir + @"\";

                    if (App.APP_DISPLAY_MODE == Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.MobiScanApp.MOBISCAN_READER_GENBARCODE
                        || (App.APP_DISPLAY_MODE == Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.MobiScanApp.MOBISCAN_EDITOR_GENBARCODE
                        && panel.MainContentControl1.Content is GenerateBarcode))
                    {
                        arguments += Properties.Resources.HelpLocation + "#GENBARCODE";
                    }
                    else if (panel.MainContentControl1.Content is MainPage)
                    {
                        arguments += Properties.Resources.HelpLocation2 + "#CREATEPROF";
                    }
                    else if (panel.MainContentControl1.Content is SettingListPanel)
                    {
                        arguments += Properties.Resources.HelpLocation2 + "#ADDSETTING";
                    }
                    else
                    {
                        arguments += Properties.Resources.HelpLocation2 + "#CREATEPROF";
                    }

                    Process.Start(fileToOpen, arguments);
                }
                catch
                {
                    e.Handled = false;
                }
            }
        }
    }
}
