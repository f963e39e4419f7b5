using Dratavo.MobiControl.Microsoft.BusinessStore.Model;

namespace Dratavo.MobiControl.Microsoft.BusinessStore
{
    /// <summary>
    /// Inventory lookups return arrays of items or packages matched by full name or package Id.
    /// </summary>
    public interface IBusinessStoreInventoryService
    {
        /// <summary>
        /// Gets all locally stored application packages.
        /// </summary>
        InventoryItem[] GetInventory( InventorySource source );

        /// <summary>
        /// Find inventory items by package full names
        /// </summary>
        InventoryItem[] FindByPackageFullName( string[] packageFullNames );

        /// <summary>
        /// Find inventory items by package ids
        /// </summary>
        InventoryItem[] FindByPackageIds(int[] packageIds);

        /// <summary>
        /// Updates product inventory in local database with info from Microsoft Store for Business.
        /// </summary>
        /// <returns>The updated inventory items</returns>
        InventoryItem[] UpdateInventory(InventoryItem[] items);

        /// <summary>
        /// Add or Update Inventory
        /// </summary>
        /// <param name="request">The inventory details to save.</param>
        /// <returns>The saved inventory</returns>
        InventoryItem[] SaveInventory(SaveInventoryRequest request);

        /// <summary>
        /// Gets Application Product Packages corresponding to provided Package Full Names
        /// </summary>
        AppProductPackage[] GetPackagesByFullName(string[] packageFullNames);

        /// <summary>
        /// Gets Application Product Packages corresponding to provided Package Ids
        /// </summary>
        AppProductPackage[] GetPackagesByPackageIds(int[] packageIds);

        /// <summary>
        /// Method tries to sync Windows Store settings and packages 
        /// between database and Windows Store Server like: StoreSettings, Admins, Categories, Groups, Products and SignedPackages
        /// method should be called after saving Windows Store Root CA certificate 
        /// </summary>
        void SynchronizeStore();
    }
}
