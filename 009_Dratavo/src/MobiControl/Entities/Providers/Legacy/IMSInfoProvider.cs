using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Provides information related to server
    /// </summary>
    public interface IMSInfoProvider
    {
        /// <summary>
        /// Gets the Server information related to a specified serverId .
        /// </summary>
        /// <param name="serverId">Id of the server.</param>
        /// <returns></returns>
        MSInfo GetById(int serverId);

        /// <summary>
        /// Gets all the server with their information in  mc_mstinfo table
        /// </summary>
        /// <returns></returns>
        IEnumerable<MSInfo> GetAll();

        /// <summary>
        /// Updates the specified server information.
        /// </summary>
        /// <param name="serverInfo">The server information.</param>
        /// <returns></returns>
        bool Update(MSInfo serverInfo);

        /// <summary>
        /// Inserts the specified server information.
        /// </summary>
        /// <param name="serverInfo">The server information.</param>
        /// <returns></returns>
        int Insert(MSInfo serverInfo);

        /// <summary>
        /// Deletes the specified server.
        /// </summary>
        /// <param name="serverId">ID of the server to be deleted .</param>
        /// <returns></returns>
        bool Delete(int serverId);

    }
}
