/*
 * Five printer actions numbered 0 to 4 in declaration order, each with a localized-description
 * key. Feed is 0 and so the default.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Printer
{
    /// <summary>
    ///     The printer actions.
    /// </summary>
    [Export(ExportDestinations.UI_TR12 | ExportDestinations.UI_TR13)]
    public enum PrinterAction
    {
        [LocalizedDescription("s_lbl_Feed")]
        Feed,

        [LocalizedDescription("s_lbl_Calibrate")]
        Calibrate,

        [LocalizedDescription("s_lbl_Length")]
        Length,

        [LocalizedDescription("s_lbl_NoMotion")]
        NoMotion,

        /// <summary>
        /// ShortCal (4) is a different value from Calibrate (1).
        /// </summary>
        [LocalizedDescription("s_lbl_ShortCal")]
        ShortCal
    }
}
