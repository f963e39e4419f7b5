/*
 * Builds a targets processor for an array of profiles.
 */
using Dratavo.MobiControl.DeviceConfiguration.Model;

namespace Dratavo.MobiControl.DeviceConfiguration
{
    public interface IDeviceTargetsProcessorFactory
    {
        IDeviceTargetsProcessor Create(Profile[] profiles);
    }
}
