/*
 * Contract with a single operation that stores a principal's EULA status.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IEulaProvider : IDataProvider
    {
        void UpdateUserEulaStatus(int principalId, EulaStatus eulaStatus);
    }
}
