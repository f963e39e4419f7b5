using System;

namespace Dratavo.MobiControl.Core.Framework
{
    /// <summary>
    /// Self-renewing cache with time interval
    /// </summary>
    /// <remarks>
    /// When timeout expires, new value for the cache will be retrieved on the next cache value get request
    /// </remarks>
    /// <typeparam name="TValue">Type of cached value</typeparam>
    public class TimedCache<TValue> : Cache<TValue>
    {
        /// <summary>
        /// Create new cache instance, explicitly specifying the lifetime and lock timeout of a cached value
        /// </summary>
        /// <param name="lifetime">Cache value lifetime</param>
        /// <param name="lockTimeout">Cached value lock timeout</param>
        public TimedCache(TimeSpan lifetime, TimeSpan lockTimeout)
            : base(lockTimeout, new TimedCacheBehaviour(lifetime))
        {
            // The base constructor has already run by the time this check throws; a zero or
            // negative lifetime is rejected.
            if (lifetime.TotalMilliseconds <= 0.0)
            {
                throw new ArgumentException("lifetime <= 0");
            }
        }

        /// <summary>
        /// Self-renewing cache with time interval
        /// </summary>
        /// <remarks>
        /// When timeout expires, new value for the cache will be retrieved on the next cache value get request
        /// </remarks>
        private class TimedCacheBehaviour : ICacheBehavior
        {
            private readonly TimeSpan _lifetime;
            /// <summary>
            /// The time until which the cached value counts as fresh; DateTime.Now is local time,
            /// so clock changes shift the expiry.
            /// </summary>
            private DateTime _layupTime;

            public TimedCacheBehaviour(TimeSpan lifetime)
            {
                _lifetime = lifetime;
                // Setting the layup time to the earliest instant makes the first read reload.
                Clear();
            }

            // Checks if we need to refresh value
            public bool ReloadIsNotRequired()
            {
                // The value stays valid up to and including the layup instant, e.g. a 5-minute
                // lifetime set at 10:00 keeps it until 10:05 inclusive.
                return (DateTime.Now <= _layupTime);
            }

            // Sets value layup time
            public void ValueUpdated()
            {
                _layupTime = DateTime.Now + _lifetime;
            }

            // Clears the cache
            public void Clear()
            {
                _layupTime = DateTime.MinValue;
            }
        }
    }
}
