using System.Runtime.Serialization;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Vpn2
{
    /// <summary>
    /// Proxy settings for the VPN profile. Server and Port apply only in Manual mode and
    /// AutoConfigUrl only in Auto mode. Port is an int, so an unset value reads as 0.
    /// </summary>
    public class ProxySettings
    {
        /// <summary>
        ///     One of the three server configurations Auto, Manual, and None.
        /// </summary>
        public ProxyServerMode ServerMode { get; set; }

        /// <summary>
        ///     Proxy host or IP address of the proxy host. Applicable only when ServerMode is Manual.
        /// <remarks>For correct installation, please ensure that the value does not contain leading or trailing spaces.</remarks>
        /// </summary>
        public string Server { get; set; }

        /// <summary>
        ///     Port number of the proxy host. Applicable only when ServerMode is Manual.
        /// </summary>
        public int Port { get; set; }

        /// <summary>
        ///     URL for Automatic Configuration Script (ACS). Applicable only when serverMode is Auto.
        /// <remarks>For correct installation, please ensure that the value does not contain leading or trailing spaces.</remarks>
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string AutoConfigUrl { get; set; }
    }
}
