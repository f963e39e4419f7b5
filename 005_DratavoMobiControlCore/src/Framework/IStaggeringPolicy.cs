namespace Dratavo.MobiControl.Core.Framework
{
    /// <summary>
    /// Represents an object implementing a staggering policy.
    /// </summary>
    public interface IStaggeringPolicy
    {
        /// <summary>
        /// Returns a value indicating whether configuration is configured.
        /// </summary>
        /// <returns>A boolean</returns>
        bool IsConfigured();

        /// <summary>
        /// Returns a value indicating whether items can be dequeued from container according to this policy.
        /// </summary>
        /// <returns>A boolean</returns>
        bool CanDequeue();

        /// <summary>
        /// Reloads policy configuration.
        /// </summary>
        void ReloadConfiguration();

        /// <summary>
        /// Starts the cycle logic for policy.
        /// </summary>
        void StartCycle();
    }
}
