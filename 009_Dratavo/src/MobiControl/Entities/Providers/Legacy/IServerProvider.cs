using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Interface indicates that implementing class provides Server as data
    /// </summary>
    public interface IServerProvider : IDataProvider
    {
        /// <summary>
        /// Returns all the available sevrers in the system.
        /// </summary>
        IEnumerable<Server> GetAll();

        /// <summary>
        /// Returns list of non-deleted servers.
        /// </summary>
        IEnumerable<Server> GetNotDeleted();

        /// <summary>
        /// Returns the specified server or null.
        /// </summary>
        Server GetById( int serverId );


        /// <summary>
        /// Determines whether the specified server id sequentially lowest active server.
        /// </summary>
        /// <param name="serverId">The server id.</param>
        bool IsThisTheActiveServerWithLowestId( int serverId );

        /// <summary>
        /// Returns the specified server or null.
        /// </summary>
        Server GetByName( string name );

        /// <summary>
        /// Updates server information.
        /// </summary>
        bool Update( int serverId, string name, bool debugLogEnabled, ServerStatus status,
                     IEnumerable<string> internalAddresses, IEnumerable<string> externalAddresses, int certificateId );

        /// <summary>
        /// Replaces the given server entry's core info with the supplied values.
        /// </summary>
        /// <param name="server">The instance of <see cref="Server" /> with whose data to update.</param>
        /// <returns>true if any rows were updated; otherwise false.</returns>
        bool Update( Server server );
    }
}
