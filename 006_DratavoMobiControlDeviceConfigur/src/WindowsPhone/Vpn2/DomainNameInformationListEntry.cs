/*
 * One VPN domain entry; the DNS and web proxy servers are each kept as a single unparsed string.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Vpn2
{
    public class DomainNameInformationListEntry
    {
        public string DomainName { get; set; }

        public string DnsServers { get; set; }

        public string WebProxyServers { get; set; }
    }
}
