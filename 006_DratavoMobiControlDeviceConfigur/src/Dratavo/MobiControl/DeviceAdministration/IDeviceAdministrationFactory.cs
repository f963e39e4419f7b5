/*
 * Returns the administration engine to use for a given DeviceFamily.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceAdministration
{
    public interface IDeviceAdministrationFactory
    {
        IDeviceAdministrationEngine GetPlatformAdministrationEngine(DeviceFamily deviceFamily);
    }
}
