using Dratavo.TelnoNex.Licensing;
using Dratavo.TelnoNex.DratavoServicesContracts;
using Dratavo.TelnoNex.DratavoServicesContracts.ActivationService;
using Dratavo.TelnoNex.DratavoServicesContracts.KnoxAttestationService;

namespace Dratavo.TelnoNex.Entities.Licensing
{
    /// <summary>
    /// Calls the remote activation service; license and failure replies come back as signed data.
    /// </summary>
    public interface IActivationServiceProxy
    {
        /// <summary>
        /// Returns signed data the caller uses as the license response.
        /// </summary>
        SignedData ReportFailure(LicenseKeyFailureInfo licenseFailureReport);
        string GetKnoxAttestationNonce();
        AttestationResult PerformKnoxAttestation(string nonce, byte[] blob);
        Check4UpdateData CheckForLicenseUpdate();
        SignedData GetLicenseData(IRegistrationCode registrationCode);
    }
}
