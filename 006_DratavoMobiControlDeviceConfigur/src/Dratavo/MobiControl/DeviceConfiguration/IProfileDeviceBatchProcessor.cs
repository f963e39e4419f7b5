/*
 * A batch processor that also exposes a Profile through a get-only property.
 */
using Dratavo.MobiControl.DeviceConfiguration.Model;

namespace Dratavo.MobiControl.DeviceConfiguration
{
    public interface IProfileDeviceBatchProcessor : IDeviceBatchProcessor
    {
        Profile Profile { get; }
    }
}
