/*
 * Describes one network profile slot as a WiFiProfile subtype, identified by ProfileIndex and
 * ProfileLabel. It carries network mode, channel, SSID and power mode, then the security method
 * with its association and encryption settings. It also holds a WEP key or PSK, EAP login details
 * with inner methods, server certificate checks, PAC provisioning switches and a few radio flags.
 */
using System.Runtime.Serialization;

using Dratavo.MobiControlStage.Contracts.Data.Intermec;

namespace Dratavo.MobiControlStage.Contracts.Data
{
    [DataContract]
    public sealed class IntermecFunkWiFiProfile : WiFiProfile
    {
        [DataMember]
        public int ProfileIndex { get; set; }

        [DataMember]
        public string ProfileLabel { get; set; }

        [DataMember]
        public FunkNetworkMode NetworkType { get; set; }

        [DataMember]
        public int Channel { get; set; }

        [DataMember]
        public string Ssid { get; set; }

        [DataMember]
        public FunkPowerMode PowerMode { get; set; }

        [DataMember]
        public FunkSecurityMethod SecurityMethod { get; set; }

        [DataMember]
        public FunkUIAssociation Association { get; set; }

        [DataMember]
        public FunkUIEncryption Encryption { get; set; }

        [DataMember]
        public FunkWepKey WepKey { get; set; }

        [DataMember]
        public string Psk { get; set; }

        /// <summary>
        /// The login fields below are plain strings kept next to CredentialPrompt; this class does
        /// not clear them when prompting is chosen.
        /// </summary>
        [DataMember]
        public FunkCredentialPrompt CredentialPrompt { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string AnonymousName { get; set; }

        [DataMember]
        public FunkUIInnerPeap InnerPeap { get; set; }

        [DataMember]
        public FunkUIInnerEap InnerEap { get; set; }

        [DataMember]
        public FunkUIInnerttl Innerttl { get; set; }

        /// <summary>
        /// The certificate names below are serialized whether or not CertValidate is set.
        /// </summary>
        [DataMember]
        public bool CertValidate { get; set; }

        [DataMember]
        public string RootCAName { get; set; }

        [DataMember]
        public string Server1CommonName { get; set; }

        [DataMember]
        public string Server2CommonName { get; set; }

        [DataMember]
        public string SubjectName { get; set; }

        /// <summary>
        /// These three PAC switches are independent, and nothing here stops REProvPacPrompt from
        /// being set while AutoPacProv is off.
        /// </summary>
        [DataMember]
        public bool AutoPacProv { get; set; }

        [DataMember]
        public bool ProvPacPrompt { get; set; }

        [DataMember]
        public bool REProvPacPrompt { get; set; }

        [DataMember]
        public bool MixedCell { get; set; }

        [DataMember]
        public bool Cckm { get; set; }

        [DataMember]
        public bool Logging { get; set; }

        [DataMember]
        public ConnectionType ConnectsTo { get; set; }
    }
}
