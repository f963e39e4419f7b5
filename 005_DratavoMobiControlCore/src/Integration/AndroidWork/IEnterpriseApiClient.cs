/*
 * Declares the operations Core calls on the Android-work relay: binding an enterprise, approving
 * product capabilities, managing product collections and their viewers, installing and
 * uninstalling applications, and reading products, group licences and per-device account states.
 * Every call except InsertEnterpriseBinding takes the enterprise id as its first argument.
 */
using Dratavo.Integration.AndroidWork.Model;
using AccountState = Dratavo.MobiControl.AndroidWork.Model.AccountState;
using Product = Dratavo.MobiControl.AndroidWork.Model.Product;

namespace Dratavo.Integration.AndroidWork
{
    /// <summary>
    /// Client of the Android-work relay; EnterpriseServiceProxy is the implementation.
    /// </summary>
    public interface IEnterpriseApiClient
    {
        EnterpriseBinding InsertEnterpriseBinding(string primaryDomain, string token);
        void DeleteEnterpriseBinding(string enterpriseId);
        EnterpriseBinding GetEnterpriseBindingByDomain(string enterpriseId, string domain);
        ProductCapability[] GetProductCapabilities(string enterpriseId, string[] productIds);
        void AcceptProductCapabilities(string enterpriseId, ProductCapability[] productCapabilities);
        ProductCollection InsertProductCollection(string enterpriseId, ProductCollection productCollection);
        void UpdateProductCollection(string enterpriseId, ProductCollection productCollection);
        void DeleteProductCollection(string enterpriseId, string productCollectionId);
        User GetUserByEmail(string enterpriseId, string email);
        void AddUserAsCollectionViewer(string enterpriseId, string collectionId, string userId);
        void RemoveUserAsCollectionViewer(string enterpriseId, string collectionId, string userId);
        void InstallApplication(string enterpriseId, string userId, string deviceId, string installId);
        void UninstallApplication(string enterpriseId, string userId, string deviceId, string installId);
        /// <summary>
        /// Returns one item per requested id, and each item holds either the Product or an error
        /// message for that id.
        /// </summary>
        BatchResponseItem<string, Product>[] GetProducts(string enterpriseId, string[] productIds);
        GroupLicense[] GetGroupLicenses(string enterpriseId);
        void SetDeviceAccountState(string enterpriseId, string userId, string deviceId, AccountState state);
        AccountState GetDeviceAccountState(string enterpriseId, string userId, string deviceId);
    }
}
