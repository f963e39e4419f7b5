/*
 * Schedule choices where 0 to 6 name single days from Sunday to Saturday, and 7 to 9 name day
 * groups.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    [Export( ExportDestinations.Android )]
    public enum ConnectionScheduleMode
    {
        Sunday = 0,

        Monday = 1,

        Tuesday = 2,

        Wednesday = 3,

        Thursday = 4,

        Friday = 5,

        Saturday = 6,

        Daily = 7,

        Weekday = 8,

        Weekend = 9
    }
}
