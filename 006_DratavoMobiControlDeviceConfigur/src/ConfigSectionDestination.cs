/*
 * Picks whether a configuration section targets the device agent (0) or DeviceMdm (1).
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public enum ConfigSectionDestination
    {
        DeviceAgent = 0,
        DeviceMdm = 1
    }
}
