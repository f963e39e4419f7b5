using Dratavo.MobiControl.AndroidWork.Model;

namespace Dratavo.MobiControl.Entities.Providers.AndroidWork
{
    /// <summary>
    /// Provides operations on android work product entities.
    /// </summary>
    public interface IProductProvider
    {
        /// <summary>
        /// Saves changes to android work product entities.
        /// </summary>
        /// <param name="changes">Array of changes that need to be applied.</param>
        void SaveChanges(Change<Product>[] changes);

        /// <summary>
        /// Gets android work product entities with given ids.
        /// </summary>
        /// <param name="ids">Ids of android work product entities.</param>
        /// <returns>Array of android work product entities.</returns>
        Product[] GetWithIds(int[] ids);

        /// <summary>
        /// Finds android work product entities with matching android product ids
        /// </summary>
        /// <param name="androidProductIds">The given android product ids</param>
        /// <returns>The matching android work product ids</returns>
        int[] FindWithAndroidProductIds(string[] androidProductIds);
    }
}
