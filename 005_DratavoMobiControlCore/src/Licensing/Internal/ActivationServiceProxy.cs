/*
 * Client-side wrapper over the remote activation and Knox attestation services. Each call resolves
 * a disposable service client from the service locator, makes one channel call and disposes the
 * client; most calls first build installation data from the current ActivationData. Failure
 * reports go through an ActionFilter. CheckForLicenseUpdate also records its outcome: it always
 * logs success or failure, deletes the last-success setting on failure, and saves the server's
 * next check time on success.
 */
using System;
using CommonServiceLocator;
using Dratavo.MobiControl.Licensing;
using Dratavo.MobiControl.Entities.Licensing;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.DratavoServicesContracts;
using Dratavo.MobiControl.DratavoServicesContracts.ActivationService;
using Dratavo.Utilities.Networking.ServiceModel;

namespace Dratavo.MobiControl.Core.Licensing.Internal
{
    internal sealed class ActivationServiceProxy : IActivationServiceProxy
    {
        /// <summary>
        /// Called anew for every request, so each one uses the activation state current at that
        /// moment rather than a snapshot from construction.
        /// </summary>
        private readonly Func<ActivationData> _activationDataProvider;

        private static readonly TimeSpan LockTimeout = TimeSpan.FromSeconds(60);
        private static readonly TimeSpan FailedReportFrequency = TimeSpan.FromHours(4);
        /// <summary>
        /// Shared by all ReportFailure calls on this instance and built with the four-hour report
        /// frequency and the 60-second lock timeout.
        /// </summary>
        private readonly ActionFilter _filter = new ActionFilter(FailedReportFrequency, LockTimeout);

        public ActivationServiceProxy(Func<ActivationData> activationDataProvider)
        {
            _activationDataProvider = activationDataProvider;
        }

        #region IActivationServiceProxy

        public SignedData ReportFailure(LicenseKeyFailureInfo licenseFailureReport)
        {
            if (licenseFailureReport == null)
            {
                throw new ArgumentNullException("licenseFailureReport");
            }

            // The null check happens before the filter is consulted.
            return _filter.Execute(() => ExecuteReportFailure(licenseFailureReport));
        }

        public string GetKnoxAttestationNonce()
        {
            using (var client = ServiceLocator.Current.GetInstance<IDisposableServiceClient<DratavoServicesContracts.KnoxAttestationService.IKnoxAttestationService>>())
            {
                var activationData = _activationDataProvider();
                var installationData = McInstallationDataFactory.Create(activationData);
                // Only the Nonce field of the service response is returned.
                return client.Channel.GetNonce(installationData).Nonce;
            }
        }

        public DratavoServicesContracts.KnoxAttestationService.AttestationResult PerformKnoxAttestation(string nonce, byte[] blob)
        {
            var tr = new DratavoServicesContracts.KnoxAttestationService.AttestationData()
            {
                Nonce = nonce,
                Data = blob
            };

            using (var client = ServiceLocator.Current.GetInstance<IDisposableServiceClient<DratavoServicesContracts.KnoxAttestationService.IKnoxAttestationService>>())
            {
                var activationData = _activationDataProvider();
                var installationData = McInstallationDataFactory.Create(activationData);
                // The nonce and blob from the caller are sent with fresh installation data, and
                // only the Result field of the response is returned.
                return client.Channel.Attest(installationData, tr).Result;
            }
        }

        public Check4UpdateData CheckForLicenseUpdate()
        {
            var activationData = _activationDataProvider();

            // This check also protects the finally block below, which reads
            // RegistrationCode.TextRepresentation.
            if (activationData.Environment.RegistrationCode == null)
            {
                throw new ActivationException("No valid registration code in the database.");
            }

            // With no stored license the request carries activation id 0.
            var activationId = 0;
            if (activationData.License != null)
            {
                activationId = activationData.License.ActivationId;
            }

            var apiData = McInstallationDataFactory.Create(activationData, activationId);

            Check4UpdateData data;
            // success becomes true only after both the service call and GetData finish, so the
            // finally block logs a failure for an exception in either.
            var success = false;
            try
            {
                using (var serviceClient = ServiceLocator.Current.GetInstance<IDisposableServiceClient<IActivationService>>())
                {
                    var signedData = serviceClient.Channel.CheckForLicenseUpdateData(apiData);
                    data = signedData.GetData<Check4UpdateData>();
                }
                success = true;
            }
            catch
            {
                // On any failure the last-success setting is removed before the same exception is
                // rethrown with its stack trace kept.
                ServiceLocator.Current.GetInstance<ISettingProvider>().Delete(TenantSetting.LastTimeCheck4UpdateSucceeded);
                throw;
            }
            finally
            {
                ServiceLocator.Current.GetInstance<ILogProvider>().LogCheckForUpdate(success, activationData.Environment.RegistrationCode.TextRepresentation);
            }

            // Reached only on success; data is definitely assigned here because the catch always
            // rethrows.
            ServiceLocator.Current.GetInstance<ISettingProvider>().SavePosixTime(TenantSetting.LastTimeCheck4UpdateSucceeded, data.NextCheck4UpdateTime);
            
            return data;
        }

        public SignedData GetLicenseData(IRegistrationCode registrationCode)
        {
            if (registrationCode == null)
            {
                throw new ArgumentNullException("registrationCode");
            }

            // Builds installation data from the given registration code alone, without calling the
            // activation data provider.
            using (var serviceClient = ServiceLocator.Current.GetInstance<IDisposableServiceClient<IActivationService>>())
            {
                var data = McInstallationDataFactory.Create(registrationCode);
                return serviceClient.Channel.GetLicenseData(data);
            }
        }

        #endregion

        #region Private Stuff

        /// <summary>
        /// Called only through the filter in ReportFailure, so activation data is read when the
        /// filter runs the action.
        /// </summary>
        private SignedData ExecuteReportFailure(LicenseKeyFailureInfo failureInfo)
        {
            using (var serviceClient = ServiceLocator.Current.GetInstance<IDisposableServiceClient<IActivationService>>())
            {
                var activationData = _activationDataProvider();
                var installationData = McInstallationDataFactory.Create(activationData);
                var license = serviceClient.Channel.ReportLicenseKeyIssue(installationData, failureInfo);
                return license;
            }
        }

        #endregion
    }
}
