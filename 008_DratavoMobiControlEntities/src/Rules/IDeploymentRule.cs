/*
 * Carries the settable sequence of package ids for a deployment rule.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Rules
{
    public interface IDeploymentRule
    {
        IEnumerable<int> PackageIds { get; set; }
    }
}
