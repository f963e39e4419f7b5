/*
 * Network connection kinds with explicit, sparse numbers and no Flags attribute; Unknown is 0, and
 * the values must stay as written.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public enum NetworkConnectionType
    {
        Unknown = 0,
        Ethernet = 16,
        Wifi = 32,
        Bluetooth = 256,
        Usb = 65536,
        Cellular = 267386883,
        Roaming = 1073741824
    }
}
