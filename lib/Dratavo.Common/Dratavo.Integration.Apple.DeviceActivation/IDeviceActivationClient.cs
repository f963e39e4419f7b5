using Dratavo.Integration.Apple.DeviceActivation.Models;

namespace Dratavo.Integration.Apple.DeviceActivation
{
    /// <summary>
    /// Client of Apple's device activation service (Activation Lock bypass).
    /// </summary>
    public interface IDeviceActivationClient
    {
        /// <exception cref="CommunicationClientException">The service refused the request or could not be reached.</exception>
        void RequestActivationLockBypass(ActivationLockBypassRequest request);
    }
}
