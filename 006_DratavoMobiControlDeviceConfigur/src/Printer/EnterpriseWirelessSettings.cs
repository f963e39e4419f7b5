/*
 * Enterprise wireless credentials: the authentication protocols, a user name, and a password and
 * shared key, both marked with the Secure attribute.
 */
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Printer
{
    public class EnterpriseWirelessSettings
    {
        public WirelessAuthenticationProtocols Protocols { get; set; }

        public string UserName { get; set; }

        [Secure]
        public string Password { get; set; }

        [Secure]
        public string PrivateSharedKey { get; set; }
    }
}
