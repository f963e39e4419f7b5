/*
 * Holds two integer inactivity timeouts, one for Wi-Fi and one for the cradle, with the device
 * family fixed to Printer.
 */
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Printer
{
    /// <summary>
    /// Stores parameters for devices power management.
    /// </summary>
    public class PowerSection : DeviceConfigurationSection
    {
        public int WifiInactivityTimeout { get; set; }

        public int CradleInactivityTimeout { get; set; }


        public override DeviceFamily DeviceFamily { get { return DeviceFamily.Printer; } }
    }
}
