/*
 * Connection security modes Silent, Password and Manual, numbered 0 to 2 and exported to web
 * JavaScript.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    [Export(ExportDestinations.WebJavaScriptEnumeration)]
    public enum ConnectionSecurityMode
    {
        Silent = 0,
        Password = 1,
        Manual = 2
    }
}
