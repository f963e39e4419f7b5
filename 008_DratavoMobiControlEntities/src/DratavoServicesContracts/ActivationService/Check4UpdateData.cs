// Stands in for Check4UpdateData of the maker's activation service contracts, which the repo lacks:
// the answer to a licence update check.
using System;
using System.Runtime.Serialization;

namespace Dratavo.MobiControl.DratavoServicesContracts.ActivationService
{
    [DataContract]
    public class Check4UpdateData
    {
        [DataMember] public bool HasUpdatedLicense { get; set; }
        [DataMember] public DateTime NextCheck4UpdateTime { get; set; }
    }
}
