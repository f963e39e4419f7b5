/*
 * QuickScan is 1 and FullScan is 2. No member has the value 0, so default(DefenderScanParameter)
 * matches neither.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Defender
{
    [Export(ExportDestinations.UI_TR12 | ExportDestinations.UI_TR13)]
    public enum DefenderScanParameter
    {
        QuickScan = 1,
        FullScan = 2
    }
}
