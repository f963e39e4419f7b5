/*
 * Proxy settings for a Windows VPN connection: the mode, the server address and port, and a
 * local-bypass flag.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    public class WindowsVpnProxySettings
    {
        public ProxyServerMode ServerMode { get; set; }

        public string Address { get; set; }

        public int Port { get; set; }

        public bool BypassForLocal { get; set; }
    }
}
