/*
 * Carries radio-wide options as a WiFiProfile subtype rather than a single network. It covers the
 * regulatory country code, 802.11d, which bands are on and their channel lists, AP and ad hoc
 * networks, roaming, IPv4 and IPv6, and the provisioning switches.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data
{
    [DataContract]
    public sealed class FusionOptions : WiFiProfile
    {
        [DataMember]
        public string CountryCode { get; set; }

        /// <summary>
        /// The switches in this class are ints, not bools, so serialization passes any value
        /// through unchanged, including values other than 0 and 1.
        /// </summary>
        [DataMember]
        public int Enable80211D { get; set; }

        [DataMember]
        public int Enable24GhzBand { get; set; }

        [DataMember]
        public int Enable5GhzBand { get; set; }

        [DataMember]
        public string Ghz24BandChannels { get; set; }

        [DataMember]
        public string Ghz5BandChannels { get; set; }

        [DataMember]
        public int EnableAPNetworks { get; set; }

        [DataMember]
        public int EnableAdHoc { get; set; }

        [DataMember]
        public int EnableProfileRoaming { get; set; }

        [DataMember]
        public int EnableIpV4 { get; set; }

        [DataMember]
        public int EnableAutoTimeConfig { get; set; }

        [DataMember]
        public int EnableProvisioning { get; set; }

        [DataMember]
        public int EnableRefreshing { get; set; }

        [DataMember]
        public int EnableIpV6 { get; set; }

        [DataMember]
        public int WlanManagementSelected { get; set; }
    } 
}
