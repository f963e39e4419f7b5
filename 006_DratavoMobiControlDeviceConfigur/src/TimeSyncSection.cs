/*
 * Shared time sync settings: a method, an optional mode, a time zone, two SNTP servers and two
 * optional intervals in minutes. The nullable types let the mode and the intervals stay unset.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public class TimeSyncSection : DeviceConfigurationSection
    {
        public TimeSyncMethod Method { get; set; }

        public TimeSyncMode? Mode { get; set; }

        public string TimeZone { get; set; }

        public string PrimarySNTPServer { get; set; }

        public string SecondarySNTPServer { get; set; }

        public int? SNTPIntervalInMinutes { get; set; }

        public int? SNTPErrorIntervalInMinutes { get; set; }
    }
}
