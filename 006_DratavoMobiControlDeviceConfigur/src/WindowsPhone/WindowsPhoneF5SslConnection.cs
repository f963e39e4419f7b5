/*
 * Third-party VPN connection whose only addition is the fixed plugin name returned by PluginName.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    public class WindowsPhoneF5SslConnection : WindowsPhoneThirdPartyVpnConnection
    {
        public override string PluginName
        {
            get
            {
                return "F5 Big-IP Edge Client";
            }
        }
    }
}
