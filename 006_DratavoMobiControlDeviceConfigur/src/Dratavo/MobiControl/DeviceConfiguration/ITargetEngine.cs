/*
 * Processes one target for a device family through a batch processor, or an array of targets for
 * one device through a targets processor. Only the latter returns a bool.
 */
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration
{
    public interface ITargetEngine
    {
        void ProcessTarget(Target target, DeviceFamily deviceFamily, IDeviceBatchProcessor deviceBatchProcessor);

        bool ProcessDeviceTargets(Target[] targets, Device device, IDeviceTargetsProcessor deviceTargetsProcessor);
    }
}
