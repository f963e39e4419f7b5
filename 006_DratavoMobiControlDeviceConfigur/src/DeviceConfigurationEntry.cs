using System.ComponentModel;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// Represents a device configuration entry
    /// </summary>
    public class DeviceConfigurationEntry
    {
        /// <summary>
        /// Gets or sets the logical id
        /// </summary>
        public string LogicalId { get; set; }

        /// <summary>
        /// Gets or sets the section of the DeviceConfigurationEntry
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public DeviceConfigurationSection Section { get; set; }
    }
}
