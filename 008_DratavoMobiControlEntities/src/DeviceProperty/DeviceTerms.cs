/*
 * Terms state for a device: a required integer Status, with an optional status time, a version
 * string, and an optional rule id and name.
 */
using System;

namespace Dratavo.MobiControl.Entities.DeviceProperty
{
    public class DeviceTerms
    {
        public int Status { get; set; }
        public DateTime? StatusTime { get; set; }
        public string StatusVersion { get; set; }
        public int? RuleId { get; set; }
        public string RuleName { get; set; }
    }
}
