using Dratavo.MobiControl.DeviceConfiguration.Model;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Untyped result of IDeviceConfigurationProvider.Load. As a struct, a default instance has
    /// null Qualifiers and Configuration.
    /// </summary>
    public struct DeviceConfigurationLoadResult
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
        public DeviceConfigurationSection Configuration
        {
            get;
            set;
        }
    }
}
