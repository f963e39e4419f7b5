// Stand-in for the vendor's Knox attestation service contract (IKnoxAttestationService, called over WCF
// by Core's licensing); only the operations Core calls, with their reply types. AttestationData and
// AttestationResult are 008's.
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Dratavo.MobiControl.DratavoServicesContracts.KnoxAttestationService
{
    [ServiceContract]
    public interface IKnoxAttestationService
    {
        [OperationContract, FaultContract(typeof(ServerError))]
        NonceResponse GetNonce(McInstallationData installationData);

        [OperationContract, FaultContract(typeof(ServerError))]
        AttestationResponse Attest(McInstallationData installationData, AttestationData attestationData);
    }

    [DataContract]
    public class NonceResponse
    {
        [DataMember] public string Nonce { get; set; }
    }

    [DataContract]
    public class AttestationResponse
    {
        [DataMember] public AttestationResult Result { get; set; }
    }
}
