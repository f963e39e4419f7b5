using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.ReportSchedule
{
    /// <summary>
    /// Defines Days of the report.
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum Days
    {
        /// <summary>
        /// Starts at 1; Day and Weekday follow Sunday as 8 and 9.
        /// </summary>
        Monday = 1,

        Tuesday,

        Wednesday,

        Thursday,

        Friday,

        Saturday,

        Sunday,

        Day,

        /// <summary>
        /// Day and Weekday select any day and any weekday respectively.
        /// </summary>
        Weekday,

        // Names the callers use for the members above; new members at the end.
        WorkDay = Weekday,
    }
}
