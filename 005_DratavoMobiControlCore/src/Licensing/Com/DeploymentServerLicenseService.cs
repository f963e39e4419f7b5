/*
 * Exposes licensing operations to COM callers by passing each call to the injected license service
 * or activation proxy and wrapping results in adapter types. Every public method runs its work
 * through CallWithErrorHandling, which traces any exception and rethrows it. Some methods chain
 * both dependencies: ReportFailure sends a report through the proxy, turns the returned signed
 * data into text, activates it through the license service and then reads the resulting license
 * back. NightlyMaintenance, IsDeploymentServerLicensed and GetSettings resolve further providers
 * from the global service locator, so the locator must be configured before they run.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using CommonServiceLocator;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.Core.Extensions;
using Dratavo.MobiControl.Core.Licensing.Internal;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Licensing;
using Dratavo.MobiControl.Entities.Licensing.Com;
using Dratavo.MobiControl.DratavoServicesContracts;
using ActivationService = Dratavo.MobiControl.DratavoServicesContracts.ActivationService;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.Utilities;
namespace Dratavo.MobiControl.Core.Licensing.Com
{
    /// <summary>
    /// The fixed Guid identifies this class to COM clients, so changing it affects any client bound
    /// to the current value.
    /// </summary>
    [ComVisible(true)]
    [Guid("33DABF2B-AB64-48D8-867E-41E15E6C12B5")]
    internal sealed class DeploymentServerLicenseService : IDeploymentServerLicenseService
    {
        private readonly ILicenseService _licenseService;
        private readonly IActivationServiceProxy _activationServiceProxy;
        /// <summary>
        /// Used both to trace every exception passing through CallWithErrorHandling and to log the
        /// dates NightlyMaintenance reads.
        /// </summary>
        private readonly ITracer _tracer = LicensingUtility.GetActivationTracer();

        /// <summary>
        /// Both dependencies are required, so the lambdas below never need to test them for null.
        /// </summary>
        public DeploymentServerLicenseService(ILicenseService licenseService, IActivationServiceProxy activationServiceProxy)
        {
            if (licenseService == null)
            {
                throw new ArgumentNullException("licenseService");
            }
            if (activationServiceProxy == null)
            {
                throw new ArgumentNullException("activationServiceProxy");
            }

            _licenseService = licenseService;
            _activationServiceProxy = activationServiceProxy;
        }

        public ILicenseActivationResult ActivateRegistrationCode(string registrationCodeText)
        {
            return CallWithErrorHandling(() => new LicenseActivationResultAdapter(_licenseService.ActivateRegistrationCode(registrationCodeText)));
        }

        /// <summary>
        /// The whole file is read into memory and passed to the license service as text. A missing
        /// or unreadable file makes File.ReadAllText throw, and that exception is traced and
        /// rethrown.
        /// </summary>
        public ILicenseActivationResult ActivateLicenseFile(string filePath)
        {
            return CallWithErrorHandling(() =>
            {
                using (var reader = new StringReader(File.ReadAllText(filePath)))
                {
                    return new LicenseActivationResultAdapter(_licenseService.ActivateLicense(reader));
                }
            });
        }

        public ILicenseObject GetLicense(ILicenseObjectRequest licenseObjectRequest)
        {
            return CallWithErrorHandling(() => new LicenseObjectAdapter(_licenseService.GetLicense(ComInterfaceConverter.Convert(licenseObjectRequest))));
        }

        public ILicenseObject ReportFailure(ILicenseFailureReport licenseFailureReport)
        {
            // This check runs before CallWithErrorHandling, so a null report throws without being
            // traced.
            if (licenseFailureReport == null)
            {
                throw new ArgumentNullException("licenseFailureReport");
            }

            return CallWithErrorHandling(() =>
            {
                var signedData = _activationServiceProxy.ReportFailure(ComInterfaceConverter.Convert(licenseFailureReport));

                // A null reply means there is nothing to activate, and the caller gets null
                // instead of a license.
                if (signedData == null)
                {
                    return null;
                }

                // The signed data is written to an in-memory string with invariant culture and
                // read back as a reader, because ActivateLicense takes text and not the signed
                // data object.
                var sb = new StringBuilder();

                using (var writer = new StringWriter(sb, CultureInfo.InvariantCulture))
                {
                    signedData.Write(writer);
                    writer.Flush();
                }

                using (var reader = new StringReader(sb.ToString()))
                {
                    _licenseService.ActivateLicense(reader);
                }

                // The license is read back for the report's license type, so the caller sees the
                // state left by the activation just done.
                return _licenseService.GetLicense(new LicenseRequest { LicenseType = licenseFailureReport.LicenseType });
            });
        }

        public int GetAvailableDevicesNumber(DevicePlatform devicePlatform)
        {
            // The platform is first mapped to its license type, and the statistic is read for that
            // type.
            return CallWithErrorHandling(() => _licenseService.GetLicensePlatformStatistic()[devicePlatform.GetLicenseType()].AvailableTotalLicenses);
        }

        public bool IsDeviceLicenseAvailable(DevicePlatform devicePlatform, string userName)
        {
            return CallWithErrorHandling(() => _licenseService.IsDeviceLicenseAvailable(devicePlatform, userName));
        }

        /// <summary>
        /// A server counts as licensed only if the license state allows use of the application and
        /// fewer other running servers exist than the licensed server count. Example: with 3 server
        /// licenses and servers 1 and 2 active and 3 shut down, asking for server 4 counts 2, and 2
        /// &lt; 3 gives true. A third active server would give 3 &lt; 3, which is false.
        /// </summary>
        public bool IsDeploymentServerLicensed(int serverId)
        {
            return CallWithErrorHandling(() =>
            {
                if (!_licenseService.GetLicenseState().StateId.IsAllowedToUseApplication())
                {
                    return false;
                }

                var serversProvider = ServiceLocator.Current.GetInstance<IServerProvider>();

                var servers = serversProvider.GetAll();

                // The queried server is left out so it does not count against itself. Inactive and
                // shut-down servers take no license.
                var serversNumber = servers.Count(server => server.ServerId != serverId && server.Status != ServerStatus.Inactive && server.Status != ServerStatus.ShutDown);

                return serversNumber < _licenseService.GetLicenseAttributes().ServerLicenses;
            });
        }

        /// <summary>
        /// Runs two independent steps, each gated by a stored date. Customer statistics are sent
        /// when their date is missing or has passed. A license update check runs when its date is
        /// missing or not in the future.
        /// </summary>
        public void NightlyMaintenance()
        {
            CallWithErrorHandling(() =>
            {
                var settingsProvider = ServiceLocator.Current.GetInstance<ISettingProvider>();
                // statistic sending
                 
                DateTime? statisticSendingDate = settingsProvider.GetFromPosixTime(TenantSetting.StatisticSendingDateTimeSetting);

                _tracer.WriteInformation("Current statistic update date: {0}", statisticSendingDate.HasValue ? statisticSendingDate.Value.ToString(CultureInfo.InvariantCulture) : "null");

                // A null date counts as due, so statistics go out on the first run even if the
                // setting was never written.
                if (statisticSendingDate == null || statisticSendingDate <= DateTime.UtcNow)
                {
                    var statisticManager = ServiceLocator.Current.GetInstance<ICustomerStatisticsManager>();

                    statisticSendingDate = statisticManager.SendCustomerStatistics();

                    _tracer.WriteInformation("Statistic has been sent. The next update date: {0}", statisticSendingDate.HasValue ? statisticSendingDate.Value.ToString(CultureInfo.InvariantCulture) : "null");
                }

                // Licenses update
                DateTime? licenseExpiryDateTime = settingsProvider.GetFromPosixTime(TenantSetting.SendUpdateCheckWhenGreaterResult);

                _tracer.WriteInformation("Current license update date: {0}", licenseExpiryDateTime.HasValue ? licenseExpiryDateTime.Value.ToString(CultureInfo.InvariantCulture) : "null");

                // The method returns early only while the stored date lies in the future. A
                // missing date always leads to the update check.
                if (licenseExpiryDateTime != null && licenseExpiryDateTime > DateTime.UtcNow)
                {
                    return;
                }

                ActivationService.Check4UpdateData result =
                    _activationServiceProxy.CheckForLicenseUpdate();

                // Activation is refreshed only when the proxy reports a newer license, so a check
                // that finds nothing changes no license state.
                if (result.HasUpdatedLicense)
                {
                    _licenseService.UpdateActivation();
                }

                return;
            });
        }

        public LicenseSimplifiedState GetMobiControlLicenseSimplifiedState()
        {
            return CallWithErrorHandling(() => _licenseService.GetLicenseState().StateId.GetLicenseSimplifiedState());
        }

        public string GetKnoxAttestationNonce()
        {
            return CallWithErrorHandling(() => _activationServiceProxy.GetKnoxAttestationNonce());
        }

        public KnoxAttestationResult PerformKnoxAttestation(string nonce, byte[] blob)
        {
            // The proxy's result is cast to the result type this interface returns.
            return CallWithErrorHandling(() => (KnoxAttestationResult)_activationServiceProxy.PerformKnoxAttestation(nonce, blob));
        }

        public ILicenseDataAttributes GetLicenseAttributes()
        {
            return CallWithErrorHandling(() => new LicenseDataAttributesAdapter(_licenseService.GetLicenseAttributes()));
        }

        public IActivationSettings GetSettings()
        {
            return CallWithErrorHandling(() =>
                                         {
                                             // Builds a snapshot of activation details from tenant
                                             // settings and the statistics provider.
                                             var settingsProvider = ServiceLocator.Current.GetInstance<ISettingProvider>();
                                             
                                             // Settings are read through SafeGetSetting, which
                                             // treats a null or empty stored value as absent and
                                             // substitutes the given default.
                                             var installationId = SafeGetSetting(settingsProvider, TenantSetting.InstallationIdSetting, string.Empty);

                                             var registrationCode = SafeGetSetting(settingsProvider, TenantSetting.RegistrationCode, string.Empty);

                                             const string manualActivationHostAddress = "http://licensing.example/MCActivation/";
                                             // This fixed address is used whenever no manual
                                             // activation link has been stored.
                                             var manualActivationLink = SafeGetSetting(settingsProvider, TenantSetting.ManualActivationLink, manualActivationHostAddress);

                                             var graceExpiryDate = settingsProvider.GetFromEncryptedPosixDate(TenantSetting.LicenseExpiryDateTime);
                                             
                                             // When no encrypted grace expiry date is stored,
                                             // Posix.InitialDate is used, so the arithmetic below
                                             // always has a value.
                                             if (graceExpiryDate == null)
                                             {
                                                 var initDate = Posix.InitialDate;
                                                 graceExpiryDate = initDate;
                                             }
                                             // This is measured against local DateTime.Now, and
                                             // the int cast below truncates toward zero, so 2.9
                                             // days becomes 2 and -0.5 days becomes 0.
                                             var daysLeft = (graceExpiryDate.Value - DateTime.Now).TotalDays;

                                             var activationDate = settingsProvider.GetFromPosixTime(TenantSetting.ActivationStatusChangeDateTime);
                                             var statisticsProvider = ServiceLocator.Current.GetInstance<IStatisticsProvider>();

                                             var settings = new ActivationSettings
                                                            {
                                                                ActivationDate = activationDate != null ? activationDate.Value : DateTime.MaxValue,
                                                                DaysToEndOfGrace = (int)daysLeft,
                                                                DevicesInUse = statisticsProvider.GetTotalDevices(),
                                                                ServersInUse = statisticsProvider.GetNumberNotDeletedServers(),
                                                                GraceExpiryDateTime = graceExpiryDate.Value,
                                                                InstallationId = installationId,
                                                                RegistrationCode = registrationCode,
                                                                ManualActivationLink = manualActivationLink,
                                                            };
                                             return settings;
                                         });
        }

        public void RequestLicenseUpdate()
        {
            CallWithErrorHandling(() => _licenseService.UpdateActivation());
        }

        public void ClearLicenseCache()
        {
            CallWithErrorHandling(() => _licenseService.ClearLicenseCache());
        }

        /// <summary>
        /// Reads the setting with Guid.Empty as the id. It returns defaultValue for both null and
        /// empty strings.
        /// </summary>
        private static string SafeGetSetting(ISettingProvider settingsProvider, TenantSetting setting, string defaultValue)
        {
            var value = settingsProvider.GetById(Guid.Empty, setting);
            if (!string.IsNullOrEmpty(value))
            { 
                return value; 
            }
            return defaultValue;
        }

        /// <summary>
        /// Runs the call, traces any exception and rethrows it with a bare throw, which keeps the
        /// original stack trace for the COM caller.
        /// </summary>
        private TResult CallWithErrorHandling<TResult>(Func<TResult> serviceCall)
        {
            try
            {
                return serviceCall();
            }
            catch (Exception e)
            {
                _tracer.WriteError(e);
                throw;
            }
        }

        /// <summary>
        /// The same handling for calls that return nothing.
        /// </summary>
        private void CallWithErrorHandling(Action serviceCall)
        {
            try
            {
                serviceCall();
            }
            catch (Exception e)
            {
                _tracer.WriteError(e);
                throw;
            }
        }
        
    }
}
