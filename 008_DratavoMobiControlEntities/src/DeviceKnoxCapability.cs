/*
 * Knox support flag with implicit values NotSupported = 0 and Supported = 1; swapping the two
 * members would swap their stored meanings.
 */
using System.Runtime.InteropServices;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [ComVisible(true)]
    [Export(ExportDestinations.Java | ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum DeviceKnoxCapability
    {
        [LocalizedDescription("s_lbl_notSupported")]
        NotSupported,

        [LocalizedDescription("s_lbl_supported")]
        Supported,
    }
}
