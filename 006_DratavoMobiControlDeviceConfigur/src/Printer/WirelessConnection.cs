/*
 * Describes one printer wireless network: its SSID and security mode. It holds two WEP settings
 * objects, named for 40 and 128, plus enterprise and Kerberos settings objects.
 */
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Printer
{
    public class WirelessConnection
    {
        public string SSID { get; set; }

        public WirelessSecurityMode SecurityMode { get; set; }

        public WEPSettings WEPSettings40 { get; set; }

        public WEPSettings WEPSettings128 { get; set; }

        public EnterpriseWirelessSettings EnterpriseSettings { get; set; }

        public KerberosSettings KerberosSettings { get; set; }
    }
}
