/*
 * Windows CE deployment rule; it adds nothing to the common deployment base.
 */
namespace Dratavo.MobiControl.Entities.Rules.WindowsCE
{
    public class DeploymentRule : Rules.Deployment.DeploymentRuleCommon
    {
    }
}
