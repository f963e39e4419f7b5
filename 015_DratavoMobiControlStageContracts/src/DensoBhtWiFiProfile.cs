/*
 * Describes a Denso BHT wireless network profile as a WiFiProfile subtype: network identity,
 * encryption and authentication choices, credentials for each method, roaming thresholds, power
 * and radio modes, and four AvailableBand flags. Which credential fields apply depends on
 * Encryption, Authentication and EapType, but the class stores all of them independently and
 * checks none.
 */
using System.Runtime.Serialization;
using Dratavo.MobiControlStage.Contracts.Data.Denso;

namespace Dratavo.MobiControlStage.Contracts.Data
{
    /// <summary>
    /// Denso Bht WiFi Profile class
    /// </summary>
    [DataContract]
    public sealed class DensoBhtWiFiProfile : WiFiProfile
    {
        [DataMember]
        public string Ssid { get; set; }

        [DataMember]
        public DensoBhtEncryption Encryption { get; set; }

        [DataMember]
        public DensoBhtAuthentication Authentication { get; set; }
 
        [DataMember]
        public DensoBhtEapType EapType { get; set; }

        /// <summary>
        /// Reference-typed, so it stays null unless set; its index and four keys serialize as one
        /// nested element.
        /// </summary>
        [DataMember]
        public DensoBhtWepKey WepKey { get; set; }
      
        [DataMember]
        public string Psk { get; set; }

        [DataMember]
        public string UserId { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string AnonymousId { get; set; }

        [DataMember]
        public string ClientCertificateId { get; set; }

        [DataMember]
        public bool ValidateServer { get; set; }

        [DataMember]
        public DensoBhtPacProvisionType PacProvision { get; set; }

        [DataMember]
        public DensoBhtPreambleType Preamble { get; set; }

        /// <summary>
        /// RoamingLevel and RoamingLevel5Ghz are plain ints, so no range is enforced here.
        /// </summary>
        [DataMember]
        public int RoamingLevel { get; set; }

        [DataMember]
        public int RoamingLevel5Ghz { get; set; }

        [DataMember]
        public int RoamingBeaconLost { get; set; }

        [DataMember]
        public bool WmmSupport { get; set; }

        [DataMember]
        public DensoBhtPowerMode PowerMode { get; set; }

        [DataMember]
        public DensoBhtRadioMode RadioMode { get; set; }

        [DataMember]
        public bool AvailableBandW52 { get; set; }

        [DataMember]
        public bool AvailableBandW53 { get; set; }

        [DataMember]
        public bool AvailableBandW56 { get; set; }

        [DataMember]
        public bool AvailableBandW58 { get; set; }

        [DataMember]
        public ConnectionType ConnectsTo { get; set; }
    }    
}
