/*
 * Requests an activation lock bypass for a device under an organization name and returns a bool.
 */
namespace Dratavo.MobiControl.Entities.Managers
{
    public interface IAppleDeviceActivationService
    {
        bool RequestActivationLockBypass(Device device, string organizationName);
    }
}
