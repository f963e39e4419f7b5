using System;

using Dratavo.MobiControl.DeviceConfiguration.Model;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Defines extension methods to the <see cref="IDeviceConfigurationProvider"/> interface.
    /// </summary>
    public static class DeviceConfigurationProviderExtensions
    {
        /// <summary>
        /// Loads the device configuration data inside the specified section.
        /// </summary>
        /// <typeparam name="T">The type of configuration to be loaded.</typeparam>
        /// <param name="provider">The provider this extension methods applies to.</param>
        /// <param name="tenantId">The ID of the tenant having the requested device configuration data.
        /// Specify <see cref="Guid.Empty"/> for global configurable settings.</param>
        /// <param name="logicalId">The ID of the device configuration section to be queried.</param>
        /// <param name="containerId">The container ID of the device storing the requested device configuration data.</param>
        /// <returns>The loaded device configuration data section.</returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="provider"/> is <see langword="null"/>.
        /// </exception>
        public static DeviceConfigurationLoadResult<T> Load<T>(this IDeviceConfigurationProvider provider, Guid tenantId, string logicalId, int containerId) where T : DeviceConfigurationSection
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }

            // The provider receives typeof(T) so it can build the matching section type.
            var result = provider.Load(tenantId, logicalId, typeof(T), containerId);

            // The direct cast throws InvalidCastException if the provider returns a section that
            // is not a T; a null configuration passes through as null.
            return new DeviceConfigurationLoadResult<T>
            {
                Qualifiers = result.Qualifiers,
                Configuration = (T)result.Configuration
            };
        }
    }
}
