// Stand-in for the vendor's Android-work relay service contract (IEnterpriseService, used over WCF);
// only the operations Core's EnterpriseServiceProxy calls.
using System.ServiceModel;

namespace Dratavo.MobiControl.DratavoServicesContracts.AndroidWork
{
    [ServiceContract]
    public interface IEnterpriseService
    {
        [OperationContract, FaultContract(typeof(ServerError))]
        EnterpriseBinding AddEnterpriseBinding(McInstallationData installationData, AddEnterpriseBindingRequest request, Authorization authorization);

        [OperationContract, FaultContract(typeof(ServerError))]
        void DeleteEnterpriseBinding(McInstallationData installationData, EnterpriseRequest request);

        [OperationContract, FaultContract(typeof(ServerError))]
        EnterpriseBinding GetEnterpriseBindingByDomain(McInstallationData installationData, GetEnterpriseByDomainRequest request);

        [OperationContract, FaultContract(typeof(ServerError))]
        ProductCapability[] GetProductsCapabilities(McInstallationData installationData, GetProductsCapabilitiesRequest request);

        [OperationContract, FaultContract(typeof(ServerError))]
        void AcceptProductsCapabilities(McInstallationData installationData, AcceptProductsCapabilitiesRequest request);

        [OperationContract, FaultContract(typeof(ServerError))]
        ProductCollection AddProductCollection(McInstallationData installationData, AddProductCollectionRequest request);

        [OperationContract, FaultContract(typeof(ServerError))]
        void UpdateProductCollection(McInstallationData installationData, UpdateProductCollectionRequest request);

        [OperationContract, FaultContract(typeof(ServerError))]
        void DeleteProductCollection(McInstallationData installationData, DeleteProductCollectionRequest request);

        [OperationContract, FaultContract(typeof(ServerError))]
        User GetUserByEmail(McInstallationData installationData, GetUserByEmailRequest request);

        [OperationContract, FaultContract(typeof(ServerError))]
        void AddUserAsCollectionViewer(McInstallationData installationData, AddUserAsCollectionViewerRequest request);

        [OperationContract, FaultContract(typeof(ServerError))]
        void RemoveUserAsCollectionViewer(McInstallationData installationData, RemoveUserAsCollectionViewerRequest request);

        [OperationContract, FaultContract(typeof(ServerError))]
        void InstallApplication(McInstallationData installationData, ApplicationInstallationRequest request);

        [OperationContract, FaultContract(typeof(ServerError))]
        void UninstallApplication(McInstallationData installationData, ApplicationUninstallationRequest request);

        [OperationContract, FaultContract(typeof(ServerError))]
        ProductBatchItem[] GetProducts(McInstallationData installationData, GetProductsRequest request);

        [OperationContract, FaultContract(typeof(ServerError))]
        GroupLicense[] GetGroupLicenses(McInstallationData installationData, EnterpriseRequest request);

        [OperationContract, FaultContract(typeof(ServerError))]
        void SetDeviceAccountState(McInstallationData installationData, SetDeviceAccountStateRequest request);

        [OperationContract, FaultContract(typeof(ServerError))]
        DeviceAccountState GetDeviceAccountState(McInstallationData installationData, GetDeviceAccountStateRequest request);
    }
}
