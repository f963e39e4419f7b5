using Dratavo.Integration.Apple.DeviceActivation.Configuration;

namespace Dratavo.MobiControl.Core.Configuration
{
    /// <summary>
    /// Configures the Apple device activation client for this server; registered by
    /// AppleDeviceActivationServiceDependencyInjectionHelper.
    /// </summary>
    public class AppleDeviceActivationClientConfigurator : IDeviceActivationClientConfigurator
    {
    }
}
