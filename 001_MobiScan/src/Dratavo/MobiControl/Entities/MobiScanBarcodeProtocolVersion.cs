/*
 * Barcode protocol numbers: zero marks Invalid, and 1 and 2 match AIR_Type_Info.MS_FORMAT's
 * version values.
 */
using System.Linq;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Available myBarcode protocols
    /// </summary>
    [Export(ExportDestinations.All)]
    public enum MobiScanBarcodeProtocolVersion
    {
        Invalid = 0,
        Version1 = 1,
        Version2 = 2,
    }
}
