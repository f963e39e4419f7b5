/*
 * A VPN authentication whose constructor fixes the mode to Certificate; it adds no other data.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    public class IdentityCertificateAuthentication : WindowsVpnAuthentication
    {
        public IdentityCertificateAuthentication()
        {
            AuthenticationMode = VPNAuthenticationMode.Certificate;
        }
    }
}
