using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Provides management server information
    /// </summary>
    public interface IManagementServerProvider
    {
        /// <summary>
        /// Gets the management server information by id.
        /// </summary>
        /// <param name="serverId">The server id.</param>
        /// <returns></returns>
        ManagementServer GetById(int serverId);

        /// <summary>
        /// Gets all management server information.
        /// </summary>
        /// <returns></returns>
        IEnumerable<ManagementServer> GetAll();

        /// <summary>
        /// Updates the specified management server information.
        /// </summary>
        /// <param name="mgmtServer">The MGMT server.</param>
        /// <returns></returns>
        bool Update(ManagementServer mgmtServer);

        /// <summary>
        /// Inserts the specified management server information.
        /// </summary>
        /// <param name="mgmtServer">The MGMT server.</param>
        /// <returns></returns>
        int Insert(ManagementServer mgmtServer);
    }
}
