using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.Entities.Rules;
using Dratavo.MobiControl.Entities.Rules.AddDevices;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.Entities.Extensions
{
	/// <summary>
	/// Represents a rule entity extension.
	/// </summary>
    public static class RuleExtensions
    {
        /// <summary>
        /// Gets the AddDevicesRule rule mappings.
        /// </summary>
        /// <param name="rule">The rule.</param>
        /// <returns>Returns a list of rule mappings. Never returns null.</returns>
        public static IEnumerable<UnifiedEnrollmentMapping> GetRuleMappings(this AddDevicesRuleBase rule)
        {
            // Every missing level, from the rule down to the list, and an empty list all lead to
            // an empty list, so callers never receive null.
            if (rule == null || rule.UnifiedEnrollmentMappings == null || rule.UnifiedEnrollmentMappings.UnifiedEnrollmentMappingsList == null ||
                (!rule.UnifiedEnrollmentMappings.UnifiedEnrollmentMappingsList.Any()))
            {
                return new List<UnifiedEnrollmentMapping>();
            }

            // ToList returns a copy, so changes to the result do not affect the rule.
            return rule.UnifiedEnrollmentMappings.UnifiedEnrollmentMappingsList.ToList();
        }

        /// <summary>
        /// Verifies if the rule is active.
        /// </summary>
        /// <param name="rule">The rule.</param>        
        /// <returns>True if the rule is active. False otherwise.</returns>
        public static bool IsActive(this Rule rule)
        {
            var now = DateTime.UtcNow;
            // StartDate is inclusive and EndDate exclusive, both compared to UTC now; a null
            // EndDate means the rule never expires.
            return rule != null && rule.StartDate <= now && (rule.EndDate == null || rule.EndDate.Value > now);
        }

        /// <summary>
        /// Verifies if the rule is of the same platform of the device specified.
        /// </summary>
        /// <param name="rule">The rule.</param>
        /// <param name="device">The device.</param>
        /// <returns>True if device is of the same platform as specified in the rule, false otherwise.</returns>
        public static bool IsSamePlatform(this Rule rule, Device device)
        {
            // Compares device families, not exact platforms, so different platforms in the same
            // family match.
            return rule != null && device != null && rule.DeviceFamily == device.Platform.GetDeviceFamily();
        }
    }
}
