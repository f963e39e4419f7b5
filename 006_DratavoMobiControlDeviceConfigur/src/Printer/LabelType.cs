/*
 * Three label types, Continuous 0, GapNotch 1 and Mark 2, each tagged with a localized-description
 * key.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Printer
{
    /// <summary>
    ///     Media detail -- Label type
    /// </summary>
    [Export(ExportDestinations.UI_TR12 | ExportDestinations.UI_TR13)]
    public enum LabelType
    {
        [LocalizedDescription("s_lbl_printerLabelTypeContinuous")]
        Continuous,

        /// <summary>
        /// The key for GapNotch is s_lbl_printerLabelTypeGap, which is not built from the member
        /// name.
        /// </summary>
        [LocalizedDescription("s_lbl_printerLabelTypeGap")]
        GapNotch,

        [LocalizedDescription("s_lbl_printerLabelTypeMark")]
        Mark
    }
}
