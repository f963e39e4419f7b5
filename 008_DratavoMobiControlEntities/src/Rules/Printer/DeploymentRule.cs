/*
 * Printer deployment rule that inherits every setting from the common deployment rule.
 */
namespace Dratavo.MobiControl.Entities.Rules.Printer
{
    public class DeploymentRule : Deployment.DeploymentRuleCommon
    {
    }
}
