namespace Dratavo.MobiControl.Entities.Rules.Alerts.EventEntries
{
    using Dratavo.MobiControl.Entities.Utility;

    /// <summary>
    /// The specification of Alert event data type
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum DataType
    {
        /// <summary>
        /// string type, can be compare via > <, >=, <=, !=, =, contain
        /// </summary>
        String = 0,

        /// <summary>
        /// number type, can be compare via > <, >=, <=, !=, =
        /// </summary>
        Numeric = 1,

        /// <summary>
        /// Not available
        /// </summary>
        NA = 99,
    }
}
