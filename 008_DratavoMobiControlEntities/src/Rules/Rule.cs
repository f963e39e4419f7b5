using System;

namespace Dratavo.MobiControl.Entities.Rules
{
    /// <summary>
    /// Base for rule entities; EndDate null leaves the rule without an end date.
    /// </summary>
    public abstract class Rule
    {
        /// <summary>
        /// Gets or sets the unique identifier of the top organization in the hierarchy that only focuses on the current tenant.
        /// </summary>
        public Guid TenantId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier.
        /// </summary>
        public int RuleId { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the device family.
        /// </summary>
        public DeviceFamily DeviceFamily { get; set; }

        /// <summary>
        /// Gets or sets the targets.
        /// </summary>
        public RuleTargets Targets { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is enabled.
        /// </summary>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets or sets the priority.
        /// </summary>
        public RulePriority Priority { get; set; }
    }
}
