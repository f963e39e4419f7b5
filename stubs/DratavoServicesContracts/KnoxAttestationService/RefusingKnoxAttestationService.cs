// Stand-in for the vendor's Knox attestation service, which can't be had: like the activation
// service's stand-in it refuses every request, so no nonce is issued and no attestation succeeds.
namespace Dratavo.MobiControl.DratavoServicesContracts.KnoxAttestationService
{
    public class RefusingKnoxAttestationService : IKnoxAttestationService
    {
        public NonceResponse GetNonce(McInstallationData installationData)
        {
            throw ActivationService.RefusingActivationService.Refusal();
        }

        public AttestationResponse Attest(McInstallationData installationData, AttestationData attestationData)
        {
            throw ActivationService.RefusingActivationService.Refusal();
        }
    }
}
