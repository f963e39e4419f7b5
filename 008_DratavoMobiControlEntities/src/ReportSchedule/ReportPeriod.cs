using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.ReportSchedule
{
    /// <summary>
    /// Defines ReportPeriod of the report.
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum ReportPeriod
    {
        /// <summary>
        /// None is 0; CustomDate uses explicit start and end dates.
        /// </summary>
        None,

        AllTime,

        SpecifiedLength,

        CustomDate,

        // Names the callers use for the members above; new members at the end.
        SpecificTimeRange = SpecifiedLength,
        CustomTimeRange = CustomDate,
    }
}
