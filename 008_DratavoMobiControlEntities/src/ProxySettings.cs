/*
 * Proxy host, optional port, user and password, plus flags for whether the proxy is enabled and
 * requires authentication.
 */
namespace Dratavo.MobiControl.Entities
{
    public class ProxySettings
    {
        public string ProxyAddress { get; set; }
        public int? ProxyPort { get; set; }
        public string Password { get; set; }
        public string User { get; set; }
        public bool ProxyEnabled { get; set; }
        public bool ProxyAuthRequired { get; set; }
    }
}
