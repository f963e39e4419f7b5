using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities.SecurityTokens;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Allows managing of token services.
    /// </summary>
    public interface ISecurityTokenServiceProvider
    {
        /// <summary>
        /// Gets all token services
        /// </summary>
        IEnumerable<SecurityTokenService> GetAll();


        /// <summary>
        /// Retrieves token service with a given identifier
        /// </summary>
        SecurityTokenService GetById( Int32 serviceId );

        /// <summary>
        /// Inserts new token service.
        /// </summary>
        void Insert( SecurityTokenService connection );

        /// <summary>
        /// Updates a token service.
        /// </summary>
        void Update( SecurityTokenService connection );

        /// <summary>
        /// Deletes a token service by given identifier.
        /// </summary>
        bool Delete( Int32 connectionId );
    }
}
