using Dratavo.MobiControl.DeviceConfiguration.Model;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Encapsulates the result of the loading a device configuration section.
    /// </summary>
    public struct DeviceConfigurationLoadResult<T> where T : DeviceConfigurationSection
    {
        /// <summary>
        /// Gets or sets the device configuration qualifiers.
        /// </summary>
        public DeviceConfigurationQualifiers Qualifiers
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the instance of device configuration.
        /// </summary>
        public T Configuration
        {
            get;
            set;
        }
    }
}
