/*
 * Windows desktop deployment rule; it adds nothing to the common deployment base.
 */
namespace Dratavo.MobiControl.Entities.Rules.WindowsDesktop
{
    public class DeploymentRule : Rules.Deployment.DeploymentRuleCommon
    {

    }
}
