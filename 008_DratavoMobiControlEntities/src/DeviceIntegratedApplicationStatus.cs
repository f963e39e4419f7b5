/*
 * Integrated application state stored as a short: NotConfigured is 0 and the default, Configured
 * is 1 and Blocked is 2, each with its own description key.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.All)]
    public enum DeviceIntegratedApplicationStatus : short
    {
        [LocalizedDescription("s_lbl_deviceIntegratedApplicationStatus_notConfigured")]
        NotConfigured = 0,
        [LocalizedDescription("s_lbl_deviceIntegratedApplicationStatus_configured")]
        Configured = 1,
        [LocalizedDescription("s_lbl_deviceIntegratedApplicationStatus_blocked")]
        Blocked = 2,
    }
}
