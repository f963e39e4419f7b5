using Dratavo.MobiControl.AndroidWork.Model;

namespace Dratavo.MobiControl.Entities.Providers.AndroidWork
{
    /// <summary>
    /// Provides operations on android work enterprise entities.
    /// </summary>
    public interface IEnterpriseProvider
    {
        /// <summary>
        /// Saves changes to android work enterprise entities.
        /// </summary>
        /// <param name="changes">Array of changes that need to be applied.</param>
        void SaveChanges(Change<Enterprise>[] changes);

        /// <summary>
        /// Gets android work enterprise entities with given ids.
        /// </summary>
        /// <param name="ids">Ids of android work enterprise entities.</param>
        /// <returns>Array of android work enterprise entities.</returns>
        Enterprise[] GetWithIds(int[] ids);

        /// <summary>
        /// Gets all enterprise ids.
        /// </summary>
        /// <returns>An enterprise ids array.</returns>
        int[] FindAllIds();

        /// <summary>
        /// Gets the pending enterprise ids.
        /// </summary>
        /// <returns>The queried enterprise ids.</returns>
        int[] FindPending();

        /// <summary>
        /// Finds enterprises with matching domains.
        /// </summary>
        /// <param name="domains">The given domains array.</param>
        /// <returns>The matching android work enterprise ids.</returns>
        int[] FindWithDomains(string[] domains);

        /// <summary>
        /// Finds enterprises with matching rule id.
        /// </summary>
        /// <param name="ruleId">The given rule id.</param>
        /// <returns>The matching android work enterprise id array.</returns>
        int[] FindWithRuleId(int ruleId);
    }
}
