/*
 * Remote administration commands issued against one Device at a time. Every method returns void,
 * so an outcome is never reported through a return value.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceAdministration
{
    public interface IDeviceAdministrationEngine
    {
        void LockDevice(Device device, string phoneNumber, string message);

        void WipeDevice(Device device);

        void UnenrollDevice(Device device);

        void SendMessage(Device device, string message);

        void LocateDevice(Device device);

        void SetPasscode(Device device, string passcode);

        void CheckInDevice(Device device);

        void SendScript(Device device, string script);
    }
}
