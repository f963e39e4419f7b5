// Stand-in for the vendor's Android-work relay service contract: the request types of IEnterpriseService.
using System.Runtime.Serialization;

namespace Dratavo.MobiControl.DratavoServicesContracts.AndroidWork
{
    [DataContract]
    public class EnterpriseRequest
    {
        [DataMember] public string EnterpriseId { get; set; }
    }

    [DataContract] public class AddEnterpriseBindingRequest { [DataMember] public string PrimaryDomain { get; set; } }

    [DataContract] public class Authorization { [DataMember] public string Token { get; set; } }

    [DataContract] public class GetEnterpriseByDomainRequest : EnterpriseRequest { [DataMember] public string Domain { get; set; } }

    [DataContract] public class GetProductsCapabilitiesRequest : EnterpriseRequest { [DataMember] public string[] ProductIds { get; set; } }

    [DataContract] public class AcceptProductsCapabilitiesRequest : EnterpriseRequest { [DataMember] public ProductCapability[] ProductCapabilities { get; set; } }

    [DataContract] public class AddProductCollectionRequest : EnterpriseRequest { [DataMember] public ProductCollection ProductCollection { get; set; } }

    [DataContract] public class UpdateProductCollectionRequest : EnterpriseRequest { [DataMember] public ProductCollection ProductCollection { get; set; } }

    [DataContract] public class DeleteProductCollectionRequest : EnterpriseRequest { [DataMember] public string ProductCollectionId { get; set; } }

    [DataContract] public class GetUserByEmailRequest : EnterpriseRequest { [DataMember] public string Email { get; set; } }

    [DataContract]
    public class AddUserAsCollectionViewerRequest : EnterpriseRequest
    {
        [DataMember] public string CollectionId { get; set; }
        [DataMember] public string UserId { get; set; }
    }

    [DataContract]
    public class RemoveUserAsCollectionViewerRequest : EnterpriseRequest
    {
        [DataMember] public string CollectionId { get; set; }
        [DataMember] public string UserId { get; set; }
    }

    [DataContract]
    public class ApplicationInstallationRequest : EnterpriseRequest
    {
        [DataMember] public string DeviceId { get; set; }
        [DataMember] public string UserId { get; set; }
        [DataMember] public string ProductId { get; set; }
    }

    [DataContract]
    public class ApplicationUninstallationRequest : EnterpriseRequest
    {
        [DataMember] public string DeviceId { get; set; }
        [DataMember] public string UserId { get; set; }
        [DataMember] public string ProductId { get; set; }
    }

    [DataContract] public class GetProductsRequest : EnterpriseRequest { [DataMember] public string[] ProductIds { get; set; } }

    [DataContract]
    public class SetDeviceAccountStateRequest : EnterpriseRequest
    {
        [DataMember] public string DeviceId { get; set; }
        [DataMember] public string UserId { get; set; }
        [DataMember] public DeviceAccountState State { get; set; }
    }

    [DataContract]
    public class GetDeviceAccountStateRequest : EnterpriseRequest
    {
        [DataMember] public string DeviceId { get; set; }
        [DataMember] public string UserId { get; set; }
    }
}
