
// ReSharper disable CheckNamespace
namespace Dratavo.MobiControl.Entities.Rules.AddDevices
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// Represent a Unified Enrollment Mapping
    /// </summary>
    public class UnifiedEnrollmentMapping
    {
        /// <summary>
        /// Gets or sets mapping id
        /// </summary>
        public int MappingId { get; set; }

        /// <summary>
        /// Gets or sets the Unified Enrollment rule database id
        /// </summary>
        public int RuleId { get; set; }

        /// <summary>
        /// Gets or sets unit id
        /// </summary>
        public string UnitId { get; set; }

        /// <summary>
        /// Gets or sets unit name
        /// </summary>
        public string UnitName { get; set; }

        /// <summary>
        /// Gets or sets node id
        /// </summary>
        public int NodeId { get; set; }

        /// <summary>
        /// Gets or sets deny access
        /// </summary>
        public bool DenyAccess { get; set; }

        /// <summary>
        /// Gets or sets mapping to Terms and Conditions id
        /// </summary>
        public int? TermConditionsId { get; set; }

        /// <summary>
        /// Gets or sets the unit type
        /// </summary>
        public UnifiedEnrollmentMappingType MappingType { get; set; }

        /// <summary>
        /// Gets or sets the unit priority
        /// </summary>
        public int UnitPriority { get; set; }
    }
}
