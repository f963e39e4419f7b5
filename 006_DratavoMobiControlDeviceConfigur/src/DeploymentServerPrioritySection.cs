/*
 * Configuration section that holds a sequence of deployment server priority entries.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public class DeploymentServerPrioritySection : DeviceConfigurationSection
    {
        public IEnumerable<ServerPriority> Priorities { get; set; }
    }
}
