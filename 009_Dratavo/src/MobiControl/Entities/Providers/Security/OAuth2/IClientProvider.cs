using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Security.OAuth2.Model;

namespace Dratavo.MobiControl.Entities.Providers.Security.OAuth2
{
    /// <summary>
    /// Describes provider for OAuth2 clients.
    /// </summary>
    public interface IClientProvider
    {
        /// <summary>
        /// Save Client entity changes to the database.
        /// </summary>
        /// <param name="changes">Collection describing entity changes.</param>
        void SaveChanges( Change<Client>[] changes );

        /// <summary>
        /// Get Client entities with specified IDs.
        /// </summary>
        /// <param name="ids">Return entities with given IDs.</param>
        /// <returns>Entities which match null, empty or more ids provided.</returns>
        Client[] GetByIds( int[] ids );

        /// <summary>
        /// Find all Client entities with matching clientId.
        /// </summary>
        /// <param name="clientId">clientId to match. Value cannot be null or contain spaces.</param>
        /// <returns>Collection of client ids with given clientId.</returns>
        int[] FindByClientId( string clientId );

        /// <summary>
        /// Find all Client entities with matching clientName.
        /// </summary>
        /// <param name="clientName">Name parameter to match. Value cannot be null or contain spaces.</param>
        /// <returns>Collection of client ids with given clientName.</returns>
        int[] FindByClientName( string clientName );
    }
}
