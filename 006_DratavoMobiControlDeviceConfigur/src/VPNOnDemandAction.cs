/*
 * On-demand VPN actions: always at 0, never at 1, and only when needed at 2.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    [Export( ExportDestinations.Android )]
    public enum VPNOnDemandAction
    {
        AlwaysEstablish = 0,

        NeverEstablish = 1,

        EstablishIfNeeded = 2
    }
}
