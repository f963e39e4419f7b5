/*
 * Adds or updates devices, sets a device's mode, and records enrollment program devices against a
 * rule, a user and a mapping.
 */
using Dratavo.MobiControl.Entities.Rules.AddDevices;
namespace Dratavo.MobiControl.Entities.Managers
{
    public interface IAppleDeviceService
    {
        string AddOrUpdateDevice(AddOrUpdateDeviceRequest request);
        bool SetMode(string deviceId, DeviceMode mode);
        int AddOrUpdateDeviceEnrollmentProgramDevice(AppleDeviceEnrollmentProgramInfo enrollmentInfo,
            AddDevicesRuleBase rule, DeviceUser deviceUser, UnifiedEnrollmentMapping mapping);
    }
}
