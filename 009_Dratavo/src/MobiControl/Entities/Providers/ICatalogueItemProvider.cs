using System.Collections.Generic;

using Dratavo.MobiControl.DeviceConfiguration.Model;

namespace Dratavo.MobiControl.Entities.Providers
{
    /// <summary>
    /// Data access for catalogue items and their access control entries.
    /// </summary>
    public interface ICatalogueItemProvider
    {
        /// <summary>
        /// Gets catalogue item ids for given customer ID and item type.
        /// </summary>
        /// <param name="customerId">Customer ID</param>
        /// <param name="catalogueItemType">Catalogue item type</param>
        int[] GetCatalogueItemIds(int customerId, CatalogueItemType catalogueItemType);

        /// <summary>
        /// Gets catalogue item with given ID.
        /// </summary>
        /// <param name="catalogueNumber">Catalogue ID</param>
        CatalogueItem GetCatalogueItem(int catalogueNumber);
        
        /// <summary>
        /// Gets catalogue item with given item type and ID.
        /// </summary>
        /// <param name="catalogueItemTypeId">Catalogue item type</param>
        /// <param name="customId">Catalogue item ID</param>
        CatalogueItem GetByCatalogueItemTypeIdCustomId(CatalogueItemType catalogueItemTypeId, string customId);
        
        /// <summary>
        /// Inserts new catalogue item with default access control settings
        /// </summary>
        /// <param name="catalogueItem">Catalogue item</param>
        CatalogueItem Insert(CatalogueItem catalogueItem);
        
        /// <summary>
        /// Updates a catalogue item access controls
        /// </summary>
        /// <param name="catalogueItem">Catalogue item</param>
        /// <param name="wasAccessControlListUpdated">Specify whether it has been updated or not</param>
        /// <param name="removedAccessControlEntries">Specify the removed entries otherwise</param>
        CatalogueItem Update(CatalogueItem catalogueItem, bool wasAccessControlListUpdated, ICollection<UserAccessControlEntry> removedAccessControlEntries);
    }
}
