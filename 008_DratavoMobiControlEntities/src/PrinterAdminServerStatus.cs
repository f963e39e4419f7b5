/*
 * Lifecycle states of a printer administration server, numbered 0 to 3 with New as the default,
 * each tagged with a LocalizedDescription resource key.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum PrinterAdminServerStatus
    {
        [LocalizedDescription("s_lbl_new")]
        New = 0,

        [LocalizedDescription("s_lbl_offline")]
        Offline = 1,

        [LocalizedDescription("s_lbl_online")]
        Online = 2,

        [LocalizedDescription("s_lbl_deleted")]
        Deleted = 3
    }
}
