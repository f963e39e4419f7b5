/*
 * Describes one wireless network profile: the SSID, network and security settings, key material,
 * PMK caching and pre-authentication options, join behaviour, proxy, and enterprise settings. The
 * copy constructor duplicates another profile field by field and builds a new
 * EnterpriseWirelessSettings from the source's.
 */
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    public class WirelessConnection
    {
        public WirelessConnection()
        {

        }

        public WirelessConnection(WirelessConnection other)
        {
            // A null source leaves every property at its default, including a null
            // EnterpriseSettings. A non-null source always gets a newly constructed
            // EnterpriseSettings object, built from whatever value the source holds.
            if (other == null)
            {
                return;
            }
            SSID = other.SSID;
            ConnectionType = other.ConnectionType;
            PhysicalNetworkType = other.PhysicalNetworkType;
            PrivateNetwork = other.PrivateNetwork;
            SecurityMode = other.SecurityMode;
            Authentication = other.Authentication;
            Encryption = other.Encryption;
            PrivateSharedKey = other.PrivateSharedKey;
            KeyIndex = other.KeyIndex;
            PmkCacheMode = other.PmkCacheMode;
            PmkCacheTtl = other.PmkCacheTtl;
            PmkCacheSize = other.PmkCacheSize;
            PreAuthMode = other.PreAuthMode;
            PreAuthThrottle = other.PreAuthThrottle;
            AutoJoin = other.AutoJoin;
            ConnectionMode = other.ConnectionMode;
            Proxy = other.Proxy;
            EnterpriseSettings = new EnterpriseWirelessSettings(other.EnterpriseSettings);
        }

        public string SSID { get; set; }

        public string ConnectionType { get; set; }

        public string PhysicalNetworkType { get; set; }

        public bool PrivateNetwork { get; set; }

        public WirelessSecurityMode SecurityMode { get; set; }

        public string Authentication { get; set; }

        public string Encryption { get; set; }

        /// <summary>
        /// The only property of the profile marked with the Secure attribute.
        /// </summary>
        [Secure]
        public string PrivateSharedKey { get; set; }

        public string KeyIndex { get; set; }

        public bool PmkCacheMode { get; set; }

        public string PmkCacheTtl { get; set; }

        public string PmkCacheSize { get; set; }

        public bool PreAuthMode { get; set; }

        public string PreAuthThrottle { get; set; }

        public EnterpriseWirelessSettings EnterpriseSettings { get; set; }

        public bool AutoJoin { get; set; }

        public string ConnectionMode { get; set; }

        public string Proxy { get; set; }
    }
}
