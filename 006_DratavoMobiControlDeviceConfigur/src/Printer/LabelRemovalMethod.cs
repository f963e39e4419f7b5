/*
 * Twelve label removal methods take implicit values 0 to 11 in declaration order, each paired with
 * a localized-description key. TearOff (0) is the default value.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Printer
{
   /// <summary>
   ///     Media detail -- Label removal method
   /// </summary>
    [Export(ExportDestinations.UI_TR12 | ExportDestinations.UI_TR13)]
   public enum LabelRemovalMethod
   {
      [LocalizedDescription("s_lbl_TearOff")]
      TearOff,
      [LocalizedDescription("s_lbl_PeelOff")]
      PeelOff,
      [LocalizedDescription("s_lbl_Rewind")]
      Rewind,
      [LocalizedDescription("s_lbl_Applicator")]
      Applicator,
      [LocalizedDescription("s_lbl_Cutter")]
      Cutter,
      [LocalizedDescription("s_lbl_DelayedCutter")]
      DelayedCutter,
      [LocalizedDescription("s_lbl_RFID")]
      RFID,
      /// <summary>
      /// The liner-less methods are not adjacent: LinerLessPeel is 7 and LinerLessRewind 8, then
      /// Kiosk 9 comes before LinerLessTear 10. Adding new members after Stream keeps all existing
      /// numbers.
      /// </summary>
      [LocalizedDescription("s_lbl_LinerLessPeel")]
      LinerLessPeel,
      [LocalizedDescription("s_lbl_LinerLessRewind")]
      LinerLessRewind,
      [LocalizedDescription("s_lbl_Kiosk")]
      Kiosk,
      [LocalizedDescription("s_lbl_LinerLessTear")]
      LinerLessTear,
      [LocalizedDescription("s_lbl_Stream")]
      Stream
   }
}
