/*
 * Six automatic-update behaviours with explicit values 0 to 5. NotifyUser is 0 and so the default,
 * and NoAutoUpdates is 5.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    [Export(ExportDestinations.UI_TR12 | ExportDestinations.UI_TR13)]
    public enum AllowAutoUpdate : int
    {
        NotifyUser = 0,
        AutoInstallAndNotify = 1,
        AutoInstallAndRestart = 2,
        AutoInstallAndRestartAtSpecificTime = 3,
        AutoInstallAndRestartNoUserControl = 4,
        NoAutoUpdates = 5
    }
}
