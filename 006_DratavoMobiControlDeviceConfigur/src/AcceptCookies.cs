/*
 * Cookie acceptance levels 0 to 2, exported as a web JavaScript enumeration.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    [Export(ExportDestinations.WebJavaScriptEnumeration)]
    public enum AcceptCookies
    {
        All = 0,
        DirectOnly = 1,
        None = 2
    }
}
