using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.ReportSchedule
{
    /// <summary>
    /// Defines SchedulePeriod of the report.
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum SchedulePeriod
    {
        /// <summary>
        /// Schedule by weekday pattern or by a fixed date.
        /// </summary>
        Day,

        Date,

        // Names the callers use for the members above; new members at the end.
        DayOfWeekOfDay = Day,
        DaySpecificDateOfEachMonth = Date,
    }
}
