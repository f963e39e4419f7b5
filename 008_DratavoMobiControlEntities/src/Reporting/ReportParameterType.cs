using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.Reporting
{
    /// <summary>
    /// Specifies the parameter type.
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum ReportParameterType
    {
        /// <summary>
        /// None.
        /// </summary>
        None = 0,

        /// <summary>
        /// Binary.
        /// </summary>
        Binary = 14,

        /// <summary>
        /// Boolean.
        /// </summary>
        Boolean = 8,

        /// <summary>
        /// Currency.
        /// </summary>
        Currency = 7,

        /// <summary>
        /// Date.
        /// </summary>
        Date = 9,

        /// <summary>
        /// DateTime.
        /// </summary>
        DateTime = 15 ,

        /// <summary>
        /// Number.
        /// </summary>
        Number = 6,

        /// <summary>
        /// String.
        /// </summary>
        String = 11,

        /// <summary>
        /// Time.
        /// </summary>
        Time = 10,

        /// <summary>
        /// Unknown.
        /// </summary>
        Unknown = -1
    }
}
