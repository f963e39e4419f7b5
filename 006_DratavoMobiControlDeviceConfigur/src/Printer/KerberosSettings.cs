/*
 * Kerberos settings: a user name, a password marked Secure, a realm and a key distribution center.
 */
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Printer
{
    public class KerberosSettings
    {
        public string UserName { get; set; }

        [Secure]
        public string Password { get; set; }

        public string Realm { get; set; }

        public string KeyDistributionCenter { get; set; }
    }
}
