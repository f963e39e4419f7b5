using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.ReportSchedule
{
    /// <summary>
    /// Defines OccurrenceType of the report.
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum OccurrenceType
    {
        /// <summary>
        /// How often a scheduled report recurs.
        /// </summary>
        Weekly,

        Monthly,

        Yearly,

        // Names the callers use for the members above; new members at the end.
        WeeklySchedule = Weekly,
        MonthlySchedule = Monthly,
        YearlySchedule = Yearly,
    }
}
