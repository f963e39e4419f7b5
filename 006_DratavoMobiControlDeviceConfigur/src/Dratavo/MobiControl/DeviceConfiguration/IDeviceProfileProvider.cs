/*
 * Returns the profiles active for a given device as an IEnumerable of Profile.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration
{
    public interface IDeviceProfileProvider
    {
        IEnumerable<Profile> GetDeviceActiveProfiles(Device device);
    }
}
