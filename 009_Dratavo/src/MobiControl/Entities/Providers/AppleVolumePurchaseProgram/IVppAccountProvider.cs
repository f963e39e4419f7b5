using System.Collections.Generic;
using Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model;

namespace Dratavo.MobiControl.Entities.Providers.AppleVolumePurchaseProgram
{
    /// <summary>
    /// Defines means of accessing VPP account entities and operating on them.
    /// </summary>
    public interface IVppAccountProvider
    {
        /// <summary>
        /// Saves changes to given VPP account entity changes.
        /// </summary>
        /// <param name="changes">The set of changes to apply.</param>
        void SaveChanges(Change<VppAccount>[] changes);

        /// <summary>
        /// Gets VPP account entities with given ids.
        /// </summary>
        /// <param name="ids">The ids to query with.</param>
        /// <returns>Array of queried VPP account entities.</returns>
        VppAccount[] GetWithIds(int[] ids);

        /// <summary>
        /// Gets the VPP account ids corresponding to provided VPP account ids.
        /// </summary>
        /// <param name="ids">The VPP account ids to find matches for.</param>
        /// <returns>The found VPP account ids.</returns>
        int[] FindByIds(ICollection<int> ids);

        /// <summary>
        /// Gets all VPP account ids.
        /// </summary>
        /// <returns>The VPP account ids.</returns>
        int[] FindAllIds();

        /// <summary>
        /// Gets the VPP account ids corresponding to provided account id.
        /// </summary>
        /// <param name="accountId">The account id to find matches for.</param>
        /// <returns>The found VPP account ids.</returns>
        int[] FindByAccountId(string accountId);
    }
}
