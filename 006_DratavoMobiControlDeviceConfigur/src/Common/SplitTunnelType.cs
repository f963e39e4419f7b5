/*
 * Split tunnel choices: disabled at 0, which is also the default, manual at 1 and auto at 2.
 */
using Dratavo.MobiControl.Entities.Utility;
namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    [Export( ExportDestinations.Android )]
    public enum SplitTunnelType
    {
        Disabled = 0,

        Manual = 1,

        Auto = 2
    }
}
