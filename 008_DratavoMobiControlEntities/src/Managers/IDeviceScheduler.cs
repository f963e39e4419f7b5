/*
 * Starts scheduling for a device id, a Device or an array of ids; Clear is separate.
 */
namespace Dratavo.MobiControl.Entities.Managers
{
    public interface IDeviceScheduler
    {
        void BeginScheduling(string deviceId);
        void BeginScheduling(Device device);
        void BeginScheduling(string[] deviceIds);
        void Clear();
    }
}
