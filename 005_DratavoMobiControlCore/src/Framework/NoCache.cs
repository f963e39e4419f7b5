using System;

namespace Dratavo.MobiControl.Core.Framework
{
    /// <summary>
    /// Cache class used to make sure that cache is always reloaded. This cache is useful when running the core in a 
    /// single-threaded, single session environment. In such an environment caching can be used to save the number of
    /// database calls but there is no concern for dirty cache. The content of the cache is always reloaded and kept synch'ed.
    /// </summary>
    /// <typeparam name="TValue">Type of data which the cache wraps</typeparam>
    public class NoCache<TValue> : Cache<TValue>
    {
        /// <summary>
        /// Creates a cache wrapper
        /// </summary>
        public NoCache()
            : base(Synchronization.DefaultLockTimeout, new NoCacheBehaviour())
        { }

        /// <summary>
        /// Create new cache instance, explicitly specifying the lock timeout
        /// </summary>
        /// <param name="lockTimeout">Cache lock timeout</param>
        public NoCache(TimeSpan lockTimeout)
            : base(lockTimeout, new NoCacheBehaviour())
        { }

        /// <summary>
        /// Every call to get value will obtain the latest value.
        /// </summary>
        private class NoCacheBehaviour : ICacheBehavior
        {
            /// <summary>
            /// Determines if its time to reload the value
            /// </summary>
            public bool ReloadIsNotRequired()
            {
                // Always false, so the base cache reloads on every read; ValueUpdated and Clear
                // have nothing to track.
                return false;
            }

            /// <summary>
            /// Executed when new value has been obtained.
            /// </summary>
            public void ValueUpdated()
            {
            }

            /// <summary>
            /// Clears all values from cache.
            /// </summary>
            public void Clear()
            {
            }
        }
    }
}
