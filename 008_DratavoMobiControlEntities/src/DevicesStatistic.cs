/*
 * Device counts in two parallel sets, total and unique, each broken down into online, offline,
 * enabled, disabled and broken, with an optional device family.
 */
namespace Dratavo.MobiControl.Entities
{
    public class DevicesStatistic
    {
        public int TotalDevices { get; set; }

        public int TotalOnlineDevices { get; set; }

        public int TotalOfflineDevices { get; set; }

        public int TotalEnabledDevices { get; set; }

        public int TotalDisabledDevices { get; set; }

        public int TotalBrokenDevices { get; set; }

        public int UniqueDevices { get; set; }

        public int UniqueOnlineDevices { get; set; }

        public int UniqueOfflineDevices { get; set; }

        public int UniqueEnabledDevices { get; set; }

        public int UniqueDisabledDevices { get; set; }

        public int UniqueBrokenDevices { get; set; }

        /// <summary>
        /// Nullable, so a statistic can carry no family.
        /// </summary>
        public DeviceFamily? DeviceFamily { get; set; }
    }
}
