using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Rules.Deployment
{
    /// <summary>
    /// Shared settings for deployment rules; PackageIds may be any enumerable, including a deferred
    /// query.
    /// </summary>
    public abstract class DeploymentRuleCommon : Rule, IDeploymentRule
    {
        /// <summary>
        /// Gets or sets the package ids.
        /// </summary>
        public IEnumerable<int> PackageIds { get; set; }

        /// <summary>
        /// Gets or sets the schedule.
        /// </summary>
        public Schedule Schedule { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [need backup].
        /// </summary>
        public bool NeedBackup { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [no uninstall].
        /// </summary>
        public bool NoUninstall { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [need timed push].
        /// </summary>
        public bool NeedPush { get; set; }

        /// <summary>
        /// Gets or sets the network restriction.
        /// </summary>
        public DeviceConfiguration.Common.NetworkRestrictionType NetworkRestriction { get; set; }

        /// <summary>
        /// Gets or sets whether to allow force re-install. When set to true, the file will be re-installed even if its version is the same as the one already installed.
        /// </summary>
        public bool AllowForceReinstall { get; set; }
    }
}
