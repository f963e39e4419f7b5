/*
 * Relates Pas ids to deployment server ids and lists the Pas ids for one server.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy.Printers
{
    public interface IPasToDeploymentServerRelationProvider : IDataProvider
    {
        void TryUpdateMapping( int pasId, int serverId );

        IEnumerable<int> GetPasIds( int serverId );
    }
}
