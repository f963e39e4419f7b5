/*
 * Requests check-in for a collection of devices, either synchronously or through a Task-returning
 * counterpart.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration
{
    public interface IPlatformNotificationService
    {
        void RequestDeviceCheckIn(ICollection<Device> devices);
        Task RequestDeviceCheckInAsync(ICollection<Device> devices);
    }
}
