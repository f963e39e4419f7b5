/*
 * A targets processor that also exposes a Profile array through a get-only property.
 */
using Dratavo.MobiControl.DeviceConfiguration.Model;

namespace Dratavo.MobiControl.DeviceConfiguration
{
    public interface IProfileDeviceTargetsProcessor : IDeviceTargetsProcessor
    {
        Profile[] Profiles { get; }
    }
}
