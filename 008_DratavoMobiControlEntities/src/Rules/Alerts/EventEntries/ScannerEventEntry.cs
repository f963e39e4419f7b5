/*
 * An alert rule event entry that also carries a Condition.
 */
namespace Dratavo.MobiControl.Entities.Rules.Alerts.EventEntries
{
    public class ScannerEventEntry : AlertRuleEventEntry
    {
        public Condition Condition { get; set; }
    }
}
