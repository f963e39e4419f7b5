using System;
using System.Globalization;

using CommonServiceLocator;

using Dratavo.MobiControl.Core.Framework;
using Dratavo.MobiControl.Core.Licensing.Com;
using Dratavo.MobiControl.Core.Licensing.Internal;
using Dratavo.MobiControl.Entities.Licensing;
using Dratavo.MobiControl.Entities.Licensing.Com;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.Licensing;

namespace Dratavo.MobiControl.Core.Licensing
{
    /// <summary>
    /// Creates the licensing services and the product environment.
    /// </summary>
    public static class LicensingFactory
    {
        #region Static Fields

        /// <summary>
        /// Used when initialization passes no culture.
        /// </summary>
        private static readonly CultureInfo DefaultCulture = CultureInfo.InvariantCulture;
        private static readonly TimeSpan DefaultCacheTimeout = TimeSpan.FromSeconds(60);
        private static CultureInfo _cultureInfo;
        /// <summary>
        /// Set once by Initialize; null until then.
        /// </summary>
        private static ICache<ActivationData> _activationDataCache;

        #endregion



        #region Initialization routines

        #region Properties

        /// <summary>
        /// Gets activation data.
        /// </summary>
        /// <returns>Current activation data.</returns>
        private static Func<ActivationData> ActivationDataProvider
        {
            // Each call goes through the cache, which builds fresh activation data with the
            // configured culture when it has no current value.
            get { return () => _activationDataCache.GetValue(() => ActivationDataFactory.Create(_cultureInfo)); }
        }

        private static bool Initialized
        {
            // The culture is always set during initialization, so it serves as the initialized
            // flag.
            get { return !(_cultureInfo == null); }
        }

        #endregion

        /// <summary>
        /// Initialization the factory.
        /// </summary>
        /// <param name="activationDataCache">Cache of the activation data.</param>
        /// <param name="cultureInfo">License culture.</param>
        private static void Initialize(ICache<ActivationData> activationDataCache, CultureInfo cultureInfo)
        {
            // Only the first initialization takes effect; later calls, even with a different cache
            // or culture, are ignored.
            if (Initialized)
            {
                return;
            }

            _cultureInfo = cultureInfo ?? DefaultCulture;
            // Without a cache, activation data is rebuilt on every request.
            _activationDataCache = activationDataCache ?? new NoCache<ActivationData>();
        }

        /// <summary>
        /// Initialization the factory without activation data cache.
        /// </summary>
        public static void InitializeNoCache()
        {
            Initialize(null, null);
        }

        /// <summary>
        /// Initialization the factory without activation data cache.
        /// </summary>
        /// <param name="cultureInfo">License culture.</param>
        public static void InitializeNoCache(CultureInfo cultureInfo)
        {
            Initialize(null, cultureInfo);
        }

        /// <summary>
        /// Initialization the factory with data caching with default timeout 60 sec.
        /// </summary>
        public static void InitializeWithCache()
        {
            InitializeWithCache(DefaultCacheTimeout);
        }

        /// <summary>
        /// Initialization the factory with data caching.
        /// </summary>
        /// <param name="cacheTimeout">The timeout of the cache.</param>
        public static void InitializeWithCache(TimeSpan cacheTimeout)
        {
            // The culture is left null so the invariant default applies.
            Initialize(new TimedCache<ActivationData>(cacheTimeout, Synchronization.DefaultLockTimeout), null);
        }

        /// <summary>
        /// Every factory method calls this first, because the provider and cache are unusable
        /// before initialization.
        /// </summary>
        private static void AssureInitialized()
        {
            if (!Initialized)
            {
                throw new InvalidOperationException("The factory has not been initialized.");
            }
        }

        /// <summary>
        /// Creates the license service instance.
        /// </summary>
        /// <returns>Instance of License service.</returns>
        public static ILicenseService CreateLicenseService()
        {
            AssureInitialized();
            // The service gets the cache as well as the provider.
            return new Internal.LicenseService(ActivationDataProvider, _activationDataCache);
        }

        /// <summary>
        /// Creates the activation service proxy instance.
        /// </summary>
        /// <returns>Instance of the activation service proxy.</returns>
        public static IActivationServiceProxy CreateActivationServiceProxy()
        {
            AssureInitialized();
            return new Internal.ActivationServiceProxy(ActivationDataProvider);
        }

        /// <summary>
        /// Creates the deployment server license service instance.
        /// </summary>
        /// <returns>Instance of the deployment server license service.</returns>
        public static IDeploymentServerLicenseService CreateDeploymentServerLicenseService()
        {
            AssureInitialized();

            // Resolves its dependencies through the service locator rather than through this
            // factory.
            return new DeploymentServerLicenseService(ServiceLocator.Current.GetInstance<ILicenseService>(), ServiceLocator.Current.GetInstance<IActivationServiceProxy>());
        }

        /// <summary>
        /// Creates the product environment instance.
        /// </summary>
        /// <returns>Instance of the product environment.</returns>
        public static IProductEnvironment CreateProductEnvironment(DateTime releaseDate, Uri manualActivationLink, ProductCode productCode)
        {
            AssureInitialized();
            var settingProvider = ServiceLocator.Current.GetInstance<ISettingProvider>();
            var systemVersion = settingProvider.GetById(GlobalSetting.McProductVersion);

            return new Internal.ProductEnvironment
                                 {
                                     ManualActivationLink = manualActivationLink,
                                     ProductCode = productCode,
                                     ReleaseDate = releaseDate,
                                     InstallationId = new Guid(settingProvider.GetById(Guid.Empty, TenantSetting.InstallationID)),
                                     MajorVersion = Convert.ToInt32(systemVersion.Substring(0, systemVersion.IndexOf(".", StringComparison.OrdinalIgnoreCase)), CultureInfo.InvariantCulture),
                                     ProductVersion = string.Format(CultureInfo.InvariantCulture, "{0}.{1}", systemVersion, settingProvider.GetById(GlobalSetting.McServicePackVersion)),
                                     SystemVersion = systemVersion
                                 };
        }

        #endregion
    }
}
