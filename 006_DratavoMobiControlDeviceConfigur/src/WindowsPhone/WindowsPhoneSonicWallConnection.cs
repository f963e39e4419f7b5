/*
 * Third-party VPN connection with a fixed plugin name and an extra Group string setting.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    public class WindowsPhoneSonicWallConnection : WindowsPhoneThirdPartyVpnConnection
    {
        public override string PluginName
        {
            get
            {
                return "SonicWall Mobile Connect";
            }
        }

        public string Group { get; set; }
    }
}
