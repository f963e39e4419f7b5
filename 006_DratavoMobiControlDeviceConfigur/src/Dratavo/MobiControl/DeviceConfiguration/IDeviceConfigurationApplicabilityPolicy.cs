/*
 * Decides whether one configuration section applies to a device, given a collection of section
 * statuses passed in with it.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration
{
    public interface IDeviceConfigurationApplicabilityPolicy
    {
        bool IsApplicable(DeviceConfigurationSection configurationSection, ICollection<DeviceConfigSectionStatus> configurationSectionStatuses, Device device);
    }   
}
