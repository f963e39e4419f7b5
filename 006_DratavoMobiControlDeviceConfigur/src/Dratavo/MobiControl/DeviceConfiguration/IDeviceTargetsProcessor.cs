/*
 * Processes one device against an array of targets and returns a bool outcome.
 */
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration
{
    public interface IDeviceTargetsProcessor
    {
        bool ProcessDeviceTargets(Device device, Target[] targets);
    }
}
