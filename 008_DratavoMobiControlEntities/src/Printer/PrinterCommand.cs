/*
 * Printer reset commands, from SoftReset (0) to FactoryReset (2), exported to contracts and
 * JavaScript.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.Printer
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum PrinterCommand
    {
        SoftReset,
        HardReset,
        FactoryReset
    }
}
