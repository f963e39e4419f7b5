/*
 * Summary of a rule: tenant, id, name, enabled flag and device family, with RuleType holding the
 * rule's CLR type.
 */
using System;
namespace Dratavo.MobiControl.Entities.Rules
{
    public class RuleEntry
    {
        public Guid TenantId { get; set; }
        public int RuleId { get; set; }
        public string Name { get; set; }
        public Type RuleType { get; set; }
        public bool IsEnabled { get; set; }
        public DeviceFamily DeviceFamily { get; set; }
    }
}
