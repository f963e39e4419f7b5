/*
 * Checks a new password against a device and builds the change-password command text.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceAdministration
{
    public interface IDeviceSetPasswordEngine
    {
        Device CheckPasswordIsCompliant(Device device, string newPassword);

        /// <summary>
        /// wakeUpIfOffline is returned through an out parameter alongside the command string.
        /// </summary>
        string PrepareChangePasswordCommandString(string password, out bool wakeUpIfOffline);    
    }
}
