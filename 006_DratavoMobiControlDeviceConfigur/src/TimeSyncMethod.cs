/*
 * Time sync source: None at 0, then the implicit DeploymentServer at 1 and SNTP at 2.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    [Export( ExportDestinations.Ce | ExportDestinations.Android )]
    public enum TimeSyncMethod
    {
        None = 0,

        DeploymentServer,

        SNTP
    } ;
}
