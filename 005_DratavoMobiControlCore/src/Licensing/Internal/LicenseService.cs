/*
 * Answers license queries and runs license activation over activation data that a provider
 * delegate supplies on each call. GetLicense looks up the key for a requested third-party license
 * type and decrypts it, but only when the current state allows use and is not Grace. Every
 * activation goes through Activate, which builds an ActivationManager on current data, runs one
 * step and then clears the activation data cache. The device availability checks branch on the
 * license model. Per-device licenses look at free platform licenses. Per-user licenses look at
 * user statistics first and then fall back to a per-user limit test supplied by the caller.
 */
namespace Dratavo.MobiControl.Core.Licensing.Internal
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;

    using Entities;
    using Entities.Licensing;
    using Entities.Providers.Legacy;

    using Extensions;

    using Framework;

    using CommonServiceLocator;

    using Dratavo.Cryptography;

    using DratavoServicesContracts;
    using DratavoServicesContracts.ActivationService;

    using Expression = System.Linq.Expressions.Expression;

    internal class LicenseService : ILicenseService
    {
        /// <summary>
        /// Called again by each public method rather than stored, so every call sees whatever the
        /// provider returns at that moment.
        /// </summary>
        private readonly Func<ActivationData> _activationDataProvider;

        private readonly ICache<ActivationData> _activationDataCache;

        /// <summary>
        /// Only these four LicenseObjectType values are handled. Any other requested type makes the
        /// dictionary indexer in GetLicense throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<LicenseObjectType, System.Linq.Expressions.Expression<System.Func<LicenseData, LicenseKey>>> LicenseTypeMap = new Dictionary
                <LicenseObjectType, System.Linq.Expressions.Expression<System.Func<LicenseData, LicenseKey>>>
            {
                { LicenseObjectType.WebRoot, license => license.WebRootWebFilterLicenseKey },
                { LicenseObjectType.Antivirus, license => license.WebRootAntivirusLicenseKey },
                { LicenseObjectType.SamsungELM, license => license.SamsungElmLicenseKey },
                { LicenseObjectType.SamsungElmKnox, license => license.SamsungElmKnoxLicenseKey }
            };

        public LicenseService(Func<ActivationData> activationDataProvider, ICache<ActivationData> activationDataCache)
        {
            _activationDataProvider = activationDataProvider;
            _activationDataCache = activationDataCache;
        }

        public LicenseObject GetLicense(LicenseRequest licenseRequest)
        {
            if (licenseRequest == null)
            {
                throw new ArgumentNullException("licenseRequest");
            }

            var activationData = _activationDataProvider();

            if (activationData == null)
            {
                return null;
            }

            var state = activationData.GetCurrentState();

            // Grace is rejected explicitly, so a license in grace returns no third-party license
            // whether or not IsAllowedToUseApplication accepts that state.
            if (!state.StateId.IsAllowedToUseApplication() || state.StateId == LicenseStateId.Grace)
            {
                return null;
            }

            var licenseData = activationData.License;

            var licenseKey = licenseData.GetValue(LicenseTypeMap[licenseRequest.LicenseType]);

            LicenseObject result = null;
            // A missing key and a blank or whitespace key are treated alike, and both give a null
            // result.
            if (licenseKey != null && !string.IsNullOrWhiteSpace(licenseKey.Key))
            {
                result = new LicenseObject
                             {
                                 LicenseType = licenseRequest.LicenseType,
                                 Identity = licenseKey.Identifier,
                                 License = SimpleEncoder.Decrypt(licenseKey.Key)
                             };
            }

            return result;
        }

        public LicenseActivationResult ActivateRegistrationCode(string registrationCodeText)
        {
            return Activate(manager => manager.ActivateRegistrationCode(registrationCodeText));
        }

        public LicenseActivationResult UpdateActivation()
        {
            var activationData = _activationDataProvider();

            // Runs activation again using the stored registration code and current state. The
            // provider is called here and again inside Activate.
            return Activate(manager => manager.ActivateRegistrationCode(activationData.Environment.RegistrationCode, activationData.GetCurrentState()));
        }

        public LicenseActivationResult ActivateLicense(TextReader reader)
        {
            return Activate(manager => manager.ActivateLicense(LicenseSignedDataUtility.Read(reader)));
        }

        public LicenseState GetLicenseState()
        {
            return _activationDataProvider().GetCurrentState();
        }

        public LicenseData GetLicenseAttributes()
        {
            return _activationDataProvider().License;
        }

        public IStatistic<LicenseType, ILicensePlatformStatistic> GetLicensePlatformStatistic()
        {
            var activationData = _activationDataProvider();

            // When no license has been activated yet, the attributes come from the registration
            // code instead.
            var license = activationData.License ?? activationData.Environment.RegistrationCode.GetLicenseAttributes();

            var provider = ServiceLocator.Current.GetInstance<IDevicesStatisticProvider>();

            return new LicensePlatformsStatistic(license, provider.GetPlatformsStatistic(Guid.Empty));
        }

        public IStatistic<UserStatisticKey, double> GetLicenseUserStatistic()
        {
            return LicenseUserStatisticFactory.Create(_activationDataProvider().License, ServiceLocator.Current.GetInstance<IDeviceUserStatisticProvider>().GetDeviceUserStatistic());
        }

        public bool IsDeviceLicenseAvailable(DevicePlatform devicePlatform, string userName)
        {
            // Only the user's own device count matters here; the statistic argument is ignored.
            return IsUserDeviceLicenseAvailable(devicePlatform.GetLicenseType(), (devicesPerUser, statistic) => IsUserWithinDeviceLimit(devicesPerUser, userName));
        }

        public bool IsDeviceLicenseAvailable(DeviceFamily deviceFamily, string userName)
        {
            return IsUserDeviceLicenseAvailable(deviceFamily.ToLicenseType(), (devicesPerUser, statistic) => IsUserWithinDeviceLimit(devicesPerUser, userName));
        }

        public bool IsLicenseAvailableForRule(DeviceFamily deviceFamily)
        {
            // Succeeds when any user in a nonzero device-count bucket is still below the per-user
            // limit. For example, with a limit of 3, keys {0, 3, 5} give false and keys {2} give
            // true.
            return IsUserDeviceLicenseAvailable(deviceFamily.ToLicenseType(), (devicesPerUser, statistic) => statistic.Distribution.Where(pair => pair.Key != 0).Any(pair => pair.Key < devicesPerUser));
        }

        public void ClearLicenseCache()
        {
            _activationDataCache.Clear();
        }

        private static bool IsUserWithinDeviceLimit(int devicesPerUser, string userName)
        {
            // A blank user name counts as zero devices, and a user with zero devices returns
            // false. For example, with a limit of 3, a user with 2 devices passes and a user with
            // 3 does not.
            var userDevicesNumber = string.IsNullOrWhiteSpace(userName) ? 0 :
                ServiceLocator.Current.GetInstance<IDeviceUserStatisticProvider>().GetUserDevicesNumber(userName);
            return userDevicesNumber != 0 && userDevicesNumber < devicesPerUser;
        }

        private bool IsUserDeviceLicenseAvailable(LicenseType licenseType, Func<int, UserDeviceStatistic, bool> func)
        {
            var license = _activationDataProvider().License;
            if (license == null)
            {
                Trace.TraceError("Unable to find MobiControl license information.");
                return false;
            }

            // For a per-device license, only the free-license count of the platform's license type
            // matters.
            if (!license.IsUserLicense())
            {
                return GetLicensePlatformStatistic()[licenseType].AvailableTotalLicenses > 0;
            }

            var licenseUserStatistic = GetLicenseUserStatistic();

            // For a per-user license, a free user license is enough. Only when none is free does
            // the supplied test run, using the per-user device limit and the current distribution
            // of devices per user.
            return licenseUserStatistic[UserStatisticKey.LicenseAvailable] < licenseUserStatistic[UserStatisticKey.TotalLimit] ||
                func(license.MaxDevicesPerUserLicense.Value, ServiceLocator.Current.GetInstance<IDeviceUserStatisticProvider>().GetDeviceUserStatistic());
        }

        private LicenseActivationResult Activate(Func<ActivationManager, LicenseActivationResult> activationMethod)
        {
            var manager = new ActivationManager(_activationDataProvider());
            // If the activation step throws, the cache is not cleared and the exception reaches
            // the caller.
            var result = activationMethod(manager);

            ClearLicenseCache();

            return result;
        }
    }
}
