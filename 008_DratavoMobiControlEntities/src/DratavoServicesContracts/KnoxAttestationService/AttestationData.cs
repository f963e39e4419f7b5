// Stands in for AttestationData of the maker's Knox attestation service contracts, which the repo
// lacks: the attestation blob a device produced for a nonce.
using System.Runtime.Serialization;

namespace Dratavo.MobiControl.DratavoServicesContracts.KnoxAttestationService
{
    [DataContract]
    public class AttestationData
    {
        [DataMember] public string Nonce { get; set; }
        [DataMember] public byte[] Data { get; set; }
    }
}
