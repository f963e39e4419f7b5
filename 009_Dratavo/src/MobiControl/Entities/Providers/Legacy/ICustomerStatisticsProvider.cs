/*
 * Fetches customer statistics limited to the requested components, and clears operation data in a
 * separate call.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface ICustomerStatisticsProvider
    {
        CustomerStatistics GetCustomerStatistics(CustomerStatisticsComponents componentsToFetch);

        void ClearOperationData();
    }
}
