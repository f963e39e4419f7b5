/*
 * Two print methods, DirectThermal (0, the default) and ThermalTransfer (1), each tagged with a
 * localized-description key.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Printer
{
   /// <summary>
   ///    Media detail -- Print method
   /// </summary>
    [Export(ExportDestinations.UI_TR12 | ExportDestinations.UI_TR13)]
   public enum PrintMethod
   {
      [LocalizedDescription("s_lbl_DirectThermal")]
      DirectThermal,
      [LocalizedDescription("s_lbl_ThermalTransfer")]
      ThermalTransfer
   }
}
