/*
 * Printer configuration section that carries an arbitrary sequence of device property values; its
 * device family is fixed to Printer.
 */
using System.Collections.Generic;

using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Printer
{
    public class CustomConfigurationsSection : DeviceConfigurationSection
    {
        public IEnumerable<DevicePropertyValue> Properties { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.Printer; }
        }
    }
}
