using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.ReportSchedule
{
    /// <summary>
    /// Defines DayType of the report.
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum DayType
    {
        /// <summary>
        /// Week of the month to run on; First is 0.
        /// </summary>
        First,

        Second,

        Third,

        Fourth,

        Last
    }
}
