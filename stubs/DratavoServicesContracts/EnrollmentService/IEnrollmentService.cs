// Stand-in for the vendor's cloud service contracts: the EnrollmentService that receives the server's root
// certificates (Core's SystemCertificateHelper.PublishCertificates); only the operation Core calls.
using System.ServiceModel;

namespace Dratavo.MobiControl.DratavoServicesContracts.EnrollmentService
{
    [ServiceContract]
    public interface IEnrollmentService
    {
        [OperationContract, FaultContract(typeof(ServerError))]
        void PublishRootCertificates(McInstallationData installationData, string[] certificates);
    }
}
