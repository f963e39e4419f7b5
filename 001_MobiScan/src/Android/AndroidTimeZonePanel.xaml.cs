/*
 * Lets the user pick an Android time zone from the host machine's time zones and exposes the
 * chosen zone's Id and display name through two TextBlock resources. The combo box holds only
 * display-name strings, so every lookup goes back to the cached TimeZoneInfo list. A selection
 * change maps a display name to its zone, and LoadPanel maps a stored zone Id back to its display
 * name. btnDone_Click checks that something is selected, and Copy mirrors another panel's
 * selection by index.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;


namespace MobiScan.Android
{
    /// <summary>
    /// Interaction logic for AndroidTimeZonePanel.xaml
    /// </summary>
    public partial class AndroidTimeZonePanel : UserControl
    {
        Button m_btnDone;
        string[,] timezone;
        /// <summary>
        /// Cached once at construction; it fills the combo box and later translates between display
        /// names and Ids.
        /// </summary>
        ReadOnlyCollection<TimeZoneInfo> timeZones;

        #region Constructors
        internal AndroidTimeZonePanel()
        {
            InitializeComponent();
            InitializeMoreComponent();
        }

        internal AndroidTimeZonePanel(Button btnDone) : this()
        {
            this.m_btnDone = btnDone;
        }

        private void InitializeMoreComponent()
        {
            timeZones = TimeZoneInfo.GetSystemTimeZones();

            foreach (TimeZoneInfo info in timeZones)
                cbTimeZone.Items.Add(info.DisplayName);
        }
        #endregion

        #region eventhandlers
        private void OnTimeZoneChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cbTimeZone.SelectedItem == null)
                return;
		    string str = cbTimeZone.SelectedItem.ToString();
	        getTimeZoneCode(str);
        }

        void getTimeZoneCode(string TimeZoneDisplayName)
        {
            // Linear search by display name, where the first match wins and a name with no match
            // leaves both TextBlocks unchanged.
            foreach (TimeZoneInfo info in timeZones)
            {
                if (info.DisplayName.Equals(TimeZoneDisplayName))
                {
                    (this.FindResource("tblockTimeZoneId") as TextBlock).Text = info.Id;
                    (this.FindResource("tblockTimeZoneDisplayName") as TextBlock).Text = info.DisplayName;
                    return;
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
                int nSelectedIndex = cbTimeZone.SelectedIndex;
                // SelectedIndex is -1 when nothing is selected, which is the only way this
                // validation fails.
                if (nSelectedIndex == -1)
                {
                    sError += "\n" + Properties.Resources.TimeDateSetting_TimeZone;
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
                return false;
            }
        }

        internal void Copy(AndroidTimeZonePanel source)
        {
            // Copying by index only matches zones if both panels listed them in the same order, as
            // they do when both filled their combo boxes from the same system zone list.
            this.cbTimeZone.SelectedIndex = source.cbTimeZone.SelectedIndex;
        }

        internal void LoadPanel(Dratavo.MobiControlStage.Contracts.Data.MobiScanSetting mobiScanSetting)
        {
            Dratavo.MobiControlStage.Contracts.Data.Android.TimeSyncSettingsAndroid t = mobiScanSetting as Dratavo.MobiControlStage.Contracts.Data.Android.TimeSyncSettingsAndroid;
            this.String2TimeZoneItem(t.TimeZoneId);
        }
        #endregion

        #region privatefunction

        internal void String2TimeZoneItem(string TimeZoneId)
        {
            foreach (TimeZoneInfo info in timeZones)
            {
                // An Id with no match leaves the current selection as it was; on a match, setting
                // SelectedValue works because each item is the display-name string itself.
                if (info.Id.Equals(TimeZoneId))
                {
                    cbTimeZone.SelectedValue = info.DisplayName;
                    return;
                }
            }
        }
        #endregion
    }
    
}
