/*
 * Phone call handling where Deny is 1 and Allow follows implicitly as 2; no member is 0.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    [Export( ExportDestinations.WinMobile | ExportDestinations.Ce )]
    public enum PhoneCallProcessMode
    {
        Deny = 1,

        Allow
    }
}
