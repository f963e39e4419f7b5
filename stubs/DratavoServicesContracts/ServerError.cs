// Stand-in for the vendor's cloud service contracts (Dratavo.MobiControl.DratavoServicesContracts):
// the fault detail the vendor's services send; Data carries the service-specific error.
using System.Runtime.Serialization;

namespace Dratavo.MobiControl.DratavoServicesContracts
{
    [DataContract]
    [KnownType(typeof(AndroidWork.IntegrationError))]
    public class ServerError
    {
        [DataMember] public string Message { get; set; }
        [DataMember] public object Data { get; set; }
    }
}
