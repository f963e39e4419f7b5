/*
 * Printer administration server kinds; Zebra, value 1, is the only member.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum PrinterAdminServerType
    {
        Zebra = 1
    }
}
