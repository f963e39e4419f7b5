/*
 * Calls to an activation service: failure reporting, attestation, update checks and license data
 * by registration code.
 */
using Dratavo.MobiControl.Licensing;
using Dratavo.MobiControl.DratavoServicesContracts;
using Dratavo.MobiControl.DratavoServicesContracts.ActivationService;
using Dratavo.MobiControl.DratavoServicesContracts.KnoxAttestationService;

namespace Dratavo.MobiControl.Entities.Licensing
{
    public interface IActivationServiceProxy
    {
        /// <summary>
        /// Both ReportFailure and GetLicenseData return SignedData from the service contracts.
        /// </summary>
        SignedData ReportFailure(LicenseKeyFailureInfo licenseFailureReport);
        string GetKnoxAttestationNonce();
        AttestationResult PerformKnoxAttestation(string nonce, byte[] blob);
        Check4UpdateData CheckForLicenseUpdate();
        SignedData GetLicenseData(IRegistrationCode registrationCode);
    }
}
