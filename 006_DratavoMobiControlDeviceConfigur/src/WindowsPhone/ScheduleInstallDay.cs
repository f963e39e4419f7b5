/*
 * Everyday is 0 and Sunday through Saturday are 1 to 7. Converting from System.DayOfWeek (Sunday
 * 0) therefore needs one added.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    [Export(ExportDestinations.UI_TR12 | ExportDestinations.UI_TR13)]
    public enum ScheduleInstallDay : int
    {
        Everyday = 0,
        Sunday = 1,
        Monday = 2,
        Tuesday = 3,
        Wednesday = 4,
        Thursday = 5,
        Friday = 6,
        Saturday = 7
    }
}
