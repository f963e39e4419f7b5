/*
 * Returns the array of device property descriptors for either a single platform or a device
 * family.
 */
namespace Dratavo.MobiControl.Entities.Providers
{
    public interface IDevicePropertyDescriptorProvider
    {
        DevicePropertyDescriptor[] GetAll(DevicePlatform platform);

        DevicePropertyDescriptor[] GetAll(DeviceFamily family);
    }
}
