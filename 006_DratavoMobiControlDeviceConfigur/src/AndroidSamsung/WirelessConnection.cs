/*
 * Describes one Wi-Fi network entry: its SSID, its security mode, a shared key marked Secure,
 * enterprise settings and an auto-join flag. It is not a configuration section itself.
 */
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    public class WirelessConnection
    {
        public string SSID { get; set; }

        public bool PrivateNetwork { get; set; }

        public WirelessSecurityMode SecurityMode { get; set; }

        [Secure]
        public string PrivateSharedKey { get; set; }

        public EnterpriseWirelessSettings EnterpriseSettings { get; set; }

        public bool AutoJoin { get; set; }
    }
}
