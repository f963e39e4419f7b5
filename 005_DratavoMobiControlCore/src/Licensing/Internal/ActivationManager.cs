/*
 * Activates licenses against the shared ActivationData state. A registration code string is parsed
 * and checked against the product code, a signed license is fetched from the remote activation
 * service, then validated and saved. The license state captured before any work is passed down, so
 * every returned result is built by GetResult with both the previous and the current state.
 * Parsing, service and verification exceptions become failure results instead of reaching the
 * caller, and every result raises an alert event and is traced.
 */
using System;
using System.Globalization;
using System.IO;
using System.ServiceModel;
using System.Text;
using CommonServiceLocator;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.Core.BusinessLogic.Reporting;
using Dratavo.MobiControl.Entities.Licensing;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.Licensing;
using Dratavo.MobiControl.Security;
using Dratavo.MobiControl.DratavoServicesContracts;
using Dratavo.MobiControl.DratavoServicesContracts.ActivationService;
using Dratavo.Utilities.Networking.ServiceModel;

namespace Dratavo.MobiControl.Core.Licensing.Internal
{
    internal class ActivationManager
    {
        #region Instance Variables

        /// <summary>
        /// Shared state: the stored license, its signed form and the environment. The state is read
        /// before and after activation, and UpdateAndSaveToDatabase writes to it.
        /// </summary>
        private readonly ActivationData _activationData;
        private readonly ITracer _tracer = LicensingUtility.GetActivationTracer();

        #endregion Instance Variables

        #region Constructor

        public ActivationManager(ActivationData activationData)
        {
            _activationData = activationData;
        }

        #endregion Constructor

        #region Public

        public LicenseActivationResult ActivateRegistrationCode(string registrationCodeText)
        {
            //try to create registration code object
            IRegistrationCode registrationCode = null;
            // A parse failure is traced but not rethrown, so registrationCode stays null and the
            // product check below treats it as an invalid code.
            try
            {
                registrationCode = new RegistrationCode(registrationCodeText);
            }
            catch (Exception ex)
            {
                LicensingUtility.GetActivationTracer().WriteError(ex);
            }

            // Captured before anything is saved, so the result reports the state this activation
            // started from.
            var previousState = _activationData.GetCurrentState();

            LicenseActivationResult result;

            //check registration code and product ID
            if (registrationCode != null && registrationCode.ProductId == ServiceLocator.Current.GetInstance<IProductEnvironment>().ProductCode)
            {
                result = ActivateRegistrationCode(registrationCode, previousState);
            }
            else
            {
                var errorDetails = new ErrorDetails
                {
                    Reason = FailureReason.InvalidRegistrationCode,
                    LogMessage = "An invalid registration code provided for activation."
                };

                // Nothing was saved on this path, so licenseUpdated is false.
                result = GetResult(previousState, errorDetails, false);
            }

            return result;
        }

        /// <summary>
        /// Only a first activation (Clean) persists the code as the tenant setting; later
        /// activations leave the stored code untouched even when a different code is tried.
        /// </summary>
        public LicenseActivationResult ActivateRegistrationCode(IRegistrationCode registrationCode, LicenseState currentState)
        {
            //save registration code to database if it is first activation
            if (currentState.StateId == LicenseStateId.Clean)
            {
                // The code is saved before the server is contacted, so it stays stored even when
                // the activation below fails.
                var registrationCodeText = registrationCode.ToString();
                ServiceLocator.Current.GetInstance<ISettingProvider>().Save(Guid.Empty, TenantSetting.RegistrationCode, registrationCodeText);
                _activationData.Environment.RegistrationCode = registrationCode;
            }

            SignedData signedLicenseData;
            try
            {
                signedLicenseData = GetLicenseDataFromServer(registrationCode);
                return ActivateLicense(signedLicenseData, currentState);
            }
            catch (FaultException<ServerError> ex)
            {
                var errorDetails = new ErrorDetails
                {
                    Reason = FailureReason.ActivationFailed,
                    LogMessage = ex.Detail.LogText,
                    UserMessage = ex.Detail.Text
                };

                // A banned code that matches the currently stored license decommissions that
                // license locally. Its date is set to 1970-01-01, it is re-signed and saved, and a
                // success result with licenseUpdated true is returned; GetResult may still attach
                // an error if the new state is a failed-activation state.
                if (_activationData.License != null && _activationData.License.RegistrationCode == registrationCode.ToString() &&
                    ex.Detail.Data is int && (McErrorCommandCode)(int)ex.Detail.Data == McErrorCommandCode.BannedRegCode)
                {
                    _activationData.License.DecommissionDate = new DateTime(1970,1,1);
                    // The license data has just changed, so a fresh signed copy is built from it
                    // and saved along with it.
                    _activationData.SignedLicenseData = SignedDataHelper.CreateSignedData(_activationData.License);
                    _activationData.UpdateAndSaveToDatabase(_activationData.SignedLicenseData, _activationData.License, false);
                    return GetSucceedResult(currentState, true);
                }

                // Other server faults keep the server's log text and user text in the result.
                return GetResult(currentState, errorDetails, false);
            }
            catch (CommunicationException ex)
            {
                // FaultException<ServerError> derives from CommunicationException, which is why
                // its catch must come first; this one only receives other communication failures,
                // reported as ConnectionFailed.
                return GetFailedResult(currentState, CreateDetails(FailureReason.ConnectionFailed), ex);
            }
            catch (Exception ex)
            {
                // Any other failure, including deserializing or validating the returned data, is
                // reported as VerificationFailed with the exception traced.
                return GetFailedResult(currentState, CreateDetails(FailureReason.VerificationFailed), ex);
            }
        }

        /// <summary>
        /// Activates already-signed license data without contacting the server, reading the current
        /// state itself and turning exceptions into VerificationFailed results.
        /// </summary>
        public LicenseActivationResult ActivateLicense(SignedData license)
        {
            var currentState = _activationData.GetCurrentState();
            try
            {
                return ActivateLicense(license, currentState);
            }
            catch (Exception ex)
            {
                return GetFailedResult(currentState, CreateDetails(FailureReason.VerificationFailed), ex);
            }
        }

        #endregion Public

        #region Private

        /// <summary>
        /// The service client comes from the service locator and is disposed right after the single
        /// GetLicenseData call.
        /// </summary>
        private static SignedData GetLicenseDataFromServer(IRegistrationCode registrationCode)
        {
            var product = McInstallationDataFactory.Create(registrationCode);
            using (var activationServiceDisposable = ServiceLocator.Current.GetInstance<IDisposableServiceClient<IActivationService>>())
            {
                var activationService = activationServiceDisposable.Channel;
                return activationService.GetLicenseData(product);
            }
        }

        /// <summary>
        /// Maps the integer carried in ServerError.Data; values are positional from zero, so
        /// reordering members changes which number is read as BannedRegCode.
        /// </summary>
        private enum McErrorCommandCode
        {
            Success,
            UnknownError,
            CmCoreInternalError,
            McActivationInternalError,
            ValidationError,
            WrongInstallationId,
            TooEarlyToDeliver,
            WrongData,
            ServiceGraceExpired,
            BannedRegCode,
            TrialProductExpired,
            EnrollmentProfilesNumberExceed,
            MultipleInstallationId,

            //The last one
            Last
        }

        private static ErrorDetails CreateDetails(FailureReason failureReason)
        {
            return new ErrorDetails
            {
                Reason = failureReason
            };
        }

        /// <summary>
        /// Checks run in order: deserialize, validate, expiry for subscription or trial,
        /// decommission, and only then save and the Clear Reports update.
        /// </summary>
        private LicenseActivationResult ActivateLicense(SignedData signedData, LicenseState currentState)
        {
            var license = SignedDataHelper.GetData<LicenseData>(signedData);

            var validateData = license.Validate();
            // Validate returns a success flag in Item1 and the failure message in Item2.
            if (!validateData.Item1)
            {
                return GetFailedResult(currentState, validateData.Item2, false);
            }

            //check product trial is over
            if (license.IsSubscription || license.IsTrial)
            {
                // Only subscription and trial licenses are checked for expiry here; other kinds
                // pass on to the decommission check.
                if (license.ServiceExpDate.IsExpired())
                {
                    return GetFailedResult(currentState, "License is expired.", false);
                }
            }

            // A license counts as new when none is stored or its signature differs from the stored
            // one; re-activating an identical license skips saving.
            var isNewLicense = _activationData.License == null || _activationData.SignedLicenseData.Signature != signedData.Signature;

            var stateUpdated = false;

            //check if license is decommissioned
            if (license.DecommissionDate != null)
            {
                var logMessage = "Decommissioned registration code is provided for the activation.";
                // A decommissioned license is saved only when it is new and the current state is
                // production or subscription. The result is still a failure, but licenseUpdated
                // true suppresses the "previous registration code" suffix.
                if (isNewLicense && currentState.StateId.IsProductionOrSubscriptionState())
                {
                    //May be current tenant license is decommissioned
                    if (_activationData.License != null &&
                        _activationData.License.RegistrationCode == license.RegistrationCode)
                    {
                        logMessage = "Your product registration has EXPIRED! " +
                                     "Please renew your product registration to continue use of MobiControl.";
                    }
                    _activationData.UpdateAndSaveToDatabase(signedData, license, false);
                    stateUpdated = true;
                }

                return GetFailedResult(currentState, logMessage, stateUpdated);
            }

            //save license to DB
            if (isNewLicense)
            {
                // A new signature over identical data is still saved but reported as not updated;
                // only a changed payload, or no stored license, sets stateUpdated.
                stateUpdated = _activationData.License == null || _activationData.SignedLicenseData.Data != signedData.Data;
                _activationData.UpdateAndSaveToDatabase(signedData, license, stateUpdated);
            }

            try
            {
                // Clear Reports failures are traced as warnings and never turn a successful
                // activation into a failure.
                ClearReportWrapper.UpdateClearReportsLicense(license.ClearReportsLicense);
                ClearReportWrapper.LoadEngine(null);
            }
            catch (ClearReportsEngineNotReadyException engineNotReadyEx)
            {
                _tracer.Write(TraceLevel.Warning, "Failed to initialize the engine for Clear Reports: " + engineNotReadyEx.Message);
            }
            catch //Suppress failures
            {
                _tracer.Write(TraceLevel.Warning, "Failed to activate Clear Reports.");
            }


            return GetSucceedResult(currentState, stateUpdated);
        }

        private LicenseActivationResult GetFailedResult(LicenseState previousState, ErrorDetails error, Exception exception)
        {
            _tracer.WriteError(exception);
            return GetResult(previousState, error, false);
        }

        private LicenseActivationResult GetFailedResult(LicenseState previousState, string logText, bool licenseUpdated = false)
        {
            // The suffix goes only into the user message. For example, "License is expired." from
            // Production with no update becomes "License is expired. The previous registration
            // code will continue to be used.", while the log message stays plain.
            var additionalMessage= !licenseUpdated &&
                       (previousState.StateId == LicenseStateId.MaintenanceExpired ||
                        previousState.StateId == LicenseStateId.Production ||
                        previousState.StateId == LicenseStateId.Subscription)
                ?
                " The previous registration code will continue to be used."
                : string.Empty;
            
            var errorDetails = new ErrorDetails
            {
                Reason = FailureReason.VerificationFailed,
                LogMessage = logText,
                UserMessage = logText + additionalMessage
            };

            return GetResult(previousState, errorDetails, licenseUpdated);
        }

        private LicenseActivationResult GetSucceedResult(LicenseState previousState, bool licenseUpdated)
        {
            return GetResult(previousState, null, licenseUpdated);
        }

        private LicenseActivationResult GetResult(LicenseState previousState, ErrorDetails error, bool licenseUpdated)
        {
            // Reread here so the result reflects any save made during this activation.
            var currentLicenseState = _activationData.GetCurrentState();

            //Create failed activation error
            if (error == null && currentLicenseState.StateId.IsFailedActivationResultState())
            {
                // A result built as a success still gets this error when the state after
                // activation is a failed-activation state.
                error = new ErrorDetails
                {
                    Reason = FailureReason.FailedActivationState,
                    LogMessage = "Failed activation state: " + currentLicenseState.StateId,
                    UserMessage = null
                };
            }

            var result = new LicenseActivationResult
            {
                PreviousStateId = previousState.StateId,
                LicenseUpdated = licenseUpdated,
                Error = error,
                CurrentState = currentLicenseState
            };

            var alertProvider = ServiceLocator.Current.GetInstance<ICachedAlertEventProvider>();
            // One alert event per result, with one id for success and another for failure.
            alertProvider.Insert(result.IsSucceed()
                ? 5050
                : 5051, null, 0, null, null);

            var stringBuilder = new StringBuilder();
            // Invariant culture keeps the traced details independent of server locale; they are
            // traced at Information on success and Warning otherwise.
            using (var writer = new StringWriter(stringBuilder, CultureInfo.InvariantCulture))
            {
                result.WriteDetails(writer);
            }

            _tracer.Write(result.IsSucceed() ? TraceLevel.Information : TraceLevel.Warning, stringBuilder.ToString());
            return result;
        }

        #endregion Private
    }
}
