/*
 * Processes a profile, synchronously or as a Task, and updates one device's configuration with a
 * bool outcome.
 */
using System.Threading.Tasks;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration
{
    public interface IProfileEngine
    {
        void ProcessProfile(Profile profile);

        Task ProcessProfileAsync(Profile profile);

        bool UpdateDeviceConfiguration(Device device);
    }
}
