/*
 * How much time data to sync, implicitly numbered: Off 0, TimeOnly 1, TimeAndTimeZone 2,
 * TimeAndDST 3 and All 4.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    [Export( ExportDestinations.Ce | ExportDestinations.Android )]
    public enum TimeSyncMode
    {
        Off = 0,

        TimeOnly,

        TimeAndTimeZone,

        TimeAndDST,

        All
    } ;
}
