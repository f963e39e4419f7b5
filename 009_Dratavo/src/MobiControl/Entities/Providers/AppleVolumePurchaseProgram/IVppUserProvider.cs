using Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model;

namespace Dratavo.MobiControl.Entities.Providers.AppleVolumePurchaseProgram
{
    /// <summary>
    /// Defines means of accessing VPP user entities and operating on them.
    /// </summary>
    public interface IVppUserProvider
    {
        /// <summary>
        /// Saves changes to given VPP user entity changes.
        /// </summary>
        /// <param name="changes">The set of changes to apply.</param>
        void SaveChanges(Change<VppUser>[] changes);

        /// <summary>
        /// Gets VPP user entities with given ids.
        /// </summary>
        /// <param name="ids">The ids to query with.</param>
        /// <returns>Array of queried VPP user entities.</returns>
        VppUser[] GetWithIds(int[] ids);

        /// <summary>
        /// Gets the VPP user ids corresponding to provided VPP user ids in the VPP account specified with ID.
        /// </summary>
        /// <param name="id">The VPP user IDs to find matches for.</param>
        /// <returns>The found VPP user ids</returns>
        int[] FindById(int id);

        /// <summary>
        /// Gets all of the VPP user ids for the VPP account specified with ID.
        /// </summary>
        /// <param name="accountId">The VPP account id to search for associated users.</param>
        /// <returns>The found VPP user ids.</returns>
        int[] FindAllByVppAccountId(int accountId);

        /// <summary>
        /// Gets the VPP user with the given iTunes ID hash attribute in the VPP account specified with ID.
        /// </summary>
        /// <param name="accountId">The VPP account id to search for associated users.</param>
        /// <param name="itunesIdHash">The iTunes ID hash of the VPP user to search for.</param>
        /// <returns>The found VPP user ids.</returns>
        int[] FindByITunesIdHash(int accountId, string itunesIdHash);

        /// <summary>
        /// Gets the VPP user with the given user identifier in the VPP account specified with ID.
        /// </summary>
        /// <param name="accountId">The VPP account id to search for associated users.</param>
        /// <param name="userIdentifier">The user identifier for the VPP user to search for.</param>
        /// <returns>The found VPP user ids.</returns>
        int[] FindByUserIdentifier(int accountId, string userIdentifier);

        /// <summary>
        /// Gets the VPP managed user with the given iTunes ID hash attribute in the VPP account specified with ID.
        /// </summary>
        /// <param name="accountId">The VPP account id to search for associated users.</param>
        /// <param name="itunesIdHash">The iTunes ID hash of the VPP user to search for.</param>
        /// <returns>The found managed VPP user ids.</returns>
        int[] FindManagedByITunesIdHash(int accountId, string itunesIdHash);

        /// <summary>
        /// Gets all of the VPP user ids that are not managed for the VPP account specified with ID.
        /// </summary>
        /// <param name="accountId">The VPP account id to search for associated users.</param>
        /// <returns>The found VPP user ids.</returns>
        int[] FindNotManagedByVppAccountId(int accountId);

        /// <summary>
        /// Gets all of the VPP user ids that are managed for the device specified with ID.
        /// </summary>
        /// <param name="deviceId">The device id to search for associated managed users.</param>
        /// <returns>The found VPP user ids.</returns>
        int[] FindByDeviceId(int deviceId);
    }
}
