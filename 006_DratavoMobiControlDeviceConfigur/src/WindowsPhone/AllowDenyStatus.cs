/*
 * A two-state allow/deny choice. Allow is 0, so an unset value reads as Allow.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{ 
    [Export(ExportDestinations.UI_TR12 | ExportDestinations.UI_TR13)]
    public enum AllowDenyStatus
    {
        Allow,
        Deny
    }
}
