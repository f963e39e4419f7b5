/*
 * Third-party VPN connection whose only addition is the fixed plugin name returned by PluginName.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    public class WindowsPhoneCheckpointMobileConnection : WindowsPhoneThirdPartyVpnConnection
    {
        public override string PluginName
        {
            get
            {
                return "Checkpoint Mobile Connect";
            }
        }
    }
}
