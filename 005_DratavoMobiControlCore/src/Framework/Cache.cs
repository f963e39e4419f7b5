/*
 * Caches one value produced on demand by a caller-supplied provider and guards it with a
 * ReaderWriterLockSlim. A behaviour object decides when the value is stale; the default one keeps
 * the first loaded value until Clear. Every lock wait is bounded by the timeout given at
 * construction, and a wait that runs past it throws TimeoutException.
 */
using System;
using System.Threading;

namespace Dratavo.MobiControl.Core.Framework
{
    public class Cache<TValue> : ICache<TValue>
    {
        #region Constructors

        public Cache(TimeSpan lockTimeout)
            : this(lockTimeout, new CacheBehaviour())
        {
        }

        #endregion

        #region Fields

        private readonly ReaderWriterLockSlim _readerWriterLock = new ReaderWriterLockSlim();
        private readonly TimeSpan _lockTimeout;
        private readonly ICacheBehavior _behavior;
        private TValue _value;

        #endregion

        #region Methods

        /// <summary>
        /// Subclasses can pass their own ICacheBehavior to change when a reload happens; the
        /// timeout must be positive.
        /// </summary>
        protected Cache(TimeSpan lockTimeout, ICacheBehavior behavior)
        {
            if (lockTimeout.TotalMilliseconds <= 0)
            {
                throw new ArgumentException("lockTimeout <= 0");
            }

            if (behavior == null)
            {
                throw new ArgumentNullException("behavior");
            }

            _lockTimeout = lockTimeout;
            _behavior = behavior;
        }

        public TValue GetValue(Func<TValue> provider)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }

            try
            {
                if (!_readerWriterLock.TryEnterUpgradeableReadLock(_lockTimeout))
                {
                    throw new TimeoutException();
                }
                // When the behaviour reports a loaded value, it is returned under the upgradeable
                // lock alone, without taking the write lock.
                if (_behavior.ReloadIsNotRequired())
                {
                    return _value;
                }

                if (!_readerWriterLock.TryEnterWriteLock(_lockTimeout))
                {
                    throw new TimeoutException();
                }

                // The behaviour is checked again once the write lock is held, before the provider
                // is called.
                if (_behavior.ReloadIsNotRequired())
                {
                    return _value;
                }

                // If the provider throws, ValueUpdated is not reached, so the cache stays unloaded
                // and the next call retries the provider. With the default behaviour, a null
                // result still counts as loaded.
                _value = provider();
                _behavior.ValueUpdated();

                return _value;
            }
            finally
            {
                // The held flags ensure that only locks actually taken are released, for example
                // when a timeout throws before either lock was acquired.
                if (_readerWriterLock.IsUpgradeableReadLockHeld)
                {
                    _readerWriterLock.ExitUpgradeableReadLock();
                }

                if (_readerWriterLock.IsWriteLockHeld)
                {
                    _readerWriterLock.ExitWriteLock();
                }
            }
        }

        public void Clear()
        {
            try
            {
                if (!_readerWriterLock.TryEnterWriteLock(_lockTimeout))
                {
                    throw new TimeoutException();
                }
                _behavior.Clear();
                _value = default(TValue);
            }
            finally
            {
                if (_readerWriterLock.IsUpgradeableReadLockHeld)
                {
                    _readerWriterLock.ExitUpgradeableReadLock();
                }

                if (_readerWriterLock.IsWriteLockHeld)
                {
                    _readerWriterLock.ExitWriteLock();
                }
            }
        }

        protected interface ICacheBehavior
        {
            bool ReloadIsNotRequired();
            void ValueUpdated();
            void Clear();
        }

        private class CacheBehaviour : ICacheBehavior
        {
            #region Fields

            private bool _hasValue;

            #endregion

            #region Public Methods

            /// <summary>
            /// The default behaviour reports a value as fresh once any load has completed, so the
            /// provider runs once per Clear.
            /// </summary>
            public bool ReloadIsNotRequired()
            {
                return _hasValue;
            }

            public void ValueUpdated()
            {
                _hasValue = true;
            }

            public void Clear()
            {
                _hasValue = false;
            }

            #endregion
        }

        #endregion
    }
}
