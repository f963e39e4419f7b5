// Stands in for LicenseKeyFailureInfo of the maker's activation service contracts, which the repo
// lacks: a licence key a device could not use, reported to the activation service.
using System;
using System.Runtime.Serialization;
using Dratavo.MobiControl.Entities.Licensing;

namespace Dratavo.MobiControl.DratavoServicesContracts.ActivationService
{
    [DataContract]
    public class LicenseKeyFailureInfo
    {
        [DataMember] public Guid KeyIdentifier { get; set; }
        [DataMember] public LicenseObjectType KeyType { get; set; }
        [DataMember] public string DeviceId { get; set; }
        [DataMember] public string ErrorDescriptor { get; set; }
    }
}
