/*
 * Barcode protocol versions exported to all destinations; zero, the enum default, means Invalid.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.All)]
    public enum MobiScanBarcodeProtocolVersion
    {
        Invalid = 0,

        Version1 = 1,

        Version2 = 2
    }
}
