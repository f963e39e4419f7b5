/*
 * WEP settings: an encryption index, an authentication type, a key type, and the key itself marked
 * with the Secure attribute.
 */
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Printer
{
    public class WEPSettings
    {
        public int EncryptionIndex { get; set; }

        public WEPAuthenticationType WEPAuthenticationType { get; set; }

        public EncryptionKeyType EncryptionKeyType{ get; set; }

        [Secure]
        public string EncryptionKey { get; set; }
    }
}
