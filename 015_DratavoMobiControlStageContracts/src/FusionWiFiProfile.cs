/*
 * Describes one complete wireless profile as a WiFiProfile subtype, built from the smaller types
 * in the Fusion namespace. IpSettings holds static addressing, WepKey holds the WEP keys, and
 * CredentialsAttributes, Credentials, the certificate records, the cache options and the logon
 * prompts cover authentication. Scalar members cover identity, radio power, encryption and
 * authentication choices. The nested objects are reference types and stay null unless set, so any
 * code that reads them must allow for a missing one.
 */
using System.Runtime.Serialization;

using Dratavo.MobiControlStage.Contracts.Data.Fusion;

namespace Dratavo.MobiControlStage.Contracts.Data
{
    [DataContract]
    public sealed class FusionWiFiProfile : WiFiProfile
    {
        [DataMember]
        public int Version { get; set; }

        [DataMember]
        public int ProfileType { get; set; }

        [DataMember]
        public string ProfileName { get; set; }

        [DataMember]
        public string FriendlyName { get; set; }

        [DataMember]
        public string Ssid { get; set; }

        [DataMember]
        public int DisableExistingProfiles { get; set; }

        [DataMember]
        public string CountryCode { get; set; }

        [DataMember]
        public WlanPowerMode PowerMode { get; set; }

        [DataMember]
        public TransmitPowerLevel PowerLevel { get; set; }

        /// <summary>
        /// Chooses the addressing mode; IpSettings holds the static values that go with it.
        /// </summary>
        [DataMember]
        public NetworkAddressingMode AddressingMode { get; set; }

        [DataMember]
        public Ipv4Settings IpSettings { get; set; }

        [DataMember]
        public FusionUIEncryptionType EncryptionType { get; set; }

        [DataMember]
        public WlanAllowMixedMode AllowMixedMode { get; set; }

        [DataMember]
        public WepData WepKey { get; set; }

        [DataMember]
        public string Psk { get; set; }

        [DataMember]
        public FapiWlanNetworkType NetworkType { get; set; }

        [DataMember]
        public int Channel { get; set; }

        [DataMember]
        public FapiWlanSecurityType SecurityType { get; set; }

        [DataMember]
        public int CcxAttributes { get; set; }

        [DataMember]
        public FusionUIAuthType AuthenticationType { get; set; }

        [DataMember]
        public int HexPassphrase { get; set; }

        [DataMember]
        public TunnelType TunnelAuth { get; set; }

        [DataMember]
        public CredentialAttributes CredentialsAttributes { get; set; }

        /// <summary>
        /// Certificate friendly names appear both as plain strings on this class and inside
        /// RemoteCertificate and ServerCertificate. These are independent members, and this class
        /// does not keep them in step.
        /// </summary>
        [DataMember]
        public string UserCertificateFriendlyName { get; set; }

        [DataMember]
        public RemoteCertificateData RemoteCertificate { get; set; }

        [DataMember]
        public string ServerCertificateFriendlyName { get; set; }

        [DataMember]
        public ServerCertificateData ServerCertificate { get; set; }

        [DataMember]
        public UserCredentials Credentials { get; set; }

        [DataMember]
        public CacheOptions CredentialsRequestOptions { get; set; }

        [DataMember]
        public FapiLogOnTimeCacheOption LogOnTimeCacheOptions { get; set; }
        
        [DataMember]
        public int CredentialsCacheInterval { get; set; }
        
        [DataMember]
        public UserLogOnPrompts LogOnPrompts { get; set; }

        [DataMember]
        public Advanced8021XSettings AdvancedSettings { get; set; }

        [DataMember]
        public ConnectionType ConnectsTo { get; set; }

        [DataMember]
        public string UserCertImportFileName { get; set; }

        /// <summary>
        /// Import data and private key passwords travel as strings next to the file name; this
        /// class does not fix how the data string is encoded.
        /// </summary>
        [DataMember]
        public string UserCertImportData { get; set; }

        [DataMember]
        public string UserCertPrivateKeyPassword { get; set; }

        [DataMember]
        public string ServerCertImportFileName { get; set; }

        [DataMember]
        public string ServerCertImportData { get; set; }

        [DataMember]
        public string ServerCertPrivateKeyPassword { get; set; }

        [DataMember]
        public int PerformanceSettings { get; set; }
        
        /// <summary>
        /// DeleteExistingProfiles and DisableExistingProfiles are separate integer members, and
        /// nothing here ties one to the other.
        /// </summary>
        [DataMember]
        public int DeleteExistingProfiles { get; set; }

        /// <summary>
        /// Serialized like every other member, so this flag is part of the wire data and not local
        /// state.
        /// </summary>
        [DataMember]
        public bool WebSerializeFlag { get; set; }
    }
}
