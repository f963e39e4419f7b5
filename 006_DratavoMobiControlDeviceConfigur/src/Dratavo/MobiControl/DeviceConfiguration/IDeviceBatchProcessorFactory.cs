/*
 * Creates a batch processor for one Profile; IProfileDeviceBatchProcessor exposes such a profile.
 */
using Dratavo.MobiControl.DeviceConfiguration.Model;

namespace Dratavo.MobiControl.DeviceConfiguration
{
    public interface IDeviceBatchProcessorFactory
    {
        IDeviceBatchProcessor Create(Profile profile);
    }
}
