/*
 * Plain holder pairing a rule ID with the rule's runtime type.
 */
using System;

namespace Dratavo.MobiControl.Entities.Providers.Legacy.Printers
{
    public sealed class RuleIdAndRuleType
    {
        public int RuleId { get; set; }
        public Type RuleType { get; set; }
    }
}
