// Stands in for AttestationResult of the maker's Knox attestation service contracts, which the repo
// lacks: the outcome of an attestation, with the numbers of Licensing.Com.KnoxAttestationResult.
using System.Runtime.Serialization;

namespace Dratavo.MobiControl.DratavoServicesContracts.KnoxAttestationService
{
    [DataContract]
    public enum AttestationResult
    {
        [EnumMember] Succeeded = 0,
        [EnumMember] Failed = 1,
        [EnumMember] ServerErrorOccurred = 2,
    }
}
