/*
 * Models a PPTP VPN connection on top of VPNConnection. It adds an authentication mode, an
 * encryption level and a flag for routing all traffic through the tunnel.
 */
using Dratavo.MobiControl.Entities.DeviceConfiguration;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    public class PPTPConnection : VPNConnection
    {
        public VPNAuthenticationMode AuthenticationMode { get; set; }
        public VPNEncryptionLevel EncryptionLevel { get; set; }
        public bool SendAllTraffic { get; set; }
    }
}
