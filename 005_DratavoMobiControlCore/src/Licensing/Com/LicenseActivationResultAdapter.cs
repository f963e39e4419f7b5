/*
 * Wraps a LicenseActivationResult behind ILicenseActivationResult, computing each flag on every
 * read from the wrapped result's update flag, error reason and current state.
 */
using Dratavo.MobiControl.Entities.Licensing;
using Dratavo.MobiControl.Entities.Licensing.Com;

namespace Dratavo.MobiControl.Core.Licensing.Com
{
    internal sealed class LicenseActivationResultAdapter : ILicenseActivationResult
    {
        private readonly LicenseActivationResult _licenseActivationResult;

        public LicenseActivationResultAdapter(LicenseActivationResult licenseActivationResult)
        {
            _licenseActivationResult = licenseActivationResult;
        }

        #region ILicenseActivationResult

        public bool NewLicenseReceived
        {
            get { return _licenseActivationResult.LicenseUpdated; }
        }

        public bool IncorrectRegistrationCode
        {
            // A null Error means no failure, so this flag and ManualActivationRequired are false
            // and ServerErrorMessage is null.
            get { return _licenseActivationResult.Error != null && _licenseActivationResult.Error.Reason == FailureReason.InvalidRegistrationCode; }
        }

        public bool NotifyDeploymentServer
        {
            get { return _licenseActivationResult.NotifyDeploymentServer(); }
        }

        public bool AllowedToUseApplication
        {
            // Delegates to IsAllowedToUseApplication on the current state id; a null CurrentState
            // throws here.
            get { return _licenseActivationResult.CurrentState.StateId.IsAllowedToUseApplication(); }
        }

        public bool ManualActivationRequired
        {
            // True only for the no-internet-connection reason; an invalid registration code sets
            // IncorrectRegistrationCode instead.
            get { return _licenseActivationResult.Error != null && _licenseActivationResult.Error.Reason == FailureReason.NoInternetConnection; }
        }

        public string ServerErrorMessage
        {
            get { return _licenseActivationResult.Error == null ? null : _licenseActivationResult.Error.UserMessage; }
        }

        #endregion
    }
}
