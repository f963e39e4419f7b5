using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Printer
{
    /// <summary>
    /// The server to which the printer sends logging data such as the battery level and wireless signal strength.
    /// </summary>
    public class PrinterAdministrationServer : DeviceConfigurationSection
    {
        public int? PrimaryCommunicationPort { get; set; }

        public int? SecondaryCommunicationPort { get; set; }

        public bool EnableConnectionTimeout { get; set; }

        public int ConnectionTimeoutInSeconds { get; set; }


        public override DeviceFamily DeviceFamily { get { return DeviceFamily.Printer; } }
    }
}
