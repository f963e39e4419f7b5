/*
 * Alert rule details that add only a monitor schedule id.
 */
namespace Dratavo.MobiControl.Entities.Rules.Alerts.Details
{
    public class ScannerDetails : AlertRuleDetails
    {
        public int MonitorScheduleId { get; set; }
    }
}
