/*
 * APN authentication methods exported to web JavaScript. PAPOrCHAP is 3, numerically PAP combined
 * with CHAP.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    [Export(ExportDestinations.WebJavaScriptEnumeration)]
    public enum ApnAuthenticationType
    {
        None = 0,
        PAP = 1,
        CHAP = 2,
        PAPOrCHAP = 3
    }
}
