using System;
using System.Runtime.Caching;

namespace Dratavo.MobiControl.Core
{
    /// <summary>
    ///     Provides functionalities for entity caching.
    /// </summary>
    public class CertificateCache : IDisposable
    {
        #region Static Fields

        /// <summary>
        /// Two separate named caches; entries set in one are never visible in the other.
        /// </summary>
        private static CertificateCache _current = null;
        private static CertificateCache _devuser = null;

        #endregion

        #region Fields

        private readonly ObjectCache _cache;
        private readonly CacheItemPolicy _defaultCacheItemPolicy;

        #endregion

        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="CertificateCache" /> class.
        /// </summary>
        private CertificateCache(string name)
        {
            // Each instance owns its own MemoryCache; the name labels the instance rather than
            // selecting a shared store.
            _cache = new MemoryCache(name);
            // Entries set without a policy expire after 30 minutes without access; each successful
            // Get pushes the expiry forward.
            _defaultCacheItemPolicy = new CacheItemPolicy
            {
                SlidingExpiration = TimeSpan.FromMinutes(30)
            };
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Gets the current certificate cache instance.
        /// </summary>
        public static CertificateCache Current
        {
            get
            {
                if (_current == null)
                {
                    _current = new CertificateCache("Current");
                }
                return _current;
            }
        }

        public static CertificateCache DevUser
        {
            get
            {
                if (_devuser == null)
                {
                    _devuser = new CertificateCache("DevUser");
                }
                return _devuser;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        ///     Disposes the service instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        ///     Checks the entity presence for a specifed id.
        /// </summary>
        /// <param name="id">Id of the loaded entity.</param>
        /// <returns>Returns true if the entity is exists inside the cache.</returns>
        public bool Contains(string id)
        {
            // Contains and Get are separate calls, so an entry can expire between them.
            return _cache.Contains(id);
        }

        /// <summary>
        ///     Gets a specified entity from the cache with default cache policy.
        /// </summary>
        /// <typeparam name="T">Type of the Entity.</typeparam>
        /// <param name="id">Id of the Entity in the cache.</param>
        /// <returns></returns>
        public T Get<T>(string id)
        {
            // A missing or expired id gives null for reference types; for a value type T it throws
            // NullReferenceException on unboxing, and a stored value of another type throws
            // InvalidCastException.
            return (T)_cache.Get(id);
        }

        /// <summary>
        ///     Sets the specified entity into cache with default cache policy.
        /// </summary>
        /// <typeparam name="T">Type of the Entity.</typeparam>
        /// <param name="id">Id of the Entity in the cache.</param>
        /// <param name="entity">Entity instance to be put into the Cache.</param>
        public void Set<T>(string id, T entity)
        {
            // Null entities are skipped because MemoryCache rejects null values, so Get cannot
            // tell a stored null from a missing entry.
            if (entity != null)
            {
                _cache.Set(id, entity, _defaultCacheItemPolicy);
            }
        }

        /// <summary>
        ///     Sets the specified entity into cache with specified cache policy.
        /// </summary>
        /// <typeparam name="T">Type of the Entity.</typeparam>
        /// <param name="id">Id of the entity in the cache.</param>
        /// <param name="entity">Entity instance to be put into the Cache.</param>
        /// <param name="cacheItemPolicy">Cache policy applied to the specified cached entity.</param>
        public void Set<T>(string id, T entity, CacheItemPolicy cacheItemPolicy)
        {
            if (entity != null)
            {
                // The given policy replaces the 30-minute default for this entry only.
                _cache.Set(id, entity, cacheItemPolicy);
            }
        }

        /// <summary>
        ///     Removes the specified entity from cache.
        /// </summary>
        /// <param name="id">A unique key in the cache.</param>
        public void Remove(string id)
        {
            // Removing an id that is not cached does nothing.
            _cache.Remove(id);
        }

        #endregion

        #region Methods

        protected virtual void Dispose(bool finalize)
        {
        }

        #endregion
    }
}
