/*
 * Describes one Android Wi-Fi network: its SSID, whether it is private, its security mode and a
 * pre-shared key marked Secure.
 */
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Android
{
    public class WirelessConnection
    {
        public string SSID { get; set; }

        public bool PrivateNetwork { get; set; }

        public WirelessSecurityMode SecurityMode { get; set; }
        [Secure]
        public string PrivateSharedKey { get; set; }
    }
}
