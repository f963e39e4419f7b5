/*
 * A single check-in request for one device, with no result returned.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceAdministration
{
    public interface IDeviceCheckInDeviceEngine
    {
        void CheckInDevice(Device device);
    }
}
