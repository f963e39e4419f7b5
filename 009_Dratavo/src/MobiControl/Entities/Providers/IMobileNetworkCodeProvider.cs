/*
 * Reads mobile network codes, either all of them or only those for one country id.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers
{
    public interface IMobileNetworkCodeProvider
    {
        MobileNetworkCode[] GetByCountryCode(int countryId);

        MobileNetworkCode[] GetAll();
    }
}
