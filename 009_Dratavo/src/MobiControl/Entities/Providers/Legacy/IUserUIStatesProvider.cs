/*
 * Reads, replaces and deletes the UI state entries saved for one principal.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IUserUIStatesProvider : IDataProvider
    {
        IEnumerable<UserUIState> GetByPrincipalId( int principalId );

        /// <summary>
        /// Takes the whole collection of states for the principal in one call.
        /// </summary>
        void SetByPrincipalId( int principalId, IEnumerable<UserUIState> userStates );

        void DeleteByPrincipalId( int principalId );
    }
}
