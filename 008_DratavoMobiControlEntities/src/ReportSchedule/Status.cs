using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.ReportSchedule
{
    /// <summary>
    /// Defines Status of the report.
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum Status
    {
        /// <summary>
        /// Lifecycle of a scheduled report's output; None is 0.
        /// </summary>
        None,

        Pending,

        Generated,

        Failed,

        // Names the callers use for the members above; new members at the end.
        Processing = Pending,
        ReportGenerated = Generated,
    }
}
