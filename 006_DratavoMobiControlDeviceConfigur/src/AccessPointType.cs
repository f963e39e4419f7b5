/*
 * Access point kinds exported to web JavaScript. InternetMms is 3, the bitwise union of Mms and
 * Internet, but no Flags attribute applies.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    [Export(ExportDestinations.WebJavaScriptEnumeration)]
    public enum AccessPointType
    {
        None = 0,
        Mms = 1,
        Internet = 2,
        InternetMms = 3,
        AnyType = 4
    }
}
