/*
 * Carries static IPv4 addressing for a profile as text: address, subnet mask, two gateways, two
 * DNS servers and two WINS servers. Integer switches control whether DNS and WINS are set or taken
 * automatically. FusionWiFiProfile holds it as IpSettings beside AddressingMode.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    public sealed class Ipv4Settings
    {
        [DataMember]
        public string Ipv4Address { get; set; }

        [DataMember]
        public string Ipv4SubnetMask { get; set; }

        [DataMember]
        public string Ipv4Gateway1 { get; set; }

        [DataMember]
        public string Ipv4Gateway2 { get; set; }

        [DataMember]
        public string Ipv4Dns1 { get; set; }

        [DataMember]
        public string Ipv4Dns2 { get; set; }

        [DataMember]
        public string Ipv4Wins1 { get; set; }

        [DataMember]
        public string Ipv4Wins2 { get; set; }

        [DataMember]
        public int Ipv4SetDns { get; set; }

        [DataMember]
        public int Ipv4DnsAuto { get; set; }

        [DataMember]
        public int Ipv4WinsAuto { get; set; }

        [DataMember]
        public int Ipv4SetWins { get; set; }
    }
}
