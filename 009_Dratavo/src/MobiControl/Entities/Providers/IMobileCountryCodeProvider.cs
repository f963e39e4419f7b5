/*
 * Exposes a single read of every mobile country code as an array.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers
{
    public interface IMobileCountryCodeProvider
    {
        MobileCountryCode[] GetAll();
    }
}
