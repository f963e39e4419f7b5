using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.Rules
{
    /// <summary>
    /// Describes the priority of a rule.
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum RulePriority
    {
        /// <summary>
        /// The highest priority.
        /// </summary>
        Highest = 100,
        /// <summary>
        /// Higher priority.
        /// </summary>
        Higher = 50,
        /// <summary>
        /// Normal priority.
        /// </summary>
        Normal = 0,
        /// <summary>
        /// Lower priority.
        /// </summary>
        Lower = -50,
        /// <summary>
        /// The lowest priority.
        /// </summary>
        Lowest = -100
    }
}
