/*
 * Calendar months for report schedules, numbered 1 to 12 so January = 1 matches DateTime.Month; a
 * default value of zero has no name.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.ReportSchedule
{
    /// <summary>
    /// Defines months of the report.
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum Months
    {
        January = 1,

        February,

        March,

        April,

        May,

        June,

        July,

        August,

        September,

        October,

        November,

        December
    }
}
