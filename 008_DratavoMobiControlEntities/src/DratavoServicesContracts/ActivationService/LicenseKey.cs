// Stands in for LicenseKey of the maker's activation service contracts, which the repo lacks: a
// third-party licence key (Webroot, Samsung ELM/Knox) the licence carries, with its identifier.
using System;
using System.Runtime.Serialization;

namespace Dratavo.MobiControl.DratavoServicesContracts.ActivationService
{
    [DataContract]
    public class LicenseKey
    {
        [DataMember] public string Key { get; set; }
        [DataMember] public Guid Identifier { get; set; }
    }
}
