// Stand-in for the vendor's cloud service contracts (Dratavo.MobiControl.DratavoServicesContracts):
// the installation data every request to the vendor's services carries.
using System.Runtime.Serialization;

namespace Dratavo.MobiControl.DratavoServicesContracts
{
    [DataContract]
    public class McInstallationData
    {
        [DataMember] public string RegistrationCode { get; set; }
        [DataMember] public string InstallationId { get; set; }
        [DataMember] public string ProductVersion { get; set; }
        [DataMember] public int LastActivationId { get; set; }
        [DataMember] public int Lcid { get; set; }
    }
}
