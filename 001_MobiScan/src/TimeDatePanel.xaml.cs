/*
 * A WPF panel for the time and date settings: a checkbox that turns time zone selection on or off,
 * a combo box of system time zones listed by display name, and a clock checkbox. The chosen zone's
 * Id is kept as text in tblockTimeZoneSelected, which the constructor, the done handler, Copy and
 * LoadPanel all write. Display names are mapped back to zones through a static lookup built once
 * for the type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace MobiScan
{
    class TimeZoneSelected
    {
        internal string Id { get; set; }
        internal string Name { get; set; }
    }


    /// <summary>
    /// Interaction logic for TimeDatePanel.xaml
    /// </summary>
    public partial class TimeDatePanel : UserControl
    {
		private Button m_btnDone;
		bool bLoadError = false;

		/// <summary>
		/// Keyed by display name, because the combo box items are display-name strings;
		/// ToDictionary throws on a repeated key, so each system zone needs a distinct display
		/// name.
		/// </summary>
		static readonly Dictionary<string, TimeZoneInfo> zones = TimeZoneInfo.GetSystemTimeZones().ToDictionary(z => z.DisplayName);
        public TimeDatePanel()
        {
            InitializeComponent();

            IEnumerable<TimeZoneSelected> SystemTimeZone = from i in System.TimeZoneInfo.GetSystemTimeZones()
                                                select new TimeZoneSelected { Id = i.Id, Name = i.DisplayName };

            foreach (TimeZoneSelected tzs in SystemTimeZone)
            {
                cbTimeZone.Items.Add(tzs.Name);
            }

            // Going true then false raises both Checked and Unchecked, so any handlers attached to
            // them run once and both boxes end up cleared.
            chTimeZoneSelection.IsChecked = true;
            chTimeZoneSelection.IsChecked = false;
            chClockSelection.IsChecked = true;
            chClockSelection.IsChecked = false;

            // Selects by display name to match the items, while the text block shows the Id, e.g.
            // the local zone's Id.
            cbTimeZone.SelectedValue = System.TimeZoneInfo.Local.DisplayName;
            tblockTimeZoneSelected.Text = System.TimeZoneInfo.Local.Id;
        }

        internal TimeDatePanel(Button btnDone)
            : this()
        {
            m_btnDone = btnDone;
        }

        internal bool Error
        {
            get
            {
                return bLoadError;
            }
        }

        internal bool btnDone_Click()
        {
            try
            {
                // validate the time zone setting
                var itemSource = cbTimeZone.SelectedItem.ToString();
                // A null SelectedItem or a name missing from zones throws, and the catch turns
                // either into false.
                tblockTimeZoneSelected.Text = zones[itemSource].Id;

                return true;
            }
            catch
            {
                return false;
            }
        }

        internal void Copy(TimeDatePanel source)
        {
            chTimeZoneSelection.IsChecked = source.chTimeZoneSelection.IsChecked;
            tblockTimeZoneSelected.Text = source.tblockTimeZoneSelected.Text;
            // FindSystemTimeZoneById throws for an Id it does not know, and nothing here catches
            // it.
            cbTimeZone.SelectedValue = System.TimeZoneInfo.FindSystemTimeZoneById(tblockTimeZoneSelected.Text).DisplayName;

            chClockSelection.IsChecked = source.chClockSelection.IsChecked;
        }

        internal void LoadPanel(Dratavo.MobiControlStage.Contracts.Data.MobiScanSetting mobiScanSetting)
        {
            // Load TimeDate settings

            var myobj = mobiScanSetting as Dratavo.MobiControlStage.Contracts.Data.TimeDateSetting;

            // The setting must be a TimeDateSetting; otherwise the cast gives null and this line
            // throws.
            chTimeZoneSelection.IsChecked = myobj.TimeZoneEnable;
			cbTimeZone.SelectedValue = System.TimeZoneInfo.FindSystemTimeZoneById(myobj.TimeZoneSelectedId).DisplayName; 

            tblockTimeZoneSelected.Text = myobj.TimeZoneSelectedId;

            chClockSelection.IsChecked = myobj.ClockEnable;
        }

        void HandleTimeZoneSelectionCheckbox(object sender, RoutedEventArgs e)
        {
            // Value throws if IsChecked is null, so this relies on the checkbox staying two-state.
            if (chTimeZoneSelection.IsChecked.Value)
            {
                cbTimeZone.IsEnabled = true;
            }
            else
            {
                cbTimeZone.IsEnabled = false;
            }
        }

        void HandleClockSelectionCheckbox(object sender, RoutedEventArgs e)
        {
        }
    }
}
