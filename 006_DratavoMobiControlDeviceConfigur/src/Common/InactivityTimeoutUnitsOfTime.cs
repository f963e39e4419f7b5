/*
 * Inactivity timeout units with localized label keys, seconds at 0 and minutes at 1, matching the
 * first two values of UnitsOfTime.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    [Export( ExportDestinations.Android )]
    public enum InactivityTimeoutUnitsOfTime
    {
        [LocalizedDescription( "s_lbl_seconds1" )]
        Second = 0,

        [LocalizedDescription( "s_lbl_minutes1" )]
        Minute = 1
    }
}
