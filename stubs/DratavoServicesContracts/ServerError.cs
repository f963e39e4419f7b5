// Stand-in for the vendor's cloud service contracts (Dratavo.MobiControl.DratavoServicesContracts):
// the fault detail the vendor's services send: the message for the user (Text), the one for the log (LogText)
// and the service-specific error (Data).
using System.Runtime.Serialization;

namespace Dratavo.MobiControl.DratavoServicesContracts
{
    [DataContract]
    [KnownType(typeof(AndroidWork.IntegrationError))]
    public class ServerError
    {
        [DataMember] public string Text { get; set; }
        [DataMember] public string LogText { get; set; }
        [DataMember] public object Data { get; set; }
    }
}
