/*
 * Connection modes exported to web JavaScript. Persistent is 0, so it is what
 * default(DeviceConnectionMode) yields.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    [Export(ExportDestinations.WebJavaScriptEnumeration)]
    public enum DeviceConnectionMode
    {
        Persistent = 0,
        Scheduled = 1,
        Manual = 2
    }
}
