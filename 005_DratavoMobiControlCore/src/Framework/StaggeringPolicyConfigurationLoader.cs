/*
 * Calls ReloadConfiguration on every policy in the supplied collection once a minute, using a
 * System.Timers.Timer that starts in the constructor and stops when Dispose is called.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Core.Framework
{
    /// <summary>
    /// Defines a helper class that handles reloading of the policy configurations.
    /// </summary>
    public sealed class StaggeringPolicyConfigurationLoader : IDisposable
    {
        private const int ConfigurationReloadIntervalInMinutes = 1;

        private readonly Timer _configurationReloadTimer;
        private readonly ICollection<IStaggeringPolicy> _policies;

        public StaggeringPolicyConfigurationLoader(ICollection<IStaggeringPolicy> policies)
        {
            if (policies == null)
                throw new ArgumentNullException("policies");
            _policies = policies;
            // The interval is in milliseconds: 1 × 60 × 1000 = 60000 ms, and the timer repeats
            // because AutoReset defaults to true.
            _configurationReloadTimer = new Timer(ConfigurationReloadIntervalInMinutes*60*1000);
            _configurationReloadTimer.Elapsed += OnReloadConfiguration;
            _configurationReloadTimer.Enabled = true;
        }

        /// <summary>
        /// Releases all of the resources allocated for the helper.
        /// </summary>
        public void Dispose()
        {
            _configurationReloadTimer.Dispose();
        }

        /// <summary>
        /// Elapsed is raised on a thread-pool thread, so reloads can overlap the policies' other
        /// calls; the collection is enumerated on each tick, so policies added later are picked up.
        /// </summary>
        private void OnReloadConfiguration(object sender, ElapsedEventArgs e)
        {
            _policies.DoForEach(p => p.ReloadConfiguration());
        }
    }
}
