/*
 * Shows an editable, ordered list of named settings in a two-column ListView bound to an
 * observable SettingsList, and keeps the Edit, Delete, Up and Down buttons in step with the
 * current selection and the selected entry's type. Adding and editing open a modal
 * ConnectionSetting dialog that is handed the same collection. Delete, move up and move down are
 * done here by looking entries up by name. After each such change UpdateDefault re-marks which
 * entry of each radio type is the default, and the Settings items raise a change for their Default
 * text so the name column refreshes. UpdateSettingsList prunes entries by the platform chosen on
 * the main page, and Back and Next swap the main panel's content to other pages.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Xml.Serialization;
using System.Windows.Input;

namespace MobiScan
{
    public partial class SettingListPanel : UserControl
    {
        /// <summary>
        /// Exposes the backing collection. The ListView's ItemsSource is assigned once in the
        /// constructor to the collection held at that time, so assigning a new list here changes
        /// what the other methods act on but not what the view shows.
        /// </summary>
        internal SettingsList SettingsList
        {
            get {return cSettingsList;}
            set {cSettingsList = value;}
        }
        /// <summary>
        /// The one collection that the list view displays, that the dialogs receive and that every
        /// method here reads and changes; its order is the display order, and UpdateDefault depends
        /// on that order.
        /// </summary>
        SettingsList cSettingsList = new SettingsList();
        /// <summary>
        /// Kept as fields so UserControl_SizeChanged can stretch gvc2 into whatever width gvc1
        /// leaves free.
        /// </summary>
        GridViewColumn gvc2 = new GridViewColumn();
        GridViewColumn gvc1 = new GridViewColumn();
        /// <summary>
        /// Set by ListViewItem_MouseDoubleClick and cleared by myListView_MouseDoubleClick; editing
        /// on double click happens only while it is true.
        /// </summary>
        bool mbListViewItemClicked = false;

        internal SettingListPanel()
        {
            InitializeComponent();

            // Registered for the UserControl class, so a Delete key pressed in any UserControl
            // reaches Window_KeyDown. It deletes this panel's selected setting only when the key
            // was pressed within this panel and the panel is inside a window.
            EventManager.RegisterClassHandler(typeof(UserControl),
                                              UIElement.KeyDownEvent,
                                              new KeyEventHandler(Window_KeyDown));
            
            //change style from mobiscan to battery
            if (App.APP_DISPLAY_MODE != (Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.MobiScanApp)0)
            {
                // Outside the zero display mode the top and bottom borders collapse to no height
                // or margin, the back and next buttons lose their content, and the action buttons
                // take their content from resources; FindResource throws if a key is missing, and
                // the as cast leaves null content if the resource is not a Button.
                BorderTop.Height = 0;
                BorderTop.Margin = new Thickness(0, 0, 0, 0);
                BorderBottom.Height = 0;
                BorderBottom.Margin = new Thickness(0, 0, 0, 0);

                btnMyBack.Content = null;
                btnMyNext.Content = null;

                btnUp.Content = this.FindResource("btnUpDefault") as Button;
                btnDown.Content = this.FindResource("btnDownDefault") as Button;
                btnAdd.Content = this.FindResource("btnAddDefault") as Button;
                btnEdit.Content = this.FindResource("btnEditDefault") as Button;
                btnDelete.Content = this.FindResource("btnDeleteDefault") as Button;
            }

            // create grid view columns
            GridView myGridView = new GridView();
            myGridView.AllowsColumnReorder = true;

            // The as cast gives null when the key is absent or not a Style, which leaves the
            // headers with default containers.
            Style sHeader = this.Resources["myHeaderStyle"] as Style;

            // Binds to Default rather than Name so the column shows the default marker and
            // refreshes when Settings raises PropertyChanged for Default; the Name setter raises
            // nothing.
            gvc1.DisplayMemberBinding = new Binding("Default");
            gvc1.Header = " " + Properties.Resources.SettingList_Name;
            gvc1.HeaderContainerStyle = sHeader;
            gvc1.Width = 200;
            myGridView.Columns.Add(gvc1);

            gvc2.DisplayMemberBinding = new Binding("Type");
            gvc2.Header = " " + Properties.Resources.SettingList_Type;
            gvc2.HeaderContainerStyle = sHeader;
            gvc2.Width = 200;
            myGridView.Columns.Add(gvc2);

            // add the items
            myListView.View = myGridView;
            // Because SettingsList is an ObservableCollection, adds, inserts and removals show up
            // in the view without rebinding.
            myListView.ItemsSource = cSettingsList;
            System.Windows.Data.CollectionViewSource.GetDefaultView(cSettingsList);

            // A freshly bound view has no selection, so the buttons start disabled; the
            // SelectionChanged handler is attached afterwards and takes over for every later
            // change.
            if (myListView.SelectedItem == null)
            {
                btnEdit.IsEnabled = false;
                btnDelete.IsEnabled = false;
                btnUp.IsEnabled = false;
                btnDown.IsEnabled = false;
            }
            myListView.SelectionChanged += OnListViewSelectionChanged;
            // Runs at construction and casts PanelFactory.MainPage to MainPage, so the main page
            // must already exist and have its platform combo box before this panel is built.
            UpdateSettingsList();
        }

        /// <summary>
        /// On Android keeps only entries whose Type appears in App.Anroid_CommandList and removes
        /// the cold boot checkbox; otherwise drops exactly those entries and restores the checkbox.
        /// Matching uses string Equals, so case must agree. Both loops run from the end so RemoveAt
        /// never shifts an index not yet visited; for example Android with [A(listed), B(unlisted),
        /// C(listed)] checks C, removes B, keeps A, leaving [A, C].
        /// </summary>
        public void UpdateSettingsList()
        {
            MainPage myMainPage = PanelFactory.MainPage as MainPage;
            bool bFound = false;
            int i;

            //for android device, remove cold boot checkbox and commands for other device except android
            if (myMainPage.cbPlatformType.SelectedIndex == (int)AIR_PLATFORM_TYPE.ANDROID)
            {
                // The Contains checks keep the checkbox from being removed or added twice; Add
                // appends it, so after a re-add it sits last among the stack panel's children.
                if (myStackPanel.Children.Contains(chApplyColdBoot))
                {
                    myStackPanel.Children.Remove(chApplyColdBoot);
                }

                for (i = cSettingsList.Count - 1; i >= 0; i--)
                {
                    bFound = false;
                    foreach (string sComValue in App.Anroid_CommandList)
                    {
                        if (sComValue.Equals(cSettingsList[i].Type))
                        {
                            bFound = true;
                            break;
                        }
                    }

                    if (bFound == false)
                    {
                        cSettingsList.RemoveAt(i);
                    }
                }
            }

            //for other device, remove commands for android device
            else
            {
                if (!myStackPanel.Children.Contains(chApplyColdBoot))
                {
                    myStackPanel.Children.Add(chApplyColdBoot);
                }

                for (i = cSettingsList.Count - 1; i >= 0; i--)
                {
                    bFound = false;
                    foreach (string sComValue in App.Anroid_CommandList)
                    {
                        if (sComValue.Equals(cSettingsList[i].Type))
                        {
                            bFound = true;
                            break;
                        }
                    }

                    if (bFound == true)
                    {
                        cSettingsList.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Has the shape of a collection view filter predicate: it returns false only for entries
        /// of type App.MOBICONTROL_SETTINGS when the display mode is not zero, and true for
        /// everything else. It expects each item to be a Settings.
        /// </summary>
        private bool FilterOutMobiControlSettings(object item)
        {
            //for battery
            if (App.APP_DISPLAY_MODE != (Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.MobiScanApp)0)
            {
                Settings setting = item as Settings;
                if (setting.Type == App.MOBICONTROL_SETTINGS)
                {
                    // return false, since we don't want to show empty entry
                    return false;
                }
            }

            // return true, so MobiControl shows up in the Mobiscan's Setting 
            return true;
        }

        /// <summary>
        /// Enables Edit and Delete for any selection, Up only when the row is not first and Down
        /// only when it is not last, then lets type rules switch buttons back off. With one item
        /// both Up and Down are off. Any exception is discarded, leaving the buttons as set up to
        /// that point.
        /// </summary>
        void OnListViewSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (myListView.SelectedItem == null)
                {
                    btnEdit.IsEnabled = false;
                    btnDelete.IsEnabled = false;
                    btnUp.IsEnabled = false;
                    btnDown.IsEnabled = false;
                    return;
                }

                btnEdit.IsEnabled = true;
                btnDelete.IsEnabled = true;

                if (myListView.SelectedIndex > 0)
                {
                    btnUp.IsEnabled = true;
                }
                else
                {
                    btnUp.IsEnabled = false;
                }

                // With three items, index 2 gives 2 < 2, which is false, so Down is disabled on
                // the last row.
                if (myListView.SelectedIndex < myListView.Items.Count - 1)
                {
                    btnDown.IsEnabled = true;
                }
                else
                {
                    btnDown.IsEnabled = false;
                }

                //set enable and disable edit button according to setting type
                string sType = (myListView.SelectedItem as Settings).Type;

                //configxml setting and url setting can not be edited
                if(sType == App.ConfigXML || sType == App.URL)
                {
                    btnEdit.IsEnabled = false;
                }

                //cipherlab setting can not be edited
                if (sType == App.CIPHERLAB)
                {
                    btnEdit.IsEnabled = false;
                }

                //mobicontrol settings can not be edited or deleted in battery application
                if (App.APP_DISPLAY_MODE != (Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.MobiScanApp)0)
                {
                    if (sType == App.MOBICONTROL_SETTINGS)
                    {
                        btnEdit.IsEnabled = false;
                        btnDelete.IsEnabled = false;
                    }
                }
            }
            catch { }
        }

        internal void ClearSettingPanel()
        {
            cSettingsList.Clear();          
        }

        /// <summary>
        /// A null name is stored as an empty string. A name that matches an existing one, ignoring
        /// case and surrounding spaces, is rejected with a message box unless the new entry is of
        /// type App.MOBICONTROL_SETTINGS, so those entries may repeat names. For example an
        /// existing "Office" blocks " office ". Accepted entries are appended at the end, and
        /// defaults are recomputed.
        /// </summary>
        internal void AddSettingPanel(string name, string type, UserControl panel)
        {
            if (name == null)
            {
                name = "";
            }

            // if the setting is not for MobiControl and the setting name used by one existed setting, return error
            if (IsSettingNameExist(name) && (type != App.MOBICONTROL_SETTINGS))
            {
                MessageBox.Show(Dratavo.MobiControlStage.Service.Utility.ResourceToString(Properties.Resources.ErrorMessage_SettingList_Exists_1)
                                + name
                                + Dratavo.MobiControlStage.Service.Utility.ResourceToString(Properties.Resources.ErrorMessage_SettingList_Exists_2)
                                , Properties.Resources.ErrorMessage_Already_Exists
                                , MessageBoxButton.OK
                                , MessageBoxImage.Error);
                return;
            }

            cSettingsList.Add(new Settings(name, type, panel));
            UpdateDefault();
        }

        /// <summary>
        /// Linear scan that trims and lower-cases both sides with the current culture, so each
        /// entry's Name must be non-null.
        /// </summary>
        bool IsSettingNameExist(string settingName)
        {
            for (int i = 0; i < cSettingsList.Count; i++)
            {
                if (cSettingsList[i].Name.Trim().ToLower().Equals(settingName.Trim().ToLower()))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Scans from the front and calls RemoveAt at index i for an entry whose Type is
        /// App.MOBICONTROL_SETTINGS, then continues with i + 1.
        /// </summary>
        internal void RemoveMobiControlSetting()
        {
            for (int i = 0; i < cSettingsList.Count; i++)
            {
                if (cSettingsList[i].Type == App.MOBICONTROL_SETTINGS)
                {
                    cSettingsList.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Every entry of type App.MOBICONTROL_SETTINGS takes the empty-setting name and the given
        /// panel. If none exists, AddEmptyMCSetting appends one with a null panel, so in that case
        /// the panel argument is not stored. Name changes raise no notification.
        /// </summary>
        internal void SwapMobiControlSetting(UserControl panel)
        {
            bool foundMC = false;
            for (int i = 0; i < cSettingsList.Count; i++)
            {
                if (cSettingsList[i].Type == App.MOBICONTROL_SETTINGS)
                {
                    cSettingsList[i].Name = Properties.Resources.MobiControl_EmptySetting_Name;
                    cSettingsList[i].Panel = panel;
                    foundMC = true;
                }
            }

            if (!foundMC)
            {
                AddEmptyMCSetting();
            }
        }

        internal void RemoveMobiAssist()
        {
            // MobiAssist doesn't have MobiAssist config panel yet.
        }

        // button add clicked
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // The empty catch discards any exception from the dialog so the click handler never
            // throws.
            try
            {
                AddSetting();
            }
            catch { }
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                EditSetting();
            }
            catch { }
        }

        void AddSetting()
        {
            // ShowDialog blocks until the dialog closes, so UpdateDefault and the reselection
            // below see the collection as the dialog left it.
            ConnectionSetting settingsDialog = new ConnectionSetting(cSettingsList);
            // Clearing the selection first means the later assignment always changes
            // SelectedIndex, so SelectionChanged fires and the buttons are recomputed.
            myListView.SelectedIndex = -1;
            settingsDialog.ShowDialog();
            UpdateDefault();

            if (myListView.Items.Count > 0)
            {
                // Selects the last row on the assumption that a new entry is appended; if the
                // dialog added nothing, the existing last row is selected anyway.
                myListView.SelectedIndex = myListView.Items.Count - 1;
            }
        }

        internal void AddEmptyMCSetting()
        {
            // Uses the App.MOBICONTROL_SETTINGS type, so the duplicate-name check in
            // AddSettingPanel never blocks this entry.
            AddSettingPanel(Properties.Resources.MobiControl_EmptySetting_Name, App.MOBICONTROL_SETTINGS, null);            
        }

        /// <summary>
        /// Needs a selected row: with none, the as cast yields null and reading Name throws, which
        /// the calling handlers' catch blocks absorb. The dialog receives the selected name to
        /// identify the entry. Setting the index to -1 and then back to the original index forces
        /// SelectionChanged, so the button states follow a type the dialog may have changed.
        /// </summary>
        void EditSetting()
        {
            int iSelectedIndex = myListView.SelectedIndex;
            string sSelectedName = (myListView.SelectedItem as Settings).Name;
            ConnectionSetting settingsDialog = new ConnectionSetting(cSettingsList, sSelectedName);
            myListView.SelectedIndex = -1;
            settingsDialog.ShowDialog();
            UpdateDefault();
            myListView.SelectedIndex = iSelectedIndex;
        }

        /// <summary>
        /// Removes the first entry whose Name equals the given string exactly, with case and spaces
        /// significant, and returns its former index, or -1 if none matches. If two entries share a
        /// name, the first one is removed whichever is selected.
        /// </summary>
        int RemoveFromSettingsList(string sListName)
        {
            for (int i = 0; i < cSettingsList.Count; i++)
            {
                if (cSettingsList[i].Name == sListName)
                {
                    cSettingsList.RemoveAt(i);
                    return i;
                }

            }
            return -1;//error
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Delete();
            }
            catch { }
        }

        /// <summary>
        /// Does nothing without a selection. It also returns silently for an
        /// App.MOBICONTROL_SETTINGS entry outside the zero display mode. Otherwise it asks for
        /// confirmation, with Cancel as the default button, and only OK removes the entry.
        /// </summary>
        void Delete()
        {
            if (myListView != null)
            {
                if (myListView.SelectedIndex >= 0)
                {
                    string sType = (myListView.SelectedItem as Settings).Type;

                    //mobicontrol settings can not be deleted in battery application
                    if (App.APP_DISPLAY_MODE != (Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.MobiScanApp)0)
                    {
                        if (sType == App.MOBICONTROL_SETTINGS)
                        {
                            return;
                        }
                    }

                    MessageBoxResult result = MessageBox.Show(Properties.Resources.ErrorMessage_RemoveSetting,
                                                              Properties.Resources.ErrorMessage_Confirm,
                                                              MessageBoxButton.OKCancel, MessageBoxImage.Question,
                                                              MessageBoxResult.Cancel);
                    if (result == MessageBoxResult.OK)
                    {
                        int iOrgIndex = myListView.SelectedIndex;
                        string sSelectedName = (myListView.SelectedItem as Settings).Name;
                        int iRemovedIndex = RemoveFromSettingsList(sSelectedName);
                        UpdateDefault();

                        // Moves the selection to the row above the removed one, or to the new
                        // first row when the first row was removed. For example, deleting index 2
                        // of four selects index 1; deleting index 0 of three selects index 0,
                        // which was the second row.
                        if (iOrgIndex > 0)
                        {
                            myListView.SelectedIndex = iOrgIndex - 1;
                        }
                        else 
                        {
                            if (myListView.Items.Count > 0)
                            {
                                myListView.SelectedIndex = 0;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves the selected entry down one place by removing it and inserting it again. Starting
        /// from [A, B, C] with A at 0 selected, removal gives [B, C], insertion at 1 gives [B, A,
        /// C], and index 1 is selected. The upper bound excludes the last row, so the insert index
        /// never exceeds Count.
        /// </summary>
        private void btnDown_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int iIndex = myListView.SelectedIndex;
                if (iIndex >= 0 && iIndex < myListView.Items.Count - 1)
                {
                    Settings selectedSettings = myListView.SelectedItem as Settings;
                    string sSelectedName = selectedSettings.Name;
                    int iRemovedIndex = RemoveFromSettingsList(sSelectedName);
                    cSettingsList.Insert(iRemovedIndex + 1, selectedSettings);
                    UpdateDefault();
                    // Removing the selected item drops the selection, so it is set again on the
                    // item's new row.
                    myListView.SelectedIndex = iIndex + 1;
                }
            }
            catch { }
        }

        /// <summary>
        /// Mirror of moving down: from [A, B, C] with C at 2 selected, removal gives [A, B],
        /// insertion at 1 gives [A, C, B], and index 1 is selected. The index &gt; 0 check keeps
        /// the insert index at zero or above.
        /// </summary>
        private void btnUp_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int iIndex = myListView.SelectedIndex;
                if (iIndex > 0)
                {
                    Settings selectedSettings = myListView.SelectedItem as Settings;
                    string sSelectedName = selectedSettings.Name;
                    int iRemovedIndex = RemoveFromSettingsList(sSelectedName);
                    cSettingsList.Insert(iRemovedIndex - 1, selectedSettings);
                    // Recomputed after every reorder because the default of each type depends on
                    // list order.
                    UpdateDefault();
                    myListView.SelectedIndex = iIndex - 1;
                }
            }
            catch { }
        }

        /// <summary>
        /// For each of seven radio types, walks the list from the end and marks the first eligible
        /// entry found, which is the last eligible one in list order, as default; all other entries
        /// of that type are cleared. Entries of other types are left untouched. For APN entries [X,
        /// Y(radio action), Z], Z becomes default while Y and X are cleared; after moving Z to the
        /// top, giving [Z, X, Y], Y is skipped and X becomes default.
        /// </summary>
        void UpdateDefault()
        {
            bool bAPN = false, bMS_ZEROCONFIG = false, bSUMMIT_WIRELESS_RADIO = false, bFUSION = false, bDEVCAPE = false, bINTERMEC = false, bDENSO_BHT_WLAN = false;

            for (int i = cSettingsList.Count - 1; i >= 0; i--)
            {
                // Entries for which this name-based Utility check returns true never become
                // default but are still cleared.
                bool isRadioAction = Dratavo.MobiControlStage.Service.Utility.IsRadioAction(cSettingsList[i].Name);

                if (cSettingsList[i].Type == App.APN)
                {
                    if (bAPN == false && isRadioAction == false)
                    {
                        cSettingsList[i].IsDefault = true;
                        bAPN = true;
                    }
                    else
                    {
                        cSettingsList[i].IsDefault = false;
                    }
                }
                else if (cSettingsList[i].Type == App.MS_ZEROCONFIG)
                {
                    if (bMS_ZEROCONFIG == false && isRadioAction == false)
                    {
                        cSettingsList[i].IsDefault = true;
                        bMS_ZEROCONFIG = true;
                    }
                    else
                    {
                        cSettingsList[i].IsDefault = false;
                    }
                }
                else if (cSettingsList[i].Type == App.SUMMIT_WIRELESS_RADIO)
                {
                    if (bSUMMIT_WIRELESS_RADIO == false && isRadioAction == false)
                    {
                        cSettingsList[i].IsDefault = true;
                        bSUMMIT_WIRELESS_RADIO = true;
                    }
                    else
                    {
                        cSettingsList[i].IsDefault = false;
                    }
                }
                else if (cSettingsList[i].Type == App.FUSION)
                {
                    // Fusion entries whose panel is a FusionOptionPanel or FusionUnlockPanel are
                    // never default, and they do not stop an earlier Fusion entry from becoming
                    // default.
                    if (bFUSION == false && isRadioAction == false && !(cSettingsList[i].Panel is FusionOptionPanel) && !(cSettingsList[i].Panel is FusionUnlockPanel))
                    {
                        cSettingsList[i].IsDefault = true;
                        bFUSION = true;
                    }
                    else
                    {
                        cSettingsList[i].IsDefault = false;
                    }
                }
                else if (cSettingsList[i].Type == App.DEVICESCAPE)
                {
                    if (bDEVCAPE == false && isRadioAction == false)
                    {
                        cSettingsList[i].IsDefault = true;
                        bDEVCAPE = true;
                    }
                    else
                    {
                        cSettingsList[i].IsDefault = false;
                    }
                }
                else if (cSettingsList[i].Type == App.INTERMEC)
                {
                    // Intermec entries whose panel is an IntermecOtherSettings are excluded from
                    // being default in the same way.
                    if (bINTERMEC == false && isRadioAction == false && !(cSettingsList[i].Panel is IntermecOtherSettings))
                    {
                        cSettingsList[i].IsDefault = true;
                        bINTERMEC = true;
                    }
                    else
                    {
                        cSettingsList[i].IsDefault = false;
                    }
                }
                else if (cSettingsList[i].Type == App.DENSO_BHT_WLAN)
                {
                    if (bDENSO_BHT_WLAN == false && isRadioAction == false)
                    {
                        cSettingsList[i].IsDefault = true;
                        bDENSO_BHT_WLAN = true;
                    }
                    else
                    {
                        cSettingsList[i].IsDefault = false;
                    }
                }
            }
        }

        internal void btnBack_Click(object sender, RoutedEventArgs e)
        {
            // Shows the main page in the main panel's content control; any failure, such as
            // PanelFactory.MainPanel not being a MainPanel, is swallowed.
            try
            {
                MainPanel myMainPanel = PanelFactory.MainPanel as MainPanel;
                myMainPanel.MainContentControl1.Content = PanelFactory.MainPage;           
            }
            catch { }
        }

        /// <summary>
        /// Refuses to continue with an empty list. Otherwise it lets the barcode page refresh its
        /// data and switches to that page only if UpdateBarcodeInformation returns zero or more; a
        /// negative result keeps the user here.
        /// </summary>
        internal void btnNext_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.SettingsList.Count == 0)
                {
                    MessageBox.Show(Properties.Resources.ErrorMessage_NoInformation, 
                                    Properties.Resources.ErrorMessage_InformationRequired, 
                                    MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                if ((PanelFactory.GenerateBarcode as GenerateBarcode).UpdateBarcodeInformation() < 0)
                {
                    return;
                }

                MainPanel myMainPanel = PanelFactory.MainPanel as MainPanel;
                myMainPanel.MainContentControl1.Content = PanelFactory.GenerateBarcode;            
            }
            catch (Exception ) { }
        }

        private void myListView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Only a left double click can open the editor, and only when an item handler has
                // set the flag for this double click. The same type rules as
                // OnListViewSelectionChanged apply. The flag is cleared on every path, including
                // other mouse buttons, so it covers a single double click.
                if (e.ChangedButton == MouseButton.Left)
                {
                    if (mbListViewItemClicked)
                    {
                        //configxml setting and url setting can not be edited
                        string sType = (myListView.SelectedItem as Settings).Type;
                        if (sType == App.ConfigXML || sType == App.URL)
                        {
                            mbListViewItemClicked = false;
                            return;
                        }

                        //mobicontrol settings can not be edited in battery application
                        if (App.APP_DISPLAY_MODE != (Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.MobiScanApp)0)
                        {
                            if (sType == App.MOBICONTROL_SETTINGS)
                            {
                                mbListViewItemClicked = false;
                                return;
                            }
                        }

                        //cipherlab setting can not be edited
                        if (sType == App.CIPHERLAB)
                        {
                            mbListViewItemClicked = false;
                            return;
                        }

                        EditSetting();
                    }
                }

                mbListViewItemClicked = false;
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Relies on this handler running before myListView_MouseDoubleClick for the same double
        /// click, so the list handler can tell a click on an item from one on empty space.
        /// </summary>
        private void ListViewItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                mbListViewItemClicked = true;
            }
            catch
            {
            }
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Window window = Window.GetWindow(this);
                if (window != null && sender == this)
                {
                    if (e.Key == Key.Delete)
                    {
                        // Marked handled before Delete runs, so other handlers skip the key even
                        // when Delete returns early without removing anything.
                        e.Handled = true;
                        Delete();
                    }
                }
            }
            catch { }
        }

        private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            try
            {
                // The type column takes the list's width minus the name column and 10; for example
                // a 500 wide list with a 200 wide name column gives 290. Any exception from the
                // assignment is discarded.
                gvc2.Width = myListView.ActualWidth - gvc1.ActualWidth - 10;
            }
            catch { }
        }

    }

    /// <summary>
    /// Observable collection of Settings whose change notifications keep the bound ListView in
    /// sync; the internal constructor limits creation to this assembly.
    /// </summary>
    public class SettingsList : System.Collections.ObjectModel.ObservableCollection<Settings>
    {
        internal SettingsList()
        {
        }
    }

    /// <summary>
    /// One list entry. Only IsDefault raises PropertyChanged, and it reports the name Default
    /// because that is what the first column binds to; the Name, Type and Panel setters notify
    /// nothing.
    /// </summary>
    public class Settings : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private string name;
        private string type;
        private UserControl panel;
        private bool isDefault;

        internal Settings(string name, string type, UserControl panel)
        {
            this.name = name;
            this.type = type;
            this.panel = panel;
        }

        /// <summary>
        /// Raises PropertyChanged with the given property name when at least one handler is
        /// attached; otherwise it does nothing.
        /// </summary>
        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Display text for the first column: for a default entry named Office it returns Office
        /// followed by the localized default word in parentheses, and just the name otherwise.
        /// </summary>
        public string Default
        {
            get 
            {
                if (isDefault)
                {
                    return this.name + " (" + Properties.Resources.SettingListPanel_Default + ")";
                }
                else
                {
                    return this.name; ;
                }
            }
        }

        public bool IsDefault
        {
            get { return isDefault; }
            set 
            { 
                // Raises a change for Default on every assignment, even when the value is
                // unchanged, so UpdateDefault refreshes each row of the radio types.
                isDefault = value;
                NotifyPropertyChanged("Default"); 
            }
        }

        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// The editor panel tied to this entry; it is null for the empty entry that
        /// AddEmptyMCSetting creates.
        /// </summary>
        internal UserControl Panel
        {
            get { return panel; }
            set { panel = value; }
        }
    }
}
