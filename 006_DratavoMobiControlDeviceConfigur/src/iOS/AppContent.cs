/*
 * Age-based app content limits rise from None 0 through FourPlus, NinePlus, TwelvePlus and
 * SeventeenPlus to All 5, so numeric order follows the age thresholds.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    [Export(ExportDestinations.UI_TR12 | ExportDestinations.UI_TR13)]
    public enum AppContent 
    {
        None,
        FourPlus,
        NinePlus,
        TwelvePlus,
        SeventeenPlus,
        All
    }
}
