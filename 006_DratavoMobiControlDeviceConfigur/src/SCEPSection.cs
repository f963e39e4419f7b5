using System.Collections.Generic;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// Represents a SCEP configuration for a device.
    /// </summary>
    public class SCEPSection : DeviceConfigurationSection
    {
        /// <summary>
        /// Gets or sets a list of SCEP certificate configurations.
        /// </summary>
        public IEnumerable<SCEPConfiguration> Configurations { get; set; }
    }
}
