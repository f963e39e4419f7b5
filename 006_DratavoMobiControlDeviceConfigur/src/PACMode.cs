/*
 * PAC modes: use at 0, provision at 1 and provision anonymously at 2.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    [Export( ExportDestinations.Android )]
    public enum PACMode
    {
        Use = 0,
        Provision = 1,
        ProvisionAnonymously = 2,
    }
}
