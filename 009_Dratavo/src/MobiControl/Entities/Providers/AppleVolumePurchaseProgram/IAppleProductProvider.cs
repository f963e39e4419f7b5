using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.AppleVolumePurchaseProgram
{
    /// <summary>
    /// Responsible for accessing apple app entities and performing operations on them.
    /// </summary>
    public interface IAppleProductProvider
    {
        /// <summary>
        /// Saves changes to the given set of apple app changes.
        /// </summary>
        /// <param name="changes">The set of changes to apply.</param>
        void SaveChanges(Change<AppleProduct>[] changes);

        /// <summary>
        /// Gets apple app entities with the given ids.
        /// </summary>
        /// <param name="ids">The ids to query with.</param>
        /// <returns>The queried apple app entities.</returns>
        AppleProduct[] GetWithIds(int[] ids);

        /// <summary>
        /// Gets apple app entities with the given product types.
        /// </summary>
        /// <param name="productTypes">The product types to query with.</param>
        /// <returns>The queried apple app entities.</returns>
        int[] FindByProductTypes(ICollection<ProductType> productTypes);

        /// <summary>
        /// Gets apple app entities with the given product ids.
        /// </summary>
        /// <param name="ids">The ids to query with.</param>
        /// <returns>The queried apple app entities.</returns>
        int[] FindByProductIds(ICollection<long> ids);

        /// <summary>
        /// Gets apple app entities with the given bundle ids.
        /// </summary>
        /// <param name="bundleIds">The bundle ids to query with.</param>
        /// <returns>The queried apple app entities.</returns>
        int[] FindByBundleIds(ICollection<string> bundleIds);
    }
}
