using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Microsoft.BusinessStore.Model;

namespace Dratavo.MobiControl.Entities.Providers.Microsoft.BusinessStore
{
    /// <summary>
    /// Store inventory: Find methods return ids, and GetWithIds loads the items.
    /// </summary>
    public interface IBusinessStoreInventoryProvider
    {
        /// <summary>
        /// Gets a collection of <see cref="InventoryItem"/> by specified ids.
        /// </summary>
        /// <param name="ids">Value specifies a collection of InventoryExtension ids</param>
        /// <returns>A collection of <see cref="InventoryItem"/></returns>
        InventoryItem[] GetWithIds(int[] ids);

        /// <summary>
        /// Gets a collection of <see cref="InventoryItem"/> by specified Package ids
        /// </summary>
        /// <param name="ids">Value specifies a collection of Package ids</param>
        /// <returns>A collection of <see cref="InventoryItem"/></returns>
        int[] FindByPackageIds(int[] ids);

        /// <summary>
        /// Gets a collection of <see cref="InventoryItem"/> by specified Package full names
        /// </summary>
        /// <param name="packageFullNames">Value specifies a collection of Package full names.</param>
        /// <returns>A collection of <see cref="InventoryItem"/></returns>
        int[] FindByPackageFullNames(string[] packageFullNames);

        /// <summary>
        /// Gets a collection of <see cref="InventoryItem"/> by specified <see cref="InventorySource"/>
        /// </summary>
        /// <param name="inventorySources">Value specifies a collection of InventorySource</param>
        /// <returns>A collection of <see cref="InventoryItem"/></returns>
        int[] FindByInventorySource(InventorySource[] inventorySources);

        /// <summary>
        /// Saves the changes made to a inventory item
        /// </summary>
        void SaveChanges(Change<InventoryItem>[] changes);
    }
}
