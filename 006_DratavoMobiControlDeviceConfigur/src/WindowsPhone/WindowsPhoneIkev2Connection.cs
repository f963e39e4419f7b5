/*
 * Windows VPN connection subtype with no members of its own; only its runtime type tells it apart.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    public class WindowsPhoneIkev2Connection : WindowsVpnConnection
    {
    }
}
