/*
 * The devices and the groups a rule targets, kept as two separate lists.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Rules
{
    public class RuleTargets
    {
        public IEnumerable<RuleTarget> Devices { get; set; }
        public IEnumerable<RuleTarget> Groups { get; set; }
    }
}
