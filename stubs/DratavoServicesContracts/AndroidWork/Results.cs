// Stand-in for the vendor's Android-work relay service contract: the data types IEnterpriseService returns.
using System;
using System.Runtime.Serialization;

namespace Dratavo.MobiControl.DratavoServicesContracts.AndroidWork
{
    [DataContract]
    public class EnterpriseBinding
    {
        [DataMember] public string Name { get; set; }
        [DataMember] public string PrimaryDomain { get; set; }
        [DataMember] public string EnterpriseId { get; set; }
        [DataMember] public string EnterpriseKind { get; set; }
    }

    [DataContract]
    public class Capability
    {
        [DataMember] public string Id { get; set; }
        [DataMember] public string State { get; set; }
    }

    [DataContract]
    public class ProductCapability
    {
        [DataMember] public string ProductId { get; set; }
        [DataMember] public Capability[] Capabilities { get; set; }
    }

    [DataContract]
    public class ProductCollection
    {
        [DataMember] public string Id { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string[] ProductIds { get; set; }
    }

    [DataContract]
    public class User
    {
        [DataMember] public string Id { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public string FirstName { get; set; }
        [DataMember] public string LastName { get; set; }
    }

    [DataContract]
    public class Product
    {
        [DataMember] public string Title { get; set; }
        [DataMember] public string AuthorName { get; set; }
        [DataMember] public Uri IconUri { get; set; }
        [DataMember] public Uri DetailsUri { get; set; }
        [DataMember] public ProductRestrictions.ProductRestriction[] ProductRestrictions { get; set; }
    }

    [DataContract]
    public class ProductBatchItem
    {
        [DataMember] public string Id { get; set; }
        [DataMember] public string ErrorMessage { get; set; }
        [DataMember] public Product Product { get; set; }
    }

    [DataContract]
    public class GroupLicense
    {
        [DataMember] public string AcquisitionKind { get; set; }
        [DataMember] public string Approved { get; set; }
        [DataMember] public string ProductId { get; set; }
        [DataMember] public int ProvisionedLicenses { get; set; }
        [DataMember] public int PurchasedLicenses { get; set; }
    }

    [DataContract]
    public enum DeviceAccountState
    {
        [EnumMember] Enabled = 0,
        [EnumMember] Disabled
    }

    [DataContract]
    public enum ErrorType
    {
        [EnumMember] Authentication,
        [EnumMember] Operation
    }

    [DataContract]
    public class IntegrationError
    {
        [DataMember] public ErrorType ErrorType { get; set; }
        [DataMember] public string Message { get; set; }
    }
}
