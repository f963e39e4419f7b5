/*
 * Loads the "dratavo.host/service" section from the management service host's config file, which
 * must sit in the same directory as the assembly that holds this class.
 */
using System.Configuration;
using System.IO;
using Dratavo.MobiControl.Core.Configuration;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Core.Extensions
{
    public static class ServiceConfigurationSectionExtensions
    {
        /// <summary>
        /// Gets the management service configuration.
        /// </summary>
        /// <returns>ManagementServiceConfigurationSection.</returns>
        public static ServiceConfigurationSection Load()
        {
            var path = new FileInfo(typeof(ServiceConfigurationSectionExtensions).Assembly.GetLocalPath()).Directory;
            var fileName = Path.Combine(path.FullName, "Dratavo.MobiControl.ManagementService.Host.Exe.config");
            var map = new ConfigurationFileMap(fileName);
            // The mapped file is opened as a machine configuration, apart from the current
            // process's own config file.
            var configuration = ConfigurationManager.OpenMappedMachineConfiguration(map);
            // Returns null when the file lacks the "dratavo.host/service" section.
            return (ServiceConfigurationSection)configuration.GetSection("dratavo.host/service");
        }
    }
}
