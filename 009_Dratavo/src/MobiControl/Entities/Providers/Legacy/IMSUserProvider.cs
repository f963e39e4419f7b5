using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Provides information of all the current users using the web console
    /// </summary>
    public interface IMSUserProvider
    {
        /// <summary>
        /// Gets the user information by id.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        MSUser GetById(int userId);

        /// <summary>
        /// Gets the user information by server id.
        /// </summary>
        /// <param name="serverId">The server id.</param>
        /// <returns></returns>
        IEnumerable<MSUser> GetByServerId(int serverId);

        /// <summary>
        /// Gets all the users information.
        /// </summary>
        /// <returns></returns>
        IEnumerable<MSUser> GetAll();

        /// <summary>
        /// Updates the user information.
        /// </summary>
        /// <param name="serverUser">The server user.</param>
        /// <returns></returns>
        bool Update(MSUser serverUser);

        /// <summary>
        /// Updates the Last Active value for the Specified User
        /// </summary>
        /// <param name="id">Unique ID</param>
        /// <returns></returns>
        bool Update(long id);

        /// <summary>
        /// Deletes dangling orphan records of user information.
        /// </summary>
        /// <param name="offsetInMinute">Dangling Time Offset In Minute</param>
        /// <returns></returns>
        int Cleanup(int offsetInMinute);

        /// <summary>
        /// Inserts the user information.
        /// </summary>
        /// <param name="serverUser">The server user.</param>
        /// <returns></returns>
        int Insert(MSUser serverUser);

        /// <summary>
        /// Deletes the specified user information.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        bool Delete(long userId);

        /// <summary>
        /// Deletes the user information by server id.
        /// </summary>
        /// <param name="serverId">The server id.</param>
        /// <returns></returns>
        bool DeleteByServerId(int serverId);
    }
}
