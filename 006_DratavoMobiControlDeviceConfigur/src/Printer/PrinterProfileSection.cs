/*
 * Printer section with three free-text fields (description, location and user role); its device
 * family is fixed to Printer.
 */
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Printer
{
    public class PrinterProfileSection : DeviceConfigurationSection
    {
        public string Description { get; set; }

        public string Location { get; set; }

        public string UserRole { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.Printer; }
        }
    }
}
