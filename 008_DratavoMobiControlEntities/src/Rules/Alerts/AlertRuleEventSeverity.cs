namespace Dratavo.MobiControl.Entities.Rules.Alerts
{
    using Dratavo.MobiControl.Entities.Utility;

    /// <summary>
    /// The specification of Alert severity
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum AlertRuleEventSeverity
    {
        /// <summary>
        /// minor
        /// </summary>
        Minor,

        /// <summary>
        /// serious
        /// </summary>
        Serious,

        /// <summary>
        /// critical
        /// </summary>
        Critical
    }
}
