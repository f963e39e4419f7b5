/*
 * Alert severity levels with implicit values, from Minor as 0 to Critical as 2.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum AlertSeverity
    {
        Minor,
        Serious,
        Critical,
    }
}
