/*
 * Describes one alert rule event by id, event name, alert message and severity.
 */
namespace Dratavo.MobiControl.Entities.Rules.Alerts
{
    public class AlertRuleEventEntry
    {
        public int Id { get; set; }
        public string EventName { get; set; }
        public string AlertMessage { get; set; }
        public AlertRuleEventSeverity Severity { get; set; }
    }
}
