using Dratavo.MobiControl.AndroidWork.Model;

namespace Dratavo.MobiControl.Entities.Providers.AndroidWork
{
    /// <summary>
    /// Provides operations on android work user entities.
    /// </summary>
    public interface IUserProvider
    {
        /// <summary>
        /// Saves changes to android work user entities.
        /// </summary>
        /// <param name="changes">Array of changes that need to be applied.</param>
        void SaveChanges(Change<User>[] changes);

        /// <summary>
        /// Gets android work user entities with given ids.
        /// </summary>
        /// <param name="ids">Ids of android work user entities.</param>
        /// <returns>Array of android work user entities.</returns>
        User[] GetWithIds(int[] ids);

        /// <summary>
        /// Gets the pending android work user ids.
        /// </summary>
        /// <returns>The queried user ids.</returns>
        int[] FindPending();

        /// <summary>
        /// Finds users with matching ldap users.
        /// </summary>
        /// <param name="ldapUserIds">The given ldap user ids.</param>
        /// <returns>The matching android work user ids.</returns>
        int[] FindWithLdapUserIds(int[] ldapUserIds);

        /// <summary>
        /// Find users with matching enterprise ids.
        /// </summary>
        /// <param name="enterpriseIds">The given enterprise ids.</param>
        /// <returns>The matching android work user ids.</returns>
        int[] FindWithEnterpriseIds(int[] enterpriseIds);

        /// <summary>
        /// Finds users with matching device id.
        /// </summary>
        /// <param name="deviceId">The given device id.</param>
        /// <returns>The matching android work user ids.</returns>
        int[] FindWithDeviceId(int deviceId);
    }
}
