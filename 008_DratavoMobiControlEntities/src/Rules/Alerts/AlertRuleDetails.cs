/*
 * Abstract, empty base; only subclasses such as ScannerDetails are created.
 */
namespace Dratavo.MobiControl.Entities.Rules.Alerts
{
    public abstract class AlertRuleDetails
    {
        protected AlertRuleDetails()
        {
        }
    }
}
