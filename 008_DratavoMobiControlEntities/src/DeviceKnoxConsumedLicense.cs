/*
 * License use flag with implicit values: NotConsumed is 0 and the default, Consumed is 1.
 */
using System.Runtime.InteropServices;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [ComVisible(true)]
    [Export(ExportDestinations.Java | ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum DeviceKnoxConsumedLicense
    {
        NotConsumed,
        Consumed,
    }
}
