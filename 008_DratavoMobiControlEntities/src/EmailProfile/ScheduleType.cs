/*
 * Schedule days and day sets, from Monday 0 to Weekend 9.
 */
namespace Dratavo.MobiControl.Entities.EmailProfile
{
    using Dratavo.MobiControl.Entities.Utility;
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum ScheduleType
    {
        /// <summary>
        /// Unlike System.DayOfWeek, where Sunday is 0, Monday is 0 here.
        /// </summary>
        Monday = 0,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday,
        Sunday,
        Daily,
        Weekday,
        Weekend
    }
}
