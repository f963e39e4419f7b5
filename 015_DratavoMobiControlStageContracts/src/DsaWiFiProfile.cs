/*
 * Describes one Wi-Fi network profile as a WiFiProfile subtype, so it can travel wherever the base
 * type is expected. It carries the network name, the authentication, EAP and encryption choices,
 * WEP or PSK key material, user credentials and certificate options. Each property is a DataMember
 * with no Name or Order, so its wire name is the property name and renaming one changes the
 * serialized contract.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data
{
    [DataContract]
    public sealed class DsaWiFiProfile : WiFiProfile
    {
        [DataMember]
        public string Ssid { get; set; }

        [DataMember]
        public Devicescape.DsaAuthentication AuthenticationType { get; set; }

        [DataMember]
        public Devicescape.DsaEap EapType { get; set; }

        [DataMember]
        public Devicescape.DsaEncryption EncryptionType { get; set; }

        [DataMember]
        public Devicescape.DsaWepAuth WepAuth { get; set; }

        [DataMember]
        public int WepKeyType { get; set; }

        [DataMember]
        public int WepKeyLength { get; set; }

        [DataMember]
        public Devicescape.DsaWepData WepKeys { get; set; }

        [DataMember]
        public string PskKey { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string AnonymousId { get; set; }

        [DataMember]
        public string PacTunnel { get; set; }

        [DataMember]
        public string PacMachine { get; set; }

        [DataMember]
        public Devicescape.DsaFastProvision FastProvisioning { get; set; }

        [DataMember]
        public string ClientCert { get; set; }

        [DataMember]
        public bool VerifyServerCert { get; set; }

        [DataMember]
        public bool EnableOpmk { get; set; }

        /// <summary>
        /// Uses the same ConnectionType contract that the other profile classes expose as
        /// ConnectsTo.
        /// </summary>
        [DataMember]
        public ConnectionType ConnectsTo { get; set; }
    }
}
