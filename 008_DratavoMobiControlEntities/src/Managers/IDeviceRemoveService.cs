/*
 * Contract for deleting one device, passed as a Device entity.
 */
namespace Dratavo.MobiControl.Entities.Managers
{
    public interface IDeviceRemoveService
    {
        void DeleteDevice(Device device);
    }
}
