/*
 * Device platform family: the members up to WindowsRuntime get implicit values 0 to 11, so
 * inserting a member above it shifts them; AndroidWork through RuggedTechnicians are fixed at 12
 * to 16.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.All)]
    public enum DeviceFamily
    {
        NotSpecified = 0,
        All,
        WindowsCE,
        iOS,
        Android,
        WindowsDesktop,
        AndroidPlus,
        Scanner,
        WindowsPhone,
        Blackberry,
        Printer,
        WindowsRuntime,

        // New members the callers use, at the end.
        AndroidWork = 12,
        Macintosh = 13,
        Linux = 14,
        Honeywell = 15,
        RuggedTechnicians = 16,
    }
}
