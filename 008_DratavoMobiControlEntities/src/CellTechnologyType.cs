/*
 * Cellular technology types; GSMAndCDMA is 3, which equals GSM | CDMA even though the enum is not
 * marked as flags.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum CellTechnologyType
    {
        None = 0,
        GSM = 1,
        CDMA = 2,
        GSMAndCDMA = 3
    }
}
