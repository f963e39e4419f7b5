/*
 * Kind of printer network connection, exported to JavaScript; Unknown is the zero default.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.Printer
{
    [Export(ExportDestinations.JavaScript)]
    public enum NetworkConnectionType
    {
        Unknown,
        Wired,
        Wireless
    }
}
