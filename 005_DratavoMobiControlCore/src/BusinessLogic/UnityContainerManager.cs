/*
 * Holds one process-wide Unity container and a UnityServiceLocator over it, kept in step under one
 * lock, and makes ServiceLocator.Current resolve through that locator. The container is created
 * lazily on first read. The setter can replace or clear it, and ResetContainer disposes it.
 */
using CommonServiceLocator;
using Unity;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Core.BusinessLogic
{
    /// <summary>
    ///     Class to manage the unity container.
    /// </summary>
    public static class UnityContainerManager
    {

        /// <summary>
        ///     Synchronizes access to the container and the service locator.
        /// </summary>
        private static readonly object SyncLock = new object();

        private static UnityContainer _unityContainer;

        private static UnityServiceLocator _serviceLocator;

        static UnityContainerManager()
        {
            // A delegate is registered rather than a fixed locator, so ServiceLocator.Current
            // reads the current field on each call and later swaps or resets take effect.
            ServiceLocator.SetLocatorProvider(GetServiceLocator);
        }
        /// <summary>
        ///     Gets or sets the unity container.
        /// </summary>
        /// <value>
        ///     The unity container.
        /// </value>
        public static UnityContainer UnityContainer
        {
            get
            {
                lock (SyncLock)
                {
                    if (_unityContainer == null)
                    {
                        _unityContainer = new UnityContainer();
                        _serviceLocator = new UnityServiceLocator(_unityContainer);
                    }

                    return _unityContainer;
                }
            }
            set
            {
                lock (SyncLock)
                {
                    if (_unityContainer != value)
                    {
                        _unityContainer = value;
                        // Setting null clears the locator too, so ServiceLocator.Current yields
                        // null until the getter creates a new container.
                        _serviceLocator = value == null ? null : new UnityServiceLocator(value);
                    }
                }
            }
        }

        internal static void ResetContainer()
        {
            lock (SyncLock)
            {
                // The locator is released before the container it wraps; the next read of
                // UnityContainer builds a fresh pair.
                DratavoHelper.DisposeAndNull(ref _serviceLocator);
                DratavoHelper.DisposeAndNull(ref _unityContainer);
            }
        }

        private static IServiceLocator GetServiceLocator()
        {
            lock (SyncLock)
            {
                return _serviceLocator;
            }
        }
    }
}
