namespace Dratavo.Integration.Apple.DeviceActivation.Configuration
{
    /// <summary>
    /// The server's settings of the device activation client (the server registers its own).
    /// </summary>
    public interface IDeviceActivationClientConfigurator
    {
    }
}
