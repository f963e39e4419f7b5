// Stand-in for the vendor's activation service contract (IActivationService, the licence server
// Core's licensing calls over WCF); only the operations Core calls. The data contracts are 008's.
using System.ServiceModel;

namespace Dratavo.MobiControl.DratavoServicesContracts.ActivationService
{
    [ServiceContract]
    public interface IActivationService
    {
        [OperationContract, FaultContract(typeof(ServerError))]
        SignedData GetLicenseData(McInstallationData installationData);

        [OperationContract, FaultContract(typeof(ServerError))]
        SignedData CheckForLicenseUpdateData(McInstallationData installationData);

        [OperationContract, FaultContract(typeof(ServerError))]
        SignedData ReportLicenseKeyIssue(McInstallationData installationData, LicenseKeyFailureInfo failureInfo);
    }
}
