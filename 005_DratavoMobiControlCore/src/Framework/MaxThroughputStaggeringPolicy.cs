using System;
using System.Threading;
using Dratavo.MobiControl.Entities.Providers;
using Dratavo.MobiControl.Entities.Providers.Legacy;

namespace Dratavo.MobiControl.Core.Framework
{
    /// <summary>
    /// Defines a staggering policy implementation that controls how many items can be processed within each cycle.
    /// </summary>
    public class MaxThroughputStaggeringPolicy : IStaggeringPolicy
    {
        /// <summary>
        /// Counts items admitted in the current cycle. StartCycle resets it.
        /// </summary>
        private readonly ISettingProvider _settingProvider;

        private int _counter;
        /// <summary>
        /// -1 means not configured, and so does zero or any negative setting value.
        /// </summary>
        private int _maxThroughput;

        public MaxThroughputStaggeringPolicy(ISettingProvider settingProvider)
        {
            if (settingProvider == null)
                throw new ArgumentNullException("settingProvider");
            _settingProvider = settingProvider;
            ReloadConfiguration();
        }

        /// <summary>
        /// Gets a value indicating whether the policy has a valid configuration and can be applied or not. If not,
        /// then the policy will be ignored.
        /// </summary>
        public bool IsConfigured()
        {
            return _maxThroughput > 0;
        }

        /// <summary>
        /// Gets a value indicating whether another active message is eligible to be processed or not.
        /// </summary>
        public bool CanDequeue()
        {
            if (!IsConfigured())
            {
                return true;
            }

            // Increment is atomic, so concurrent callers share one budget. With a limit of 5,
            // calls 1 to 5 are admitted and the 6th and later are refused until StartCycle.
            var count = Interlocked.Increment(ref _counter);
            // Refused calls still raise the counter, but StartCycle sets it back to zero
            // regardless.
            return count <= _maxThroughput;
        }

        /// <summary>
        /// Reloads the policy configuration.
        /// </summary>
        public void ReloadConfiguration()
        {
            var configValue = _settingProvider.GetById(Guid.Empty, TenantSetting.AgentMaxConcurrentCommandThroughput);
            int value;
            // An empty or non-numeric setting becomes -1, which disables throttling in CanDequeue.
            _maxThroughput = string.IsNullOrEmpty(configValue) || !int.TryParse(configValue, out value) ? -1 : value;
        }

        /// <summary>
        /// Starts a new cycle for the policy which in most (if not all) of the cases, this is an indication of something 
        /// interesting; such as reseting the internal counter to zero.
        /// </summary>
        public void StartCycle()
        {
            // A plain write, not Interlocked. An increment racing with the reset may be lost or
            // may be counted in the new cycle.
            _counter = 0;
        }
    }
}
