/*
 * Lets the user add a new entry to a SettingsList or edit an existing one, choosing a command type
 * in cbCommandType and, for some types, an action in cbActionType. The command type decides which
 * detail panel is built and shown in ConnectionDetailContentControl. The action decides whether
 * that panel's values are kept or a fixed radio on/off style entry with a locked name is stored
 * instead. The first constructor prepares an add, and the second finds an entry by name and
 * rebuilds its panel before attaching the selection handlers. SetCommandTypePlatform fills the
 * command list for the platform chosen on MainPage, and btnDone_Click validates the input, then
 * appends an entry or replaces it in place before closing. The fields ucCurrentContentPanel,
 * m_bIsEdit, m_iListIndex, m_editListName and ActionTypeChanged carry state between these
 * handlers.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using System.Diagnostics;
using System.Reflection;

using MobiScan.Properties;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;
using Dratavo.MobiControlStage.Service;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using MobiScan.Android;

namespace MobiScan
{
    /// <summary>
    /// Interaction logic for ConnectionSetting.xaml
    /// </summary>
    public partial class ConnectionSetting : Window
    {
        //variables
        SettingsList m_SettingsList = null;
        /// <summary>
        /// Panel currently shown in ConnectionDetailContentControl. btnDone_Click stores this
        /// object into the new Settings entry, or stores null in its place for radio actions. Every
        /// command-type or action switch replaces it with a freshly built panel, so typed values
        /// are lost when the user switches types.
        /// </summary>
        UserControl ucCurrentContentPanel = null;
        /// <summary>
        /// Receives the panel that was current just before an action switch in
        /// OnActionComboSelectionChanged replaced or kept it.
        /// </summary>
        UserControl ucBackupContentPanel = null;
        /// <summary>
        /// Gives callers the list this window appends to or replaces entries in when Done succeeds.
        /// The getter and the setter both work on the same backing field that every method here
        /// reads.
        /// </summary>
        internal SettingsList SettingsList
        {
            get { return m_SettingsList; }
            set { m_SettingsList = value; }
        }
        /// <summary>
        /// True only when the edit constructor found the requested name. btnDone_Click reads it to
        /// choose between appending a new entry and replacing the entry at m_iListIndex.
        /// </summary>
        private bool m_bIsEdit = false;
        /// <summary>
        /// Position of the entry being edited, or -1 when there is none. The replace path reuses it
        /// for both RemoveAt and Insert, so the edited entry keeps its place in the list.
        /// </summary>
        private int m_iListIndex = -1;
        /// <summary>
        /// Name handed to the edit constructor, and null in add mode. SetUniqueName compares
        /// against it so that re-saving an entry under its own generated name does not add a
        /// counter suffix.
        /// </summary>
        private string m_editListName = null;
        /// <summary>
        /// True while action items 1 and 2 show the APN Connect/Disconnect texts instead of radio
        /// on/off. OnComboSelectionChanged restores the radio texts and clears the flag the next
        /// time the command type changes.
        /// </summary>
        private bool ActionTypeChanged = false;

        /// <summary>
        /// Add-mode constructor. The list must be stored before IsMobiControlSettingExist and
        /// IsMobiAssistExist run, because both loop over m_SettingsList. The selection handlers are
        /// attached only after the unwanted items have been removed, so those removals cannot run
        /// the handlers against a half-built window.
        /// </summary>
        internal ConnectionSetting(SettingsList settingsList)
        {
            InitializeComponent();
            ApplyAppDisplayMode();
            m_SettingsList = settingsList;

            // These four command items are dropped from the XAML list, and nothing in this class
            // adds them back. Because of that, their cases in the switch statements below are only
            // reached if the items come from somewhere else.
            cbCommandType.Items.Remove(CBI_MOBIASSIST);
            cbCommandType.Items.Remove(CBI_ConfigXML);
            cbCommandType.Items.Remove(CBI_URL);
            cbCommandType.Items.Remove(CBI_CIPHERLAB);
            // CBI_MOBICONTROL is offered only when three things all hold: the display mode is MC,
            // and the list holds neither a MOBICONTROL_SETTINGS or ANROID_ENROLMENT entry nor a
            // MOBIASSIST entry. This keeps a second entry of that group from being added through
            // this window.
            if ((App.APP_DISPLAY_MODE != MobiScanApp.MC) || IsMobiControlSettingExist() || IsMobiAssistExist())
            {
                cbCommandType.Items.Remove(CBI_MOBICONTROL);
            }

            // remove fusion options from 2.x because not supported by MobiControl agent or MS API
            if (cbActionType.Items.Contains(CBI_ACTION_FUSION_OPTION))
            {
                cbActionType.Items.Remove(CBI_ACTION_FUSION_OPTION);
            }

            // remove fusion options from 2.x because not supported by MobiControl agent or MS API
            if (cbActionType.Items.Contains(CBI_ACTION_FUSION_LOCK))
            {
                cbActionType.Items.Remove(CBI_ACTION_FUSION_LOCK);
            }

            // The Intermec "other settings" action is dropped as well. UpdateActionComboBox and
            // OnComboSelectionChanged add it back only when CBI_INTERMEC becomes the command type.
            if (cbActionType.Items.Contains(CBI_ACTION_INTERMEC_OTHER))
            {
                cbActionType.Items.Remove(CBI_ACTION_INTERMEC_OTHER);
            }

            // From here on, user changes to either combo rebuild the shown panel.
            // OnComboSelectionChanged reacts to the command type and OnActionComboSelectionChanged
            // reacts to the action.
            cbCommandType.SelectionChanged += OnComboSelectionChanged;
            cbActionType.SelectionChanged += OnActionComboSelectionChanged;

            // Selecting the first item after the handlers are attached lets
            // OnComboSelectionChanged set up the panel and the Done button whenever this changes
            // the selection.
            cbCommandType.SelectedIndex = 0;
            // Refills the command list for the platform currently chosen on MainPage. This runs
            // last, so the platform rules override the item list prepared above.
            SetCommandTypePlatform();
        }

        /// <summary>
        /// Runs when the action changes. First, if a Fusion option/unlock panel or an Intermec
        /// other-settings panel is showing, it is replaced by a new default wireless or security
        /// panel, so leaving those actions returns to the main panel. The switch then enables or
        /// disables the panel and sets the name box for the chosen action. The result is shown at
        /// the end, and any exception is caught so the dialog stays open.
        /// </summary>
        private void OnActionComboSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Items are told apart by their XAML Name, not by their text. The text of some
                // items is rewritten at run time, for example for APN or Intermec.
                var comboItemType = (ComboBoxItem)cbCommandType.SelectedItem;
                if (comboItemType.Name == CBI_FUSION.Name)
                {
                    if (ucCurrentContentPanel is FusionOptionPanel || ucCurrentContentPanel is FusionUnlockPanel)
                    {
                        ucCurrentContentPanel = new FusionWirelessPanel();
                    }
                }

                // Leaving the other-settings action swaps back to the default
                // IntermecFunkSecurityPanel. The switch below may replace it again if the newly
                // chosen action needs another panel.
                if (comboItemType.Name == CBI_INTERMEC.Name && ucCurrentContentPanel is IntermecOtherSettings)
                {
                    ucCurrentContentPanel = new IntermecFunkSecurityPanel();
                }

                var comboItem = (ComboBoxItem)cbActionType.SelectedItem;
                switch (comboItem.Name)
                {
                      case "CBI_ACTION_CONFIG":
                        // "Configure" keeps whatever panel is current and re-enables it, so a
                        // panel that a radio action had disabled becomes editable again.
                        ucBackupContentPanel = ucCurrentContentPanel;
                        if (ucCurrentContentPanel != null)
                        {
                            ucCurrentContentPanel.IsEnabled = true;
                        }
                        // The name is cleared and unlocked so that a fixed radio name from an
                        // earlier action is not carried over as the name of a configured entry.
                        tbSettingName.Text = "";
                        tbSettingName.IsEnabled = true;
                        break;

                      case "CBI_ACTION_RADIO_ON":
                        // For radio on, the panel stays visible but disabled. btnDone_Click saves
                        // radio entries with a null panel, so none of its values would be kept.
                        if (ucCurrentContentPanel != null)
                        {
                            ucCurrentContentPanel.IsEnabled = false;
                        }
                        // APN entries use connect wording instead of radio-on wording.
                        // SetUniqueName makes the name unique: if the resource text R is already
                        // taken it yields "R (1)", and if that is taken too it yields "R (2)".
                        if (cbCommandType.SelectedItem == CBI_APN)
                        {
                            tbSettingName.Text = SetUniqueName(Properties.Resources.CONNECT_ACTION_APN_CONNECT);
                        }
                        else
                        {
                            tbSettingName.Text = SetUniqueName(Properties.Resources.CONNECT_ACTION_RADIO_ON);
                        }
                        // The generated name is locked. SetActionType later recognises the entry
                        // as a radio action by this name prefix when the entry is edited.
                        tbSettingName.IsEnabled = false;
                        break;

                      case "CBI_ACTION_RADIO_OFF":
                        // Radio off mirrors radio on: the panel is disabled, the name is generated
                        // and locked, and APN uses the disconnect wording.
                        if (ucCurrentContentPanel != null)
                        {
                            ucCurrentContentPanel.IsEnabled = false;
                        }
                        if (cbCommandType.SelectedItem == CBI_APN)
                        {
                            tbSettingName.Text = SetUniqueName(Properties.Resources.CONNECT_ACTION_APN_DISCONNECT);
                        }
                        else
                        {
                            tbSettingName.Text = SetUniqueName(Properties.Resources.CONNECT_ACTION_RADIO_OFF);
                        }
                        tbSettingName.IsEnabled = false;
                        break;

                      case "CBI_ACTION_FUSION_OPTION":
                        // The Fusion option action needs its own panel. The previous panel is
                        // remembered in ucBackupContentPanel and a fresh FusionOptionPanel is
                        // shown.
                        ucBackupContentPanel = ucCurrentContentPanel;
                        ucCurrentContentPanel = new FusionOptionPanel();
                        if (ucCurrentContentPanel != null)
                        {
                            ucCurrentContentPanel.IsEnabled = true;
                        }
                        // The option entry gets a generated, locked name. The edit constructor
                        // relies on that name prefix to find this action again through
                        // SetActionType.
                        tbSettingName.Text = SetUniqueName(Properties.Resources.CONNECT_ACTION_FUSION_OPTION);
                        tbSettingName.IsEnabled = false;
                        break;

                      case "CBI_ACTION_FUSION_LOCK":
                        // The Fusion lock action shows a FusionUnlockPanel. Its generated name
                        // stays editable, and the edit constructor therefore recognises such
                        // entries by panel type rather than by name.
                        ucBackupContentPanel = ucCurrentContentPanel;
                        ucCurrentContentPanel = new FusionUnlockPanel();
                        if (ucCurrentContentPanel != null)
                        {
                            ucCurrentContentPanel.IsEnabled = true;
                        }
                        tbSettingName.Text = SetUniqueName(Properties.Resources.FusionLock_Title);
                        tbSettingName.IsEnabled = true;
                        break;

                      case "CBI_ACTION_INTERMEC_OTHER":
                        // The Intermec other-settings action shows its own panel with an editable
                        // generated name. Entries of this kind are also recognised by panel type
                        // when edited.
                        ucBackupContentPanel = ucCurrentContentPanel;
						ucCurrentContentPanel = new IntermecOtherSettings();
                        if (ucCurrentContentPanel != null)
                        {
                            ucCurrentContentPanel.IsEnabled = true;
                        }
                        tbSettingName.Text = SetUniqueName(Properties.Resources.Intermec_Other_Settings_Title);
                        tbSettingName.IsEnabled = true;
                        break;
                }

                // A single assignment at the end shows whichever panel the branches left in
                // ucCurrentContentPanel, including a panel that was disabled but kept.
                ConnectionDetailContentControl.Content = ucCurrentContentPanel;
            }
            catch
            {
                // Handle exception if the index is out of bounds. Mostly happened during new Settings
            }
        }

        /// <summary>
        /// Called once at the end of the edit constructor, after the combos were preset. It removes
        /// the extra Fusion and Intermec actions unless one of them is the selected action, shows
        /// the action row only for command types that have actions, and then adds back the extra
        /// actions that belong to the chosen type.
        /// </summary>
        private void UpdateActionComboBox()
        {
            // An extra action that is currently selected is kept. This way a saved Fusion option,
            // lock or Intermec other-settings entry keeps its preselected action.
            if (cbActionType.Items.Contains(CBI_ACTION_FUSION_OPTION) && cbActionType.SelectedItem != CBI_ACTION_FUSION_OPTION)
            {
                cbActionType.Items.Remove(CBI_ACTION_FUSION_OPTION);
            }

            if (cbActionType.Items.Contains(CBI_ACTION_FUSION_LOCK) && cbActionType.SelectedItem != CBI_ACTION_FUSION_LOCK)
            {
                cbActionType.Items.Remove(CBI_ACTION_FUSION_LOCK);
            }

            if (cbActionType.Items.Contains(CBI_ACTION_INTERMEC_OTHER) && cbActionType.SelectedItem != CBI_ACTION_INTERMEC_OTHER)
            {
                cbActionType.Items.Remove(CBI_ACTION_INTERMEC_OTHER);
            }

            // Read after the removals above, because the switch below adds items depending on the
            // command type.
            var comboItem = (ComboBoxItem)cbCommandType.SelectedItem;

            // A Height of 0 collapses the action row. Cases that set Double.NaN restore WPF
            // automatic sizing so the row appears again.
            gridActionType.Height = 0;
            switch (comboItem.Name)
            {
                  // Cases with no body leave the action row hidden, because those command types
                  // have no radio or extra actions.
                  case "CBI_MS_NONE":
                    break;
                  case "CBI_MOBICONTROL":
                    break;
                  case "CBI_MS_ZEROCONFIG":
                    gridActionType.Height = Double.NaN;
                    break;
                  case "CBI_SUMMIT_WIRELESS_RADIO":
                    gridActionType.Height = Double.NaN;
                    break;
                  case "CBI_APN":
                    gridActionType.Height = Double.NaN;
                    break;
                  case "CBI_INI":
                    break;
                  case "CBI_REGISTRY":
                    break;
                  case "CBI_ConfigXML":
                    break;
                  case "CBI_URL":
                    break;
                  case "CBI_FUSION":
                    gridActionType.Height = Double.NaN;
                    // The Contains checks stop a duplicate from being added when the item was kept
                    // above because it was selected.
                    if (!cbActionType.Items.Contains(CBI_ACTION_FUSION_OPTION))
                    {
                        cbActionType.Items.Add(CBI_ACTION_FUSION_OPTION);
                    }

                    if (!cbActionType.Items.Contains(CBI_ACTION_FUSION_LOCK))
                    {
                        cbActionType.Items.Add(CBI_ACTION_FUSION_LOCK);
                    }
                    break;
                  case "CBI_DEVICESCAPE":
                    gridActionType.Height = Double.NaN;
                    break;
                  case "CBI_STATICIP":
                    break;
                  case "CBI_INTERMEC":
                    gridActionType.Height = Double.NaN;
                    if (!cbActionType.Items.Contains(CBI_ACTION_INTERMEC_OTHER))
                    {
                        cbActionType.Items.Add(CBI_ACTION_INTERMEC_OTHER);
                    }
                    break;
                  case "CBI_WFC":
                    gridActionType.Height = Double.NaN;
                    break;
                  case "CBI_McScript":
                    break;
                  case "CBI_DENSO_BHT_WLAN":
                    gridActionType.Height = Double.NaN;
                    break;
                  case "CBI_ANDROID_GENERIC":
                    gridActionType.Height = Double.NaN;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Matches the command list to MainPage's platform combo: index 0 is Windows and index 1 is
        /// Android. Any other index leaves the lists unchanged. Any exception, such as
        /// PanelFactory.MainPage not being a MainPage, is caught, and the lists stay as far as they
        /// were changed.
        /// </summary>
        private void SetCommandTypePlatform()
        {
            try
            {
                var mainPage = (MainPage)PanelFactory.MainPage;

                switch (mainPage.cbPlatformType.SelectedIndex)
                {
                    // Windows adds each Windows command item only if it is missing, so repeated
                    // calls do not create duplicates. New items go to the end in the order listed.
                    // Every Android item is then removed.
                    case 0:  //Windows
                        cbActionType.IsEnabled = true;
                        cbCommandType.IsEnabled = true;

                        // add None option
                        if (!cbCommandType.Items.Contains(CBI_MS_NONE))
                        {
                            cbCommandType.Items.Add(CBI_MS_NONE);
                        }

                        // add MobiControl option
                        if (!cbCommandType.Items.Contains(CBI_MOBICONTROL))
                        {
                            cbCommandType.Items.Add(CBI_MOBICONTROL);
                        }

                        // add Zero Config option
                        if (!cbCommandType.Items.Contains(CBI_MS_ZEROCONFIG))
                        {
                            cbCommandType.Items.Add(CBI_MS_ZEROCONFIG);
                        }

                        // add Summit option
                        if (!cbCommandType.Items.Contains(CBI_SUMMIT_WIRELESS_RADIO))
                        {
                            cbCommandType.Items.Add(CBI_SUMMIT_WIRELESS_RADIO);
                        }

                        // add Fusion option
                        if (!cbCommandType.Items.Contains(CBI_FUSION))
                        {
                            cbCommandType.Items.Add(CBI_FUSION);
                        }

                        // add WFC 
                        if (!cbCommandType.Items.Contains(CBI_WFC))
                        {
                            cbCommandType.Items.Add(CBI_WFC);
                        }

                        // add DeviceScape option
                        if (!cbCommandType.Items.Contains(CBI_DEVICESCAPE))
                        {
                            cbCommandType.Items.Add(CBI_DEVICESCAPE);
                        }

                        // add INTERMEC option
                        if (!cbCommandType.Items.Contains(CBI_INTERMEC))
                        {
                            cbCommandType.Items.Add(CBI_INTERMEC);
                        }

                        if (!cbCommandType.Items.Contains(CBI_DENSO_BHT_WLAN))
                        {
                            cbCommandType.Items.Add(CBI_DENSO_BHT_WLAN);
                        }

                        // add STATICIP option
                        if (!cbCommandType.Items.Contains(CBI_STATICIP))
                        {
                            cbCommandType.Items.Add(CBI_STATICIP);
                        }

                        // add APN option
                        if (!cbCommandType.Items.Contains(CBI_APN))
                        {
                            cbCommandType.Items.Add(CBI_APN);
                        }

                        if (!cbCommandType.Items.Contains(CBI_REGISTRY))
                        {
                            cbCommandType.Items.Remove(CBI_REGISTRY);
                        }
                        if (!cbCommandType.Items.Contains(CBI_ConfigXML))
                        {
                            cbCommandType.Items.Remove(CBI_ConfigXML);
                        }
                        if (!cbCommandType.Items.Contains(CBI_McScript))
                        {
                            cbCommandType.Items.Remove(CBI_McScript);
                        }
                        if (!cbCommandType.Items.Contains(CBI_URL))
                        {
                            cbCommandType.Items.Remove(CBI_URL);
                        }

                        // remove ANDROID GENERIC
                        if (cbCommandType.Items.Contains(CBI_ANDROID_GENERIC))
                        {
                            cbCommandType.Items.Remove(CBI_ANDROID_GENERIC);
                        }

                        // remove ANDROID MOBICONTROL
                        if (cbCommandType.Items.Contains(CBI_ANDROID_MOBICONTROL))
                        {
                            cbCommandType.Items.Remove(CBI_ANDROID_MOBICONTROL);
                        }

                        // remove ANDROID APN SETTING
                        if (cbCommandType.Items.Contains(CBI_ANDROID_APN))
                        {
                            cbCommandType.Items.Remove(CBI_ANDROID_APN);
                        }

                        // remove ANDROID WIFI 802.1X 
                        if (cbCommandType.Items.Contains(CBI_ANDROID_Wifi802D))
                        {
                            cbCommandType.Items.Remove(CBI_ANDROID_Wifi802D);
                        }

                        // remove ANDROID NTP SETTINT
                        if (cbCommandType.Items.Contains(CBI_ANDROID_NTP))
                        {
                            cbCommandType.Items.Remove(CBI_ANDROID_NTP);
                        }

                        // remove ANDROID SET FIXED DATE
                        if (cbCommandType.Items.Contains(CBI_ANDROID_SET_FIXED_DATE))
                        {
                            cbCommandType.Items.Remove(CBI_ANDROID_SET_FIXED_DATE);
                        }

                        // remove ANDROID SET TIME ZONE
                        if (cbCommandType.Items.Contains(CBI_ANDROID_TIME_ZONE))
                        {
                            cbCommandType.Items.Remove(CBI_ANDROID_TIME_ZONE);
                        }

                        // remove ANDROID FTP SETTING
                        if (cbCommandType.Items.Contains(CBI_ANDROID_FTP))
                        {
                            cbCommandType.Items.Remove(CBI_ANDROID_FTP);
                        }

                        // The first item is selected before CBI_MOBICONTROL is removed, using the
                        // same rule as the add constructor.
                        cbCommandType.SelectedIndex = 0;

                        if ((App.APP_DISPLAY_MODE != MobiScanApp.MC) || IsMobiControlSettingExist() || IsMobiAssistExist())
                        {
                            cbCommandType.Items.Remove(CBI_MOBICONTROL);
                        }
                        break;

                    case 1:  //Android

                        // add ANDROID GENERIC, ANDROID MOBICONTROL, APN, NTP, FTP, SET FIXED DATE and SET TIME ZONE options
                        ucCurrentContentPanel = null;
                        // The Android branch rebuilds the list from scratch, with CBI_MS_NONE
                        // first. Until the user picks a real type nothing can be saved, so Done is
                        // disabled.
                        btnDone.IsEnabled = false;
                        cbActionType.IsEnabled = true;
                        cbCommandType.IsEnabled = true;

                        // remove all command types
                        cbCommandType.Items.Clear();
                        // The order added here is repeated in every Android branch of the edit
                        // constructor. Both places must change together if items are added or
                        // reordered.
                        cbCommandType.Items.Add(CBI_MS_NONE);

                        // add ANDROID APN SETTING
                        cbCommandType.Items.Add(CBI_ANDROID_APN);

                        // add ANDROID MOBICONTROL
                        cbCommandType.Items.Add(CBI_ANDROID_MOBICONTROL);

                        // add ANDROID NTP SETTING
                        cbCommandType.Items.Add(CBI_ANDROID_NTP);

                        // add ANDROID FTP SETTING
                        cbCommandType.Items.Add(CBI_ANDROID_FTP);

                        // add ANDROID SET FIXED DATE
                        cbCommandType.Items.Add(CBI_ANDROID_SET_FIXED_DATE);

                        // add ANDROID SET TIME ZONE
                        cbCommandType.Items.Add(CBI_ANDROID_TIME_ZONE);

                        // add ANDROID GENERIC
                        cbCommandType.Items.Add(CBI_ANDROID_GENERIC);

                        // add ANDROID WIFI 802.1X 
                        cbCommandType.Items.Add(CBI_ANDROID_Wifi802D);

                        // CBI_MS_NONE is selected first. Then CBI_ANDROID_MOBICONTROL is removed
                        // under the same rule as CBI_MOBICONTROL on Windows.
                        cbCommandType.SelectedIndex = 0;

                        if (App.APP_DISPLAY_MODE != MobiScanApp.MC || IsMobiControlSettingExist() || IsMobiAssistExist())
                        {
                            cbCommandType.Items.Remove(CBI_ANDROID_MOBICONTROL);
                        }
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Edit-mode constructor. It looks up the entry by name, selects the matching command type
        /// and action, and builds a new panel filled by Copy from the stored one. The selection
        /// handlers are attached only at the end, so setting SelectedItem and SelectedIndex here
        /// does not replace the copied panel with a blank one. The stored entry is replaced only if
        /// Done succeeds.
        /// </summary>
        internal ConnectionSetting(SettingsList settingsList, string listName)
        {
            InitializeComponent();
            ApplyAppDisplayMode();
            SetCommandTypePlatform();

            var mainPage = (MainPage)PanelFactory.MainPage;
            // Kept so that SetUniqueName does not add a suffix when the edited entry is re-saved
            // under its own name.
            m_editListName = listName;

            cbCommandType.SelectedIndex = 0;
            m_SettingsList = settingsList;
            // The lookup ignores case and surrounding spaces. If no entry matches, the index is
            // -1, an error message is shown, and the window is left with add-mode defaults.
            m_iListIndex = FindListIndex(listName);
            if (0 <= m_iListIndex)
            {
                m_bIsEdit = true;
                var connType = m_SettingsList[m_iListIndex].Name;
                tbSettingName.Text = connType;
                // When Utility.IsRadioAction accepts the stored name, the name box is locked, as
                // in the radio branches of OnActionComboSelectionChanged.
                if (Utility.IsRadioAction(connType))
                {
                    tbSettingName.IsEnabled = false;
                }
                // The MobiControl entry is restored only on a non-Android platform. It has no
                // radio actions, so its stored panel is always copied.
                if (m_SettingsList[m_iListIndex].Type == App.MOBICONTROL_SETTINGS && mainPage.cbPlatformType.SelectedIndex != (int)AIR_PLATFORM_TYPE.ANDROID) //Windows
                {
                    cbCommandType.SelectedItem = CBI_MOBICONTROL;
                    ucCurrentContentPanel = new MobiControlConnectionPanel();
                    ((MobiControlConnectionPanel)ucCurrentContentPanel).Copy((MobiControlConnectionPanel)m_SettingsList[m_iListIndex].Panel);
                }
                
                // The pattern used for types that have actions: SetActionType selects the action
                // from the name prefix. If it returns true, the entry was saved with a null panel,
                // so nothing is copied and the blank panel is shown disabled.
                if (m_SettingsList[m_iListIndex].Type == App.MS_ZEROCONFIG)
                {
                    cbCommandType.SelectedItem = CBI_MS_ZEROCONFIG;
                    ucCurrentContentPanel = new MSZeroConfigPanel();
                    if (SetActionType(m_SettingsList[m_iListIndex].Name))
                    {
                        ucCurrentContentPanel.IsEnabled = false;
                    }
                    else
                    {
                        ((MSZeroConfigPanel)ucCurrentContentPanel).Copy((MSZeroConfigPanel)m_SettingsList[m_iListIndex].Panel);
                    }
                }
                if (m_SettingsList[m_iListIndex].Type == App.SUMMIT_WIRELESS_RADIO)
                {
                    // The command item is selected after the panel is built. The handlers are not
                    // attached yet, so this order has no effect on the panel.
                    ucCurrentContentPanel = new SummitWirelessPanel(btnDone);
                    if (SetActionType(m_SettingsList[m_iListIndex].Name))
                    {
                        ucCurrentContentPanel.IsEnabled = false;
                    }
                    else
                    {
                        ((SummitWirelessPanel)ucCurrentContentPanel).Copy((SummitWirelessPanel)m_SettingsList[m_iListIndex].Panel);
                    }
                    cbCommandType.SelectedItem = CBI_SUMMIT_WIRELESS_RADIO;
                }
                // APN entries show connect/disconnect wording on action items 1 and 2.
                // ActionTypeChanged lets OnComboSelectionChanged put the radio wording back when
                // the type changes.
                if (m_SettingsList[m_iListIndex].Type == App.APN)
                {
                    // Use Connect/Disconnect for APN name action type.
                    var comboItem1 = cbActionType.Items[1] as ComboBoxItem;
                    var comboItem2 = cbActionType.Items[2] as ComboBoxItem;
                    comboItem1.Content = Properties.Resources.CONNECT_ACTION_APN_CONNECT;
                    comboItem2.Content = Properties.Resources.CONNECT_ACTION_APN_DISCONNECT;
                    ActionTypeChanged = true;

                    ucCurrentContentPanel = new APNPanel(btnDone);
                    if (SetActionType(m_SettingsList[m_iListIndex].Name))
                    {
                        ucCurrentContentPanel.IsEnabled = false;
                    }
                    else
                    {
                        ((APNPanel)ucCurrentContentPanel).Copy((APNPanel)m_SettingsList[m_iListIndex].Panel);
                    }
                    cbCommandType.SelectedItem = CBI_APN;
                }
                // Registry, ConfigXML, URL, static IP and script entries have no actions. Their
                // stored panel is copied directly.
                if (m_SettingsList[m_iListIndex].Type == App.REGISTRY)
                {
                    ucCurrentContentPanel = new RegistryPanel();
                    ((RegistryPanel)ucCurrentContentPanel).Copy((RegistryPanel)m_SettingsList[m_iListIndex].Panel);
                    cbCommandType.SelectedItem = CBI_REGISTRY;
                }
                if (m_SettingsList[m_iListIndex].Type == App.ConfigXML)
                {
                    ucCurrentContentPanel = new ConfigXMLPanel();
                    ((ConfigXMLPanel)ucCurrentContentPanel).Copy((ConfigXMLPanel)m_SettingsList[m_iListIndex].Panel);
                    cbCommandType.SelectedItem = CBI_ConfigXML;
                }

                if (m_SettingsList[m_iListIndex].Type == App.URL)
                {
                    ucCurrentContentPanel = new URLPanel();
                    ((URLPanel)ucCurrentContentPanel).Copy((URLPanel)m_SettingsList[m_iListIndex].Panel);
                    cbCommandType.SelectedItem = CBI_URL;
                }
                if (m_SettingsList[m_iListIndex].Type == App.FUSION)
                {
                    // For Fusion, the action that SetActionType picks from the saved name decides
                    // which of the three Fusion panels is rebuilt.
                    cbCommandType.SelectedItem = CBI_FUSION;
                    SetActionType(m_SettingsList[m_iListIndex].Name);
                    var comboAction = (ComboBoxItem)cbActionType.SelectedItem;
                    if (comboAction.Name == "CBI_ACTION_FUSION_OPTION")
                    {
                        // The option entry's name was generated, so it stays locked while editing.
                        tbSettingName.IsEnabled = false;

                        ucCurrentContentPanel = new FusionOptionPanel();
                        ((FusionOptionPanel)ucCurrentContentPanel).Copy((FusionOptionPanel)m_SettingsList[m_iListIndex].Panel);
                    }
                    else
                    {
                        // The lock entry's name is editable, so its name prefix may be gone. The
                        // stored panel type identifies it instead, and index 4 is where
                        // OnComboSelectionChanged places the lock action.
                        if (m_SettingsList[m_iListIndex].Panel is FusionUnlockPanel)
                        {
                            cbActionType.SelectedIndex = 4;
                            ucCurrentContentPanel = new FusionUnlockPanel();
                            ((FusionUnlockPanel)ucCurrentContentPanel).Copy((FusionUnlockPanel)m_SettingsList[m_iListIndex].Panel);
                        }
                        else
                        {
                            // Any other Fusion entry is a wireless entry. Its name is checked
                            // again for a radio action, in which case nothing is copied.
                            ucCurrentContentPanel = new FusionWirelessPanel(btnDone);
                            if (SetActionType(m_SettingsList[m_iListIndex].Name))
                            {
                                ucCurrentContentPanel.IsEnabled = false;
                            }
                            else
                            {
                                ((FusionWirelessPanel)ucCurrentContentPanel).Copy((FusionWirelessPanel)m_SettingsList[m_iListIndex].Panel);
                            }
                        }
                    }
                }
                if (m_SettingsList[m_iListIndex].Type == App.DEVICESCAPE)
                {
                    ucCurrentContentPanel = new DevicescapePanel(btnDone);
                    if (SetActionType(m_SettingsList[m_iListIndex].Name))
                    {
                        ucCurrentContentPanel.IsEnabled = false;
                    }
                    else
                    {
                        ((DevicescapePanel)ucCurrentContentPanel).Copy((DevicescapePanel)m_SettingsList[m_iListIndex].Panel);
                    }
                    cbCommandType.SelectedItem = CBI_DEVICESCAPE;
                }
                if (m_SettingsList[m_iListIndex].Type == App.STATIC_IP)
                {
                    ucCurrentContentPanel = new StaticIPPanel();
                    ((StaticIPPanel)ucCurrentContentPanel).Copy((StaticIPPanel)m_SettingsList[m_iListIndex].Panel);
                    cbCommandType.SelectedItem = CBI_STATICIP;
                }
                if (m_SettingsList[m_iListIndex].Type == App.INTERMEC)
                {
                    // Intermec works like Fusion. An other-settings entry is identified by its
                    // stored panel type, because its name can be edited.
                    cbCommandType.SelectedItem = CBI_INTERMEC;
                    SetActionType(m_SettingsList[m_iListIndex].Name);
                    var comboAction = (ComboBoxItem)cbActionType.SelectedItem;
                    if (m_SettingsList[m_iListIndex].Panel is IntermecOtherSettings)
                    {
                        tbSettingName.IsEnabled = true;
                        cbActionType.SelectedIndex = 5; // select "Other Settings"
						ucCurrentContentPanel = new IntermecOtherSettings();
                        ((IntermecOtherSettings)ucCurrentContentPanel).Copy((IntermecOtherSettings)m_SettingsList[m_iListIndex].Panel);
                    }
                    else
                    {
                        // Anything else under Intermec is a security entry, or a radio action when
                        // the name matches.
                        ucCurrentContentPanel = new IntermecFunkSecurityPanel(btnDone);
                        if (SetActionType(m_SettingsList[m_iListIndex].Name))
                        {
                            ucCurrentContentPanel.IsEnabled = false;
                        }
                        else
                        {
                            ((IntermecFunkSecurityPanel)ucCurrentContentPanel).Copy((IntermecFunkSecurityPanel)m_SettingsList[m_iListIndex].Panel);
                        }
                    }
                }
                if (m_SettingsList[m_iListIndex].Type == App.WFC)
                {
                    ucCurrentContentPanel = new WFCSettingPanel();
                    if (SetActionType(m_SettingsList[m_iListIndex].Name))
                    {
                        ucCurrentContentPanel.IsEnabled = false;
                    }
                    else
                    {
                        ((WFCSettingPanel)ucCurrentContentPanel).Copy((WFCSettingPanel)m_SettingsList[m_iListIndex].Panel);
                    }
                    cbCommandType.SelectedItem = CBI_WFC;
                }
                if (m_SettingsList[m_iListIndex].Type == App.MCSCRIPT)
                {
                    ucCurrentContentPanel = new McScriptPanel();
                    ((McScriptPanel)ucCurrentContentPanel).Copy((McScriptPanel)m_SettingsList[m_iListIndex].Panel);
                    cbCommandType.SelectedItem = CBI_McScript;
                }
                if (m_SettingsList[m_iListIndex].Type == App.DENSO_BHT_WLAN)
                {
                    ucCurrentContentPanel = new DensoBHTWLanPanel(btnDone);
                    if (SetActionType(m_SettingsList[m_iListIndex].Name))
                    {
                        ucCurrentContentPanel.IsEnabled = false;
                    }
                    else
                    {
                        ((DensoBHTWLanPanel)ucCurrentContentPanel).Copy((DensoBHTWLanPanel)m_SettingsList[m_iListIndex].Panel);
                    }
                    cbCommandType.SelectedItem = CBI_DENSO_BHT_WLAN;
                }
                // Android entries rebuild the Android command list in the same order as
                // SetCommandTypePlatform and then select the entry's own item. Without the
                // rebuild, the Windows list from SetCommandTypePlatform could lack that item.
                if (m_SettingsList[m_iListIndex].Type == App.ANROID_WIFI)
                {
                    ucCurrentContentPanel = new AndroidWirelessPanel();
                    if (SetActionType(m_SettingsList[m_iListIndex].Name))
                    {
                        ucCurrentContentPanel.IsEnabled = false;
                    }
                    else
                    {
                        ((AndroidWirelessPanel)ucCurrentContentPanel).Copy((AndroidWirelessPanel)m_SettingsList[m_iListIndex].Panel);
                    }
                    cbCommandType.Items.Clear();
                    cbCommandType.Items.Add(CBI_MS_NONE);
                    cbCommandType.Items.Add(CBI_ANDROID_APN);
                    cbCommandType.Items.Add(CBI_ANDROID_MOBICONTROL);
                    cbCommandType.Items.Add(CBI_ANDROID_NTP);
                    cbCommandType.Items.Add(CBI_ANDROID_FTP);
                    cbCommandType.Items.Add(CBI_ANDROID_SET_FIXED_DATE);
                    cbCommandType.Items.Add(CBI_ANDROID_TIME_ZONE);
                    cbCommandType.Items.Add(CBI_ANDROID_GENERIC);
                    cbCommandType.Items.Add(CBI_ANDROID_Wifi802D);
                    cbCommandType.SelectedItem = CBI_ANDROID_GENERIC;
                }
                // The enrolment entry is restored only when MainPage's platform is Android, the
                // counterpart of the MobiControl check above.
                if (m_SettingsList[m_iListIndex].Type == App.ANROID_ENROLMENT && mainPage.cbPlatformType.SelectedIndex == (int)AIR_PLATFORM_TYPE.ANDROID) //Android
                {
                    ucCurrentContentPanel = new AndroidEnrollmentPanel();
                    if (SetActionType(m_SettingsList[m_iListIndex].Name))
                    {
                        ucCurrentContentPanel.IsEnabled = false;
                    }
                    else
                    {
                        ((AndroidEnrollmentPanel)ucCurrentContentPanel).Copy((AndroidEnrollmentPanel)m_SettingsList[m_iListIndex].Panel);
                    }
                    cbCommandType.Items.Clear();
                    cbCommandType.Items.Add(CBI_MS_NONE);
                    cbCommandType.Items.Add(CBI_ANDROID_APN);
                    cbCommandType.Items.Add(CBI_ANDROID_MOBICONTROL);
                    cbCommandType.Items.Add(CBI_ANDROID_NTP);
                    cbCommandType.Items.Add(CBI_ANDROID_FTP);
                    cbCommandType.Items.Add(CBI_ANDROID_SET_FIXED_DATE);
                    cbCommandType.Items.Add(CBI_ANDROID_TIME_ZONE);
                    cbCommandType.Items.Add(CBI_ANDROID_GENERIC);
                    cbCommandType.Items.Add(CBI_ANDROID_Wifi802D);
                    cbCommandType.SelectedItem = CBI_ANDROID_MOBICONTROL;
                }
                if (m_SettingsList[m_iListIndex].Type == App.ANDROID_APN)
                {
                    ucCurrentContentPanel = new AndroidApnPanel();
                    if (SetActionType(m_SettingsList[m_iListIndex].Name))
                    {
                        ucCurrentContentPanel.IsEnabled = false;
                    }
                    else
                    {
                        ((AndroidApnPanel)ucCurrentContentPanel).Copy((AndroidApnPanel)m_SettingsList[m_iListIndex].Panel);
                    }
                    cbCommandType.Items.Clear();
                    cbCommandType.Items.Add(CBI_MS_NONE);
                    cbCommandType.Items.Add(CBI_ANDROID_APN);
                    cbCommandType.Items.Add(CBI_ANDROID_MOBICONTROL);
                    cbCommandType.Items.Add(CBI_ANDROID_NTP);
                    cbCommandType.Items.Add(CBI_ANDROID_FTP);
                    cbCommandType.Items.Add(CBI_ANDROID_SET_FIXED_DATE);
                    cbCommandType.Items.Add(CBI_ANDROID_TIME_ZONE);
                    cbCommandType.Items.Add(CBI_ANDROID_GENERIC);
                    cbCommandType.Items.Add(CBI_ANDROID_Wifi802D);
                    cbCommandType.SelectedItem = CBI_ANDROID_APN;
                }
                if (m_SettingsList[m_iListIndex].Type == App.ANDROID_Wifi802D)
                {
                    ucCurrentContentPanel = new AndroidWifi802dPanel();
                    if (SetActionType(m_SettingsList[m_iListIndex].Name))
                    {
                        ucCurrentContentPanel.IsEnabled = false;
                    }
                    else
                    {
                        ((AndroidWifi802dPanel)ucCurrentContentPanel).Copy((AndroidWifi802dPanel)m_SettingsList[m_iListIndex].Panel);
                    }
                    cbCommandType.Items.Clear();
                    cbCommandType.Items.Add(CBI_MS_NONE);
                    cbCommandType.Items.Add(CBI_ANDROID_APN);
                    cbCommandType.Items.Add(CBI_ANDROID_MOBICONTROL);
                    cbCommandType.Items.Add(CBI_ANDROID_NTP);
                    cbCommandType.Items.Add(CBI_ANDROID_FTP);
                    cbCommandType.Items.Add(CBI_ANDROID_SET_FIXED_DATE);
                    cbCommandType.Items.Add(CBI_ANDROID_TIME_ZONE);
                    cbCommandType.Items.Add(CBI_ANDROID_GENERIC);
                    cbCommandType.Items.Add(CBI_ANDROID_Wifi802D);
                    cbCommandType.SelectedItem = CBI_ANDROID_Wifi802D;
                }
                if (m_SettingsList[m_iListIndex].Type == App.ANDROID_NTP)
                {
                    ucCurrentContentPanel = new AndroidNTPPanel();
                    if (SetActionType(m_SettingsList[m_iListIndex].Name))
                    {
                        ucCurrentContentPanel.IsEnabled = false;
                    }
                    else
                    {
                        ((AndroidNTPPanel)ucCurrentContentPanel).Copy((AndroidNTPPanel)m_SettingsList[m_iListIndex].Panel);
                    }
                    cbCommandType.Items.Clear();
                    cbCommandType.Items.Add(CBI_MS_NONE);
                    cbCommandType.Items.Add(CBI_ANDROID_APN);
                    cbCommandType.Items.Add(CBI_ANDROID_MOBICONTROL);
                    cbCommandType.Items.Add(CBI_ANDROID_NTP);
                    cbCommandType.Items.Add(CBI_ANDROID_FTP);
                    cbCommandType.Items.Add(CBI_ANDROID_SET_FIXED_DATE);
                    cbCommandType.Items.Add(CBI_ANDROID_TIME_ZONE);
                    cbCommandType.Items.Add(CBI_ANDROID_GENERIC);
                    cbCommandType.Items.Add(CBI_ANDROID_Wifi802D);
                    cbCommandType.SelectedItem = CBI_ANDROID_NTP;
                }
                if (m_SettingsList[m_iListIndex].Type == App.ANDROID_TIME_ZONE)
                {
                    ucCurrentContentPanel = new AndroidTimeZonePanel();
                    if (SetActionType(m_SettingsList[m_iListIndex].Name))
                    {
                        ucCurrentContentPanel.IsEnabled = false;
                    }
                    else
                    {
                        ((AndroidTimeZonePanel)ucCurrentContentPanel).Copy((AndroidTimeZonePanel)m_SettingsList[m_iListIndex].Panel);
                    }
                    cbCommandType.Items.Clear();
                    cbCommandType.Items.Add(CBI_MS_NONE);
                    cbCommandType.Items.Add(CBI_ANDROID_APN);
                    cbCommandType.Items.Add(CBI_ANDROID_MOBICONTROL);
                    cbCommandType.Items.Add(CBI_ANDROID_NTP);
                    cbCommandType.Items.Add(CBI_ANDROID_FTP);
                    cbCommandType.Items.Add(CBI_ANDROID_SET_FIXED_DATE);
                    cbCommandType.Items.Add(CBI_ANDROID_TIME_ZONE);
                    cbCommandType.Items.Add(CBI_ANDROID_GENERIC);
                    cbCommandType.Items.Add(CBI_ANDROID_Wifi802D);
                    cbCommandType.SelectedItem = CBI_ANDROID_TIME_ZONE;
                }
                if (m_SettingsList[m_iListIndex].Type == App.ANDROID_FTP)
                {
                    ucCurrentContentPanel = new AndroidFtpPanel();
                    if (SetActionType(m_SettingsList[m_iListIndex].Name))
                    {
                        ucCurrentContentPanel.IsEnabled = false;
                    }
                    else
                    {
                        ((AndroidFtpPanel)ucCurrentContentPanel).Copy((AndroidFtpPanel)m_SettingsList[m_iListIndex].Panel);
                    }
                    cbCommandType.Items.Clear();
                    cbCommandType.Items.Add(CBI_MS_NONE);
                    cbCommandType.Items.Add(CBI_ANDROID_APN);
                    cbCommandType.Items.Add(CBI_ANDROID_MOBICONTROL);
                    cbCommandType.Items.Add(CBI_ANDROID_NTP);
                    cbCommandType.Items.Add(CBI_ANDROID_FTP);
                    cbCommandType.Items.Add(CBI_ANDROID_SET_FIXED_DATE);
                    cbCommandType.Items.Add(CBI_ANDROID_TIME_ZONE);
                    cbCommandType.Items.Add(CBI_ANDROID_GENERIC);
                    cbCommandType.Items.Add(CBI_ANDROID_Wifi802D);
                    cbCommandType.SelectedItem = CBI_ANDROID_FTP;
                }
                if (m_SettingsList[m_iListIndex].Type == App.ANDROID_SET_FIXED_DATE)
                {
                    ucCurrentContentPanel = new AndroidDatePanel();
                    if (SetActionType(m_SettingsList[m_iListIndex].Name))
                    {
                        ucCurrentContentPanel.IsEnabled = false;
                    }
                    else
                    {
                        ((AndroidDatePanel)ucCurrentContentPanel).Copy((AndroidDatePanel)m_SettingsList[m_iListIndex].Panel);
                    }
                    cbCommandType.Items.Clear();
                    cbCommandType.Items.Add(CBI_MS_NONE);
                    cbCommandType.Items.Add(CBI_ANDROID_APN);
                    cbCommandType.Items.Add(CBI_ANDROID_MOBICONTROL);
                    cbCommandType.Items.Add(CBI_ANDROID_NTP);
                    cbCommandType.Items.Add(CBI_ANDROID_FTP);
                    cbCommandType.Items.Add(CBI_ANDROID_SET_FIXED_DATE);
                    cbCommandType.Items.Add(CBI_ANDROID_TIME_ZONE);
                    cbCommandType.Items.Add(CBI_ANDROID_GENERIC);
                    cbCommandType.Items.Add(CBI_ANDROID_Wifi802D);
                    cbCommandType.SelectedItem = CBI_ANDROID_SET_FIXED_DATE;
                }
                // Runs after all presets, so it can keep the selected extra action and set the
                // height of the action row for the final command type.
                UpdateActionComboBox();

                ConnectionDetailContentControl.Content = ucCurrentContentPanel;

                // Done is enabled only when the selection is past the first item. In the Android
                // list that first item is CBI_MS_NONE.
                if (cbCommandType.SelectedIndex > 0)
                {
                    btnDone.IsEnabled = true;
                }
                else
                {
                    btnDone.IsEnabled = false;
                }

                // The same command items are hidden as in the add constructor.
                cbCommandType.Items.Remove(CBI_MOBIASSIST);
                cbCommandType.Items.Remove(CBI_ConfigXML);
                cbCommandType.Items.Remove(CBI_URL);
                //CIPHERLAB_MOD_START
                cbCommandType.Items.Remove(CBI_CIPHERLAB);
                //CIPHERLAB_MOD_END

                if (App.APP_DISPLAY_MODE != MobiScanApp.MC)
                {
                    // Outside MC mode the MobiControl command is never offered, even while
                    // editing.
                    cbCommandType.Items.Remove(CBI_MOBICONTROL);
                }

                // When a MOBIASSIST entry is being edited, switching it to the MobiControl type is
                // not offered.
                if (m_SettingsList[m_iListIndex].Type == App.MOBIASSIST)
                {
                    cbCommandType.Items.Remove(CBI_MOBICONTROL);
                }
                else
                {
                    // The MobiControl item is removed if another entry of that group exists, but
                    // kept when it is the edited entry itself. Example: the list holds one
                    // MOBICONTROL_SETTINGS entry and no MOBIASSIST entry, and that entry is
                    // edited. Both clauses are false, so the item stays and the entry keeps its
                    // type.
                    if (IsMobiControlSettingExist() && m_SettingsList[m_iListIndex].Type != App.MOBICONTROL_SETTINGS || 
                        IsMobiAssistExist() && m_SettingsList[m_iListIndex].Type != App.MOBIASSIST)
                    {
                        cbCommandType.Items.Remove(CBI_MOBICONTROL);
                    }
                }

                // The Android enrolment item follows the same rule. It stays when the enrolment
                // entry itself is being edited, and otherwise it is removed outside MC mode or
                // when any entry of that group exists.
                if (m_SettingsList[m_iListIndex].Type != App.ANROID_ENROLMENT &&
                    (App.APP_DISPLAY_MODE != MobiScanApp.MC || IsMobiControlSettingExist() || IsMobiAssistExist()))
                {
                    cbCommandType.Items.Remove(CBI_ANDROID_MOBICONTROL);
                }

                // Attached last, so user changes from now on rebuild panels, while none of the
                // presets above did.
                cbCommandType.SelectionChanged += OnComboSelectionChanged;
                cbActionType.SelectionChanged += OnActionComboSelectionChanged;
            }
            else
            {
                // The window is still fully constructed. With m_bIsEdit false, a later Done would
                // add a new entry instead of replacing one.
                MessageBox.Show(Properties.Resources.ErrorMessage_Cannot_Edit, Properties.Resources.ErrorMessage_Invalid_Input, MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        ///     When uninitializing, free the resources (but only if of course
        ///     they are being used).
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            // The panel is detached from this window before closing. A saved panel is kept by its
            // Settings entry, and a WPF element can have only one logical parent, so it must not
            // stay content here if it is shown elsewhere later.
            ConnectionDetailContentControl.Content = null;
            ucCurrentContentPanel = null;
            base.OnClosed(e);
        }

        /// <summary>
        /// Returns true at the first MOBICONTROL_SETTINGS or ANROID_ENROLMENT entry, and false for
        /// an empty list. The Windows and Android enrolment types therefore count as one group when
        /// the MobiControl items are hidden.
        /// </summary>
        private bool IsMobiControlSettingExist()
        {
            for (var i = 0; i < m_SettingsList.Count; ++i)
            {
                if (m_SettingsList[i].Type == App.MOBICONTROL_SETTINGS ||
                    m_SettingsList[i].Type == App.ANROID_ENROLMENT)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true at the first MOBIASSIST entry. An empty list gives false.
        /// </summary>
        private bool IsMobiAssistExist()
        {
            for (var i = 0; i < m_SettingsList.Count; ++i)
            {
                if (m_SettingsList[i].Type == App.MOBIASSIST)
                {
                    return true;
                }
            }

            return false;
        }

        private void DockPanel_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes without saving, like Cancel. m_SettingsList is changed only in
            // btnDone_Click.
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Runs when the command type changes. It first resets the action combo: item texts, the
        /// hidden action row, action 0 and no extra actions. It then builds a blank panel for the
        /// new type, sets Done and the row height, and adds the extra actions for Fusion or
        /// Intermec. The catch covers an item list that has no selection, for example right after
        /// Clear.
        /// </summary>
        private void OnComboSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                var comboItem1 = cbActionType.Items[0] as ComboBoxItem;
                // Item 0 is relabeled because the Intermec case below renames it to the
                // INTERMEC_FUNK text.
                comboItem1.Content = Properties.Resources.CONNECT_ACTION_CONFIG;
                var comboItem2 = cbActionType.Items[1] as ComboBoxItem;
                var comboItem3 = cbActionType.Items[2] as ComboBoxItem;
                // The APN connect/disconnect texts are undone only when an APN selection or an APN
                // edit put them in place.
                if (ActionTypeChanged)
                {
                    comboItem2.Content = Properties.Resources.CONNECT_ACTION_RADIO_ON;
                    comboItem3.Content = Properties.Resources.CONNECT_ACTION_RADIO_OFF;
                    ActionTypeChanged = false;
                }

                var comboItem = (ComboBoxItem)cbCommandType.SelectedItem;

                gridActionType.Height = 0;
                // When the action was not already item 0, selecting it runs
                // OnActionComboSelectionChanged's configure branch. That branch clears and unlocks
                // the name box before the new panel is built below.
                cbActionType.SelectedIndex = 0;
                
                // The extra actions are always removed here before the switch adds the ones for
                // the new type. This is why the adds below need no Contains check.
                if (cbActionType.Items.Contains(CBI_ACTION_FUSION_OPTION))
                {
                    cbActionType.Items.Remove(CBI_ACTION_FUSION_OPTION);
                }

                if (cbActionType.Items.Contains(CBI_ACTION_FUSION_LOCK))
                {
                    cbActionType.Items.Remove(CBI_ACTION_FUSION_LOCK);
                }

                if (cbActionType.Items.Contains(CBI_ACTION_INTERMEC_OTHER))
                {
                    cbActionType.Items.Remove(CBI_ACTION_INTERMEC_OTHER);
                }

                switch (comboItem.Name)
                {
                    case "CBI_MS_NONE":
                        // "None" shows no panel and disables Done, so nothing can be saved until a
                        // real type is chosen.
                        ucCurrentContentPanel = null;
                        btnDone.IsEnabled = false;
                        break;
                    case "CBI_MOBICONTROL":
                        ucCurrentContentPanel = new MobiControlConnectionPanel();
                        btnDone.IsEnabled = true;
                        break;
                    case "CBI_MS_ZEROCONFIG":
                        ucCurrentContentPanel = new MSZeroConfigPanel();
                        btnDone.IsEnabled = true;
                        // Types with radio actions show the action row. The rest leave it
                        // collapsed from the reset above.
                        gridActionType.Height = Double.NaN;
                        break;
                    case "CBI_SUMMIT_WIRELESS_RADIO":
                        ucCurrentContentPanel = new SummitWirelessPanel(btnDone);
                        btnDone.IsEnabled = true;
                        gridActionType.Height = Double.NaN;
                        break;
                    case "CBI_APN":
                        ucCurrentContentPanel = new APNPanel(btnDone);
                        btnDone.IsEnabled = true;
                        gridActionType.Height = Double.NaN;
                        // Use Connect/Disconnect for APN name action type.
                        comboItem2.Content = Properties.Resources.CONNECT_ACTION_APN_CONNECT;
                        comboItem3.Content = Properties.Resources.CONNECT_ACTION_APN_DISCONNECT;
                        // Records that items 1 and 2 now carry APN wording, so the next type
                        // change restores them.
                        ActionTypeChanged = true;
                        break;
                    case "CBI_INI":
                        ucCurrentContentPanel = new INIPanel();
                        btnDone.IsEnabled = true;
                        break;
                    case "CBI_REGISTRY":
                        ucCurrentContentPanel = new RegistryPanel();
                        btnDone.IsEnabled = true;
                        break;
                    case "CBI_ConfigXML":
                        ucCurrentContentPanel = new ConfigXMLPanel();
                        btnDone.IsEnabled = true;
                        break;
                    case "CBI_URL":
                        ucCurrentContentPanel = new URLPanel();
                        btnDone.IsEnabled = true;
                        break;
                    case "CBI_FUSION":
                        ucCurrentContentPanel = new FusionWirelessPanel(btnDone);
                        btnDone.IsEnabled = true;
                        gridActionType.Height = Double.NaN;

                        // Appended right after the three fixed actions, which puts option at index
                        // 3 and lock at index 4. SetActionType and the edit constructor use those
                        // indexes.
                        cbActionType.Items.Add(CBI_ACTION_FUSION_OPTION);
                        cbActionType.Items.Add(CBI_ACTION_FUSION_LOCK);

                        break;
                    case "CBI_DEVICESCAPE":
                        ucCurrentContentPanel = new DevicescapePanel(btnDone);
                        btnDone.IsEnabled = true;
                        gridActionType.Height = Double.NaN;
                        break;
                    case "CBI_STATICIP":
                        ucCurrentContentPanel = new StaticIPPanel();
                        btnDone.IsEnabled = true;
                        break;
                    case "CBI_INTERMEC":
                        ((ComboBoxItem)cbActionType.SelectedItem).Content = Properties.Resources.INTERMEC_FUNK;
                        ucCurrentContentPanel = new IntermecFunkSecurityPanel(btnDone);
                        btnDone.IsEnabled = true;
                        gridActionType.Height = Double.NaN;
                        cbActionType.Items.Add(CBI_ACTION_INTERMEC_OTHER);

                        break;
                    case "CBI_WFC":
                        ucCurrentContentPanel = new WFCSettingPanel();
                        btnDone.IsEnabled = true;
                        gridActionType.Height = Double.NaN;
                        break;
                    case "CBI_McScript":
                        ucCurrentContentPanel = new McScriptPanel();
                        btnDone.IsEnabled = true;
                        break;
                    case "CBI_DENSO_BHT_WLAN":
                        ucCurrentContentPanel = new DensoBHTWLanPanel(btnDone);
                        btnDone.IsEnabled = true;
                        gridActionType.Height = Double.NaN;
                        break;

                    case "CBI_ANDROID_GENERIC":
                        ucCurrentContentPanel = new AndroidWirelessPanel();
                        btnDone.IsEnabled = true;
                        gridActionType.Height = Double.NaN;
                        break;

                    case "CBI_ANDROID_MOBICONTROL":
                        ucCurrentContentPanel = new AndroidEnrollmentPanel();
                        btnDone.IsEnabled = true;
                        break;

                    case "CBI_ANDROID_APN":
                        ucCurrentContentPanel = new AndroidApnPanel();
                        btnDone.IsEnabled = true;
                        break;

                    case "CBI_ANDROID_Wifi802D":
                        ucCurrentContentPanel = new AndroidWifi802dPanel();
                        btnDone.IsEnabled = true;
                        break;

                    case "CBI_ANDROID_NTP":
                        ucCurrentContentPanel = new AndroidNTPPanel();
                        btnDone.IsEnabled = true;
                        break;

                    case "CBI_ANDROID_TIME_ZONE":
                        ucCurrentContentPanel = new AndroidTimeZonePanel();
                        btnDone.IsEnabled = true;
                        break;

                    case "CBI_ANDROID_FTP":
                        ucCurrentContentPanel = new AndroidFtpPanel();
                        btnDone.IsEnabled = true;
                        break;

                    case "CBI_ANDROID_SET_FIXED_DATE":
                        ucCurrentContentPanel = new AndroidDatePanel();
                        btnDone.IsEnabled = true;
                        break;
                    // An unexpected item name disables Done and keeps the previous
                    // ucCurrentContentPanel, which is shown again below.
                    default:
                        btnDone.IsEnabled = false;
                        break;
                }

                ConnectionDetailContentControl.Content = ucCurrentContentPanel;
            }
            catch
            {
                //This might cause exception if the combobox is having -1 index...
            }
        }

        /// <summary>
        /// Returns the index of the first entry whose name matches after lower-casing and trimming
        /// both sides, or -1 if there is none. Example: " WiFi " matches a stored "wifi".
        /// </summary>
        private int FindListIndex(string listName)
        {
            for (var i = 0; i < m_SettingsList.Count; ++i)
            {
                if (m_SettingsList[i].Name.ToLower().Trim() == listName.ToLower().Trim())
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Selects the action implied by the name's prefix and returns true for any action other
        /// than configure. Radio on or APN connect gives index 1, radio off or APN disconnect gives
        /// index 2, the Fusion option title gives 3 and the lock title gives 4. Callers use true to
        /// skip copying a stored panel.
        /// </summary>
        private bool SetActionType(string settingName)
        {
            // The reset to configure comes first, so a name with no matching prefix leaves action
            // 0 selected and returns false.
            cbActionType.SelectedIndex = 0;
            if (settingName.ToLower().Trim().StartsWith(Properties.Resources.CONNECT_ACTION_RADIO_ON.ToLower().Trim()) || 
                settingName.ToLower().Trim().StartsWith(Properties.Resources.CONNECT_ACTION_APN_CONNECT.ToLower().Trim()))
            {
                cbActionType.SelectedIndex = 1;
                return true;
            }
            else if (settingName.ToLower().Trim().StartsWith(Properties.Resources.CONNECT_ACTION_RADIO_OFF.ToLower().Trim()) ||
                    settingName.ToLower().Trim().StartsWith(Properties.Resources.CONNECT_ACTION_APN_DISCONNECT.ToLower().Trim()))
            {
                cbActionType.SelectedIndex = 2;
                return true;
            }
            else if (settingName.ToLower().Trim().StartsWith(Properties.Resources.CONNECT_ACTION_FUSION_OPTION.ToLower().Trim()) || settingName.ToLower().Trim().StartsWith(Properties.Resources.CONNECT_ACTION_FUSION_OPTION.ToLower().Trim()))
            {
                cbActionType.SelectedIndex = 3;
                return true;
            }
            else if (settingName.ToLower().Trim().StartsWith(Properties.Resources.FusionLock_Title.ToLower().Trim()) || settingName.ToLower().Trim().StartsWith(Properties.Resources.FusionLock_Title.ToLower().Trim()))
            {
                cbActionType.SelectedIndex = 4;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the same case- and space-insensitive comparison as FindListIndex. The entry being
        /// edited also counts, which is why callers compare against its own name separately.
        /// </summary>
        private bool IsSettingNameExist(string settingName)
        {
            for (var i = 0; i < m_SettingsList.Count; ++i)
            {
                if (m_SettingsList[i].Name.Trim().ToLower().Equals(settingName.Trim().ToLower()))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns defaultName if it is free, and otherwise appends " (1)", " (2)" and so on until
        /// a free name is found. In edit mode it stops early on the edited entry's own name.
        /// Example: defaultName R with entries R and "R (1)", editing "R (1)": R is taken, "R (1)"
        /// is taken but is the edited name, so "R (1)" is returned.
        /// </summary>
        string SetUniqueName(string defaultName)
        {
            string setName = defaultName;
            int count = 1;
            while (IsSettingNameExist(setName))
            {
                //No change if setting name not changed
                if (m_editListName != null)
                {
                    if (m_editListName.ToLower().Trim() == setName.ToLower().Trim())
                    {
                        break;
                    }
                }
                setName = defaultName + " (" + count + ")";
                count++;
            }
            return setName;
        }

        /// <summary>
        /// Returns true only when the chosen action is not a radio action but the typed name starts
        /// with a radio or APN connect/disconnect prefix. In add mode such a name is rejected,
        /// because SetActionType would later read the entry as a radio action.
        /// </summary>
        private bool IsRadioActionName()
        {
            bool isRadioAction = cbActionType.SelectedIndex == 1 || cbActionType.SelectedIndex == 2;
            if (!isRadioAction)
            {
                if (tbSettingName.Text.ToLower().Trim().StartsWith(Properties.Resources.CONNECT_ACTION_RADIO_ON.ToLower().Trim()) ||
                    tbSettingName.Text.ToLower().Trim().StartsWith(Properties.Resources.CONNECT_ACTION_APN_CONNECT.ToLower().Trim()))
                {
                    return true;
                }
                else if (tbSettingName.Text.ToLower().Trim().StartsWith(Properties.Resources.CONNECT_ACTION_RADIO_OFF.ToLower().Trim()) ||
                    tbSettingName.Text.ToLower().Trim().StartsWith(Properties.Resources.CONNECT_ACTION_APN_DISCONNECT.ToLower().Trim()))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Saves the dialog. An empty name is refused. In add mode, a taken or radio-looking name
        /// is refused. Otherwise the current panel's own btnDone_Click validates the input, and for
        /// radio actions that check is skipped and a null panel is stored. A valid entry is
        /// appended, or in edit mode replaced at the same index, and the window closes. On any
        /// failed check the window stays open.
        /// </summary>
        private void btnDone_Click(object sender, RoutedEventArgs e)
        {
            //For defined SSIDs (Radio On or Radio Off), no need to check
            bool isRadioAction = cbActionType.SelectedIndex == 1 || cbActionType.SelectedIndex == 2;

            // Compares the raw text, so only an exactly empty box reaches this message.
            if (tbSettingName.Text.Equals(""))
            {
                MessageBox.Show(Properties.Resources.ErrorMessage_Setting_Empty,
                    Properties.Resources.ErrorMessage_InformationRequired, MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            else if (!m_bIsEdit)
            {
                //Not to check for pre-defined setting name
                if (IsSettingNameExist(tbSettingName.Text) || IsRadioActionName())
                {
                    MessageBox.Show(Properties.Resources.ErrorMessage_Setting_Exists,
                        Properties.Resources.ErrorMessage_Already_Exists, MessageBoxButton.OK, MessageBoxImage.Hand);
                }
                else
                {
                    // The command item's Name decides the setting type constant and the panel
                    // class used for the cast.
                    var comboItem = (ComboBoxItem)cbCommandType.SelectedItem;
                    switch (comboItem.Name)
                    {
                        // "None" and INI save nothing and leave the window open.
                        case "CBI_MS_NONE":
                            break;
                        case "CBI_MOBICONTROL":
                            // MobiControl has no radio actions, so its panel is always validated.
                            // The window closes only if that validation succeeds.
                            if (((MobiControlConnectionPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                m_SettingsList.Add(
                                    new Settings(tbSettingName.Text.Trim(), App.MOBICONTROL_SETTINGS, ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_MS_ZEROCONFIG":
                            // For a radio action, short-circuit evaluation skips the panel's
                            // validation, because the panel is not stored.
                            if (isRadioAction || ((MSZeroConfigPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if (isRadioAction)
                                {
                                    // The null panel marks the entry as a radio action. The edit
                                    // constructor then uses SetActionType instead of Copy for it.
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.Add(
                                    new Settings(tbSettingName.Text.Trim(), App.MS_ZEROCONFIG, ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_SUMMIT_WIRELESS_RADIO":
                            if (isRadioAction || ((SummitWirelessPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.Add(
                                    new Settings(tbSettingName.Text.Trim(), App.SUMMIT_WIRELESS_RADIO, ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_APN":
                            if (isRadioAction || ((APNPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.Add(
                                    new Settings(tbSettingName.Text.Trim(), App.APN, ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_INI":
                            break;
                        case "CBI_REGISTRY":
                            if (((RegistryPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                m_SettingsList.Add(
                                    new Settings(tbSettingName.Text.Trim(), App.REGISTRY, ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_ConfigXML":
                            if (((ConfigXMLPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                m_SettingsList.Add(
                                    new Settings(tbSettingName.Text.Trim(), App.ConfigXML, ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_URL":
                            if (((URLPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                m_SettingsList.Add(
                                    new Settings(tbSettingName.Text.Trim(), App.URL, ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_FUSION":
                            // The Fusion panel that gets validated depends on the selected action.
                            // For a radio action no panel is validated, and isRadioAction alone
                            // lets the save go through.
                            bool bValidated = false;
                            var fusionAction = (ComboBoxItem) cbActionType.SelectedItem;
                            if (fusionAction.Name == "CBI_ACTION_FUSION_OPTION")
                            {
                                bValidated = ((FusionOptionPanel) ucCurrentContentPanel).btnDone_Click();
                            }
                            else
                            {
                                if (fusionAction.Name == "CBI_ACTION_FUSION_LOCK")
                                    bValidated = ((FusionUnlockPanel) ucCurrentContentPanel).btnDone_Click();
                                else if (!isRadioAction)
                                    bValidated = ((FusionWirelessPanel) ucCurrentContentPanel).btnDone_Click();
                            }
                            
                            if (isRadioAction || bValidated)
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.Add(
                                    new Settings(tbSettingName.Text.Trim(), App.FUSION, ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_DEVICESCAPE":
                            if (isRadioAction || ((DevicescapePanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.Add(
                                    new Settings(tbSettingName.Text.Trim(), App.DEVICESCAPE, ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_STATICIP":
                            if (((StaticIPPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                m_SettingsList.Add(
                                    new Settings(tbSettingName.Text.Trim(), App.STATIC_IP, ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_INTERMEC":
                            // Intermec uses the same scheme: the other-settings panel or the
                            // security panel is validated, or neither for a radio action.
                            bool validated = false;
                            var intermecAction = (ComboBoxItem)cbActionType.SelectedItem;
                            if (intermecAction.Name == "CBI_ACTION_INTERMEC_OTHER")
                            {
                                validated = ((IntermecOtherSettings)ucCurrentContentPanel).btnDone_Click();
                            }
                            else
                            {
                                if (!isRadioAction)
                                    validated = ((IntermecFunkSecurityPanel) ucCurrentContentPanel).btnDone_Click();
                            }

                            if (isRadioAction || validated)
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.Add(
                                    new Settings(tbSettingName.Text.Trim(), App.INTERMEC, ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_WFC":
                            if (isRadioAction || ((WFCSettingPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.Add(
                                    new Settings(tbSettingName.Text.Trim(), App.WFC, ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_McScript":
                            if (((McScriptPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                m_SettingsList.Add(
                                    new Settings(tbSettingName.Text.Trim(), App.MCSCRIPT, ucCurrentContentPanel));
                                Close();
                            }
                            break;

                        case "CBI_DENSO_BHT_WLAN":
                            if (isRadioAction || ((DensoBHTWLanPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.Add(
                                    new Settings(tbSettingName.Text.Trim(), App.DENSO_BHT_WLAN, ucCurrentContentPanel));
                                Close();
                            }
                            break;

                        case "CBI_ANDROID_GENERIC":
                            // The generic Android item is saved under the ANROID_WIFI type
                            // constant. The edit constructor maps that constant back to
                            // CBI_ANDROID_GENERIC.
                            if(isRadioAction || ((AndroidWirelessPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if(isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.Add(
                                    new Settings(tbSettingName.Text.Trim(), App.ANROID_WIFI, ucCurrentContentPanel));
                                Close();
                            }
                            break;

                        case "CBI_ANDROID_MOBICONTROL":
                            // Android enrolment entries are stored as ANROID_ENROLMENT.
                            // IsMobiControlSettingExist counts them when deciding whether the
                            // MobiControl items are offered.
                            if (isRadioAction || ((AndroidEnrollmentPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.Add(
                                    new Settings(tbSettingName.Text.Trim(), App.ANROID_ENROLMENT, ucCurrentContentPanel));
                                Close();
                            }
                            break;

                        case "CBI_ANDROID_APN":
                            if (isRadioAction || ((AndroidApnPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.Add(
                                    new Settings(tbSettingName.Text.Trim(), App.ANDROID_APN, ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_ANDROID_Wifi802D":
                            if (isRadioAction || ((AndroidWifi802dPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.Add(
                                    new Settings(tbSettingName.Text.Trim(), App.ANDROID_Wifi802D, ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_ANDROID_NTP":
                            if (isRadioAction || ((AndroidNTPPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.Add(
                                    new Settings(tbSettingName.Text.Trim(), App.ANDROID_NTP, ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_ANDROID_TIME_ZONE":
                            if (isRadioAction || ((AndroidTimeZonePanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.Add(
                                    new Settings(tbSettingName.Text.Trim(), App.ANDROID_TIME_ZONE, ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_ANDROID_FTP":
                            if (isRadioAction || ((AndroidFtpPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.Add(
                                    new Settings(tbSettingName.Text.Trim(), App.ANDROID_FTP, ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_ANDROID_SET_FIXED_DATE":
                            if (isRadioAction || ((AndroidDatePanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.Add(
                                    new Settings(tbSettingName.Text.Trim(), App.ANDROID_SET_FIXED_DATE, ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            else
            {
                //check setting name conflict
                if (!tbSettingName.Text.Trim().ToLower().Equals(m_SettingsList[m_iListIndex].Name.Trim().ToLower()) &&
                    IsSettingNameExist(tbSettingName.Text))
                {
                    // A new name is refused only if another entry already uses it. Keeping the
                    // current name, in any letter case, is allowed.
                    MessageBox.Show(Properties.Resources.ErrorMessage_Setting_Exists,
                        Properties.Resources.ErrorMessage_Already_Exists, MessageBoxButton.OK, MessageBoxImage.Hand);
                }
                else
                {
                    // Edit mode uses the same per-type validation as add mode, but replaces the
                    // entry instead of appending.
                    var comboItem = (ComboBoxItem)cbCommandType.SelectedItem;
                    switch (comboItem.Name)
                    {
                        case "CBI_MS_NONE":
                            break;
                        case "CBI_MOBICONTROL":
                            if (((MobiControlConnectionPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                // RemoveAt and Insert at the same index keep the entry's position.
                                // The type may differ from the original if the user picked another
                                // command type.
                                m_SettingsList.RemoveAt(m_iListIndex);
                                m_SettingsList.Insert(m_iListIndex,
                                                      new Settings(tbSettingName.Text.Trim(), App.MOBICONTROL_SETTINGS,
                                                                   ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_MS_ZEROCONFIG":
                            if (isRadioAction || ((MSZeroConfigPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.RemoveAt(m_iListIndex);
                                m_SettingsList.Insert(m_iListIndex,
                                                      new Settings(tbSettingName.Text.Trim(), App.MS_ZEROCONFIG,
                                                                   ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_SUMMIT_WIRELESS_RADIO":
                            if (isRadioAction || ((SummitWirelessPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.RemoveAt(m_iListIndex);
                                m_SettingsList.Insert(m_iListIndex,
                                                      new Settings(tbSettingName.Text.Trim(), App.SUMMIT_WIRELESS_RADIO,
                                                                   ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_APN":
                            if (isRadioAction || ((APNPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.RemoveAt(m_iListIndex);
                                m_SettingsList.Insert(m_iListIndex,
                                                      new Settings(tbSettingName.Text.Trim(), App.APN,
                                                                   ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_INI":
                            break;
                        case "CBI_REGISTRY":
                            if (((RegistryPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                m_SettingsList.RemoveAt(m_iListIndex);
                                m_SettingsList.Insert(m_iListIndex,
                                                      new Settings(tbSettingName.Text.Trim(), App.REGISTRY,
                                                                   ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_ConfigXML":
                            if (((ConfigXMLPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                m_SettingsList.RemoveAt(m_iListIndex);
                                m_SettingsList.Insert(m_iListIndex,
                                                      new Settings(tbSettingName.Text.Trim(), App.ConfigXML,
                                                                   ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_URL":
                            if (((URLPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                m_SettingsList.RemoveAt(m_iListIndex);
                                m_SettingsList.Insert(m_iListIndex,
                                                      new Settings(tbSettingName.Text.Trim(), App.URL,
                                                                   ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_FUSION":
                            // The Fusion action was preset from the saved entry but may have been
                            // changed by the user. The current selection decides which panel is
                            // validated and stored.
                            bool bValidated = false;
                            var fusionAction = (ComboBoxItem)cbActionType.SelectedItem;
                            if (fusionAction.Name == "CBI_ACTION_FUSION_OPTION")
                            {
                                bValidated = ((FusionOptionPanel)ucCurrentContentPanel).btnDone_Click();
                            }
                            else
                            {
                                if (fusionAction.Name == "CBI_ACTION_FUSION_LOCK")
                                    bValidated = ((FusionUnlockPanel)ucCurrentContentPanel).btnDone_Click();
                                else if (!isRadioAction)
                                    bValidated = ((FusionWirelessPanel)ucCurrentContentPanel).btnDone_Click();
                            }

                            if (isRadioAction || bValidated)
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.RemoveAt(m_iListIndex);
                                m_SettingsList.Insert(m_iListIndex,
                                                      new Settings(tbSettingName.Text.Trim(), App.FUSION,
                                                                   ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_DEVICESCAPE":
                            if (isRadioAction || ((DevicescapePanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.RemoveAt(m_iListIndex);
                                m_SettingsList.Insert(m_iListIndex,
                                                      new Settings(tbSettingName.Text.Trim(), App.DEVICESCAPE,
                                                                   ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_STATICIP":
                            if (((StaticIPPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                m_SettingsList.RemoveAt(m_iListIndex);
                                m_SettingsList.Insert(m_iListIndex,
                                                      new Settings(tbSettingName.Text.Trim(), App.STATIC_IP,
                                                                   ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_INTERMEC":
                            // The Intermec action is read from the current selection as well.
                            // Index 5, set by the edit constructor, selects other-settings for
                            // entries saved with that panel.
                            var currentItem = cbActionType.SelectedItem as ComboBoxItem;
                            var bValid = false;
                            if (currentItem.Name == "CBI_ACTION_INTERMEC_OTHER")
                            {
                                bValid = ((IntermecOtherSettings)ucCurrentContentPanel).btnDone_Click();
                            }
                            else
                            {
                                if (!isRadioAction)
                                    bValid = ((IntermecFunkSecurityPanel) ucCurrentContentPanel).btnDone_Click();
                            }

                            if (isRadioAction || bValid)
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.RemoveAt(m_iListIndex);
                                m_SettingsList.Insert(m_iListIndex,
                                                      new Settings(tbSettingName.Text.Trim(), App.INTERMEC,
                                                                   ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_WFC":
                            if (isRadioAction || ((WFCSettingPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.RemoveAt(m_iListIndex);
                                m_SettingsList.Insert(m_iListIndex,
                                                      new Settings(tbSettingName.Text.Trim(), App.WFC,
                                                                   ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        case "CBI_McScript":
                            if (((McScriptPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                m_SettingsList.RemoveAt(m_iListIndex);
                                m_SettingsList.Insert(m_iListIndex,
                                                      new Settings(tbSettingName.Text.Trim(), App.MCSCRIPT,
                                                                   ucCurrentContentPanel));
                                Close();
                            }
                            break;

                        case "CBI_DENSO_BHT_WLAN":
                            if (isRadioAction || ((DensoBHTWLanPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.RemoveAt(m_iListIndex);
                                m_SettingsList.Insert(m_iListIndex,
                                                      new Settings(tbSettingName.Text.Trim(), App.DENSO_BHT_WLAN,
                                                                   ucCurrentContentPanel));
                                Close();
                            }
                            break;

                        case "CBI_ANDROID_GENERIC":
                            if(isRadioAction || ((AndroidWirelessPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if(isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                // The replaced entry is stored under ANROID_WIFI, matching what
                                // the add path uses for the generic Android item.
                                m_SettingsList.RemoveAt(m_iListIndex);
                                m_SettingsList.Insert(m_iListIndex,
                                                      new Settings(tbSettingName.Text.Trim(), App.ANROID_WIFI,
                                                                   ucCurrentContentPanel));
                                Close();
                            }
                            break;

                        case "CBI_ANDROID_MOBICONTROL":
                            if(isRadioAction || ((AndroidEnrollmentPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if(isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                // Saving an enrolment entry here replaces the existing one, so the
                                // count of such entries stays the same.
                                m_SettingsList.RemoveAt(m_iListIndex);
                                m_SettingsList.Insert(m_iListIndex,
                                                      new Settings(tbSettingName.Text.Trim(), App.ANROID_ENROLMENT,
                                                                   ucCurrentContentPanel));
                                Close();
                            }
                            break;

                        case "CBI_ANDROID_APN":
                            if (isRadioAction || ((AndroidApnPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.RemoveAt(m_iListIndex);
                                m_SettingsList.Insert(m_iListIndex,
                                                      new Settings(tbSettingName.Text.Trim(), App.ANDROID_APN,
                                                                   ucCurrentContentPanel));
                                Close();
                            }
                            break;

                        case "CBI_ANDROID_Wifi802D":
                            if (isRadioAction || ((AndroidWifi802dPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.RemoveAt(m_iListIndex);
                                m_SettingsList.Insert(m_iListIndex,
                                                      new Settings(tbSettingName.Text.Trim(), App.ANDROID_Wifi802D,
                                                                   ucCurrentContentPanel));
                                Close();
                            }
                            break;

                        case "CBI_ANDROID_NTP":
                            if (isRadioAction || ((AndroidNTPPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.RemoveAt(m_iListIndex);
                                m_SettingsList.Insert(m_iListIndex,
                                                      new Settings(tbSettingName.Text.Trim(), App.ANDROID_NTP,
                                                                   ucCurrentContentPanel));
                                Close();
                            }
                            break;

                        case "CBI_ANDROID_TIME_ZONE":
                            if (isRadioAction || ((AndroidTimeZonePanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.RemoveAt(m_iListIndex);
                                m_SettingsList.Insert(m_iListIndex,
                                                      new Settings(tbSettingName.Text.Trim(), App.ANDROID_TIME_ZONE,
                                                                   ucCurrentContentPanel));
                                Close();
                            }
                            break;

                        case "CBI_ANDROID_FTP":
                            if (isRadioAction || ((AndroidFtpPanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.RemoveAt(m_iListIndex);
                                m_SettingsList.Insert(m_iListIndex,
                                                      new Settings(tbSettingName.Text.Trim(), App.ANDROID_FTP,
                                                                   ucCurrentContentPanel));
                                Close();
                            }
                            break;

                        case "CBI_ANDROID_SET_FIXED_DATE":
                            if (isRadioAction || ((AndroidDatePanel)ucCurrentContentPanel).btnDone_Click())
                            {
                                if (isRadioAction)
                                {
                                    ucCurrentContentPanel = null;
                                }
                                m_SettingsList.RemoveAt(m_iListIndex);
                                m_SettingsList.Insert(m_iListIndex,
                                                      new Settings(tbSettingName.Text.Trim(), App.ANDROID_SET_FIXED_DATE,
                                                                   ucCurrentContentPanel));
                                Close();
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancel closes without touching m_SettingsList. Any panel built or copied here is
            // simply dropped.
            Close();
        }

        /// <summary>
        /// Opens the help file for the current context in hh.exe. The help location is the
        /// directory of the running assembly, followed by a resource file path and an anchor picked
        /// from the display mode or the command type. Any failure, including Process.Start being
        /// unable to launch, is caught, and the click then has no visible effect.
        /// </summary>
        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The first module of the executing assembly gives the full file path. Only its
                // directory is used below.
                var path2Assembly = Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName;
                var location = Path.GetDirectoryName(path2Assembly);
                var helpProcInfo = "hh.exe";
                // Builds an HTML Help store URL. With location D, this becomes "mk:@MSITStore:D\"
                // followed by the help file resource and, for example, "#WFC".
                var helpTopic = "mk:@MSITStore:" + location + @"\";

                // In GENBARCODE mode one fixed topic is opened, whatever command type is selected.
                if (App.APP_DISPLAY_MODE == MobiScanApp.GENBARCODE)
                {
                    helpTopic += Properties.Resources.HelpLocation + "#GENBARCODE";
                }
                else
                {
                    // Each command type maps to an anchor in the HelpLocation2 file. Types without
                    // their own page, and unknown names, fall back to #ADDSETTING.
                    var comboItem = (ComboBoxItem) cbCommandType.SelectedItem;
                    switch (comboItem.Name)
                    {
                        case "CBI_MOBICONTROL":
                            helpTopic += Properties.Resources.HelpLocation2 + "#ADDSETTING";
                            break;
                        case "CBI_MS_ZEROCONFIG":
                            helpTopic += Properties.Resources.HelpLocation2 + "#ZEROCONFIG";
                            break;
                        case "CBI_SUMMIT_WIRELESS_RADIO":
                            helpTopic += Properties.Resources.HelpLocation2 + "#SUMMIT";
                            break;
                        case "CBI_APN":
                            helpTopic += Properties.Resources.HelpLocation2 + "#APN";
                            break;
                        case "CBI_INI":
                            helpTopic += Properties.Resources.HelpLocation2 + "#ADDSETTING";
                            break;
                        case "CBI_REGISTRY":
                            helpTopic += Properties.Resources.HelpLocation2 + "#ADDSETTING";
                            break;
                        case "CBI_ConfigXML":
                            helpTopic += Properties.Resources.HelpLocation2 + "#ADDSETTING";
                            break;
                        case "CBI_URL":
                            helpTopic += Properties.Resources.HelpLocation2 + "#ADDSETTING";
                            break;
                        case "CBI_MOBIASSIST":
                            helpTopic += Properties.Resources.HelpLocation2 + "#ADDSETTING";
                            break;
                        case "CBI_CIPHERLAB":
                            helpTopic += Properties.Resources.HelpLocation2 + "#ADDSETTING";
                            break;
                        case "CBI_FUSION":
                            helpTopic += Properties.Resources.HelpLocation2 + "#FUSION";
                            break;
                        case "CBI_DEVICESCAPE":
                            helpTopic += Properties.Resources.HelpLocation2 + "#DEVICESCAPE";
                            break;
                        case "CBI_STATICIP":
                            helpTopic += Properties.Resources.HelpLocation2 + "#STATIC_IP";
                            break;
                        case "CBI_INTERMEC":
                            helpTopic += Properties.Resources.HelpLocation2 + "#INTERMEC";
                            break;
                        case "CBI_McScript":
                            helpTopic += Properties.Resources.HelpLocation2 + "#MCSCRIPT";
                            break;
                        case "CBI_DENSO_BHT_WLAN":
                            helpTopic += Properties.Resources.HelpLocation2 + "#DENSOBHTWLAN";
                            break;
                        case "CBI_WFC":
                            helpTopic += Properties.Resources.HelpLocation2 + "#WFC";
                            break;
                        default:
                            helpTopic += Properties.Resources.HelpLocation2 + "#ADDSETTING";
                            break;
                    }
                }

                // The built URL is passed to hh.exe as its argument.
                Process.Start(helpProcInfo, helpTopic);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shared by text boxes that are wired to it. An empty box is tinted to mark required
        /// input, and any text restores the neutral look.
        /// </summary>
        private void TextInput_Changed(object sender, RoutedEventArgs e)
        {
            if (((TextBox)sender).Text.Length == 0)
            {
                ((TextBox)sender).Background = Brushes.MistyRose;
                ((TextBox)sender).BorderBrush = Brushes.IndianRed;
            }
            else
            {
                ((TextBox)sender).Background = Brushes.Transparent;
                ((TextBox)sender).BorderBrush = Brushes.AliceBlue;
            }
        }

        /// <summary>
        /// Adjusts the window to the app's display mode. Outside MC mode the window is made
        /// shorter, gets a plain background, hides the top border, and gives the buttons a fixed
        /// width with OK/Cancel labels. In MC mode the Help button is removed, so btnHelp_Click can
        /// only be reached in the other modes.
        /// </summary>
        void ApplyAppDisplayMode()
        {
            if (App.APP_DISPLAY_MODE != MobiScanApp.MC)
            {
                Height = 500;
                MinHeight = 470;
                Background = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 0xf0, 0xf0, 0xf0)); //#FFF0F0F0
                TopBorder.Height = 0;
                TopBorder.Margin = new Thickness(0, 0, 0, 0);

                // A Height of Double.NaN lets WPF size the button to its content, while the width
                // is fixed at 80.
                btnCancel.Height = Double.NaN;
                btnCancel.Width = 80;
                btnCancel.Content = Properties.Resources.Btn_Cancel;

                btnDone.Height = Double.NaN;
                btnDone.Width = 80;
                btnDone.Content = Properties.Resources.Btn_OK;
            }
            else
            {
                // Removing the button from its StackPanel takes it out of the layout entirely, not
                // just out of sight.
                buttonStackPanel.Children.Remove(btnHelp);
            }
        }
    }
}
