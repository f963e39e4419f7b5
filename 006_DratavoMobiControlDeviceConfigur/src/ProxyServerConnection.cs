/*
 * Settable proxy server address and credentials; the password property carries the Secure
 * attribute.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    using Dratavo.Utilities;

    public class ProxyServerConnection
    {
        public string ProxyServerAddress
        {
            get;
            set;
        }

        public string UserName
        {
            get;
            set;
        }

        [Secure]
        public string Password
        {
            get;
            set;
        }
    }
}
