/*
 * Printer section controlling printing: the print method, an optional darkness and speed, and the
 * actions to take after door close and after power-on.
 */
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Printer
{
    public class RunControlSection : DeviceConfigurationSection
    {
        public PrintMethod PrintMethod { get; set; }

        public int? PrintDarkness { get; set; }

        public float? PrintSpeed { get; set; }

        public PrinterAction ActionAfterDoorClose { get; set; }

        public PrinterAction ActionAfterPowerOn { get; set; }


        public override DeviceFamily DeviceFamily { get { return DeviceFamily.Printer; } }
    }
}
