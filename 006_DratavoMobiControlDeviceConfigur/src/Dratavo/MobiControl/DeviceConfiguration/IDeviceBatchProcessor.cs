/*
 * Takes devices in arrays through Process, between StartProcessing and CompleteProcessing calls,
 * and exposes a flag saying whether extended device information is required.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration
{
    public interface IDeviceBatchProcessor
    {
        bool RequiresExtendedDeviceInformation { get; }

        void StartProcessing();

        void Process(Device[] devices);

        void CompleteProcessing();
    }
}
