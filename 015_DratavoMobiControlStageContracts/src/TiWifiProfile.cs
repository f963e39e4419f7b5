/*
 * Describes one TiWifi Wi-Fi profile as a serializable data contract and declares the enums its
 * settings use. The profile adds SSID, security, encryption, EAP, certificate and credential
 * settings to the WiFiProfile base. The class holds data only: it checks nothing and sets no
 * defaults. Each property therefore starts at null, false, zero or its enum's first member until a
 * caller fills it.
 */
using System.Runtime.Serialization;
using Dratavo.MobiControlStage.Contracts.Data.TiWifi;

namespace Dratavo.MobiControlStage.Contracts.Data
{
    [DataContract]
    public sealed class TiWifiProfile : WiFiProfile
    {
        [DataMember]
        public string Ssid { get; set; }

        [DataMember]
        public string NetworkName { get; set; }

        /// <summary>
        /// Security and encryption are separate properties and nothing here keeps them consistent,
        /// so Wep security with Aes encryption can be stored.
        /// </summary>
        [DataMember]
        public TiWifiSecurity SecurityType { get; set; }

        [DataMember]
        public TiWifiEncryption EncryptionType { get; set; }

        [DataMember]
        public bool PmkCache { get; set; }

        [DataMember]
        public bool Cckm { get; set; }

        [DataMember]
        public TiWifiEapType EapType { get; set; }

        // WEP settings
        [DataMember]
        public string WepKey { get; set; }

        [DataMember]
        public int KeyIndex { get; set; }

        [DataMember]
        public string Passphrase { get; set; }

        [DataMember]
        public string AnonymousId { get; set; }

        [DataMember]
        public bool FastReconnect { get; set; }

        [DataMember]
        public bool NoUserPrompt { get; set; }

        [DataMember]
        public bool UsePac { get; set; }

        [DataMember]
        public bool UseAutoPacProv { get; set; }

        [DataMember]
        public int PacAuthType { get; set; }

        [DataMember]
        public string PacFileName { get; set; }

        [DataMember]
        public bool PostureValidation { get; set; }

        [DataMember]
        public bool ValidateServCert { get; set; }

        [DataMember]
        public string ConnectToTheseServ { get; set; }

        [DataMember]
        public string ServerCertName { get; set; }

        [DataMember]
        public string ServerCertData { get; set; }

        [DataMember]
        public string ServerCertFileName { get; set; }

        [DataMember]
        public string ServerCertKey { get; set; }

        /// <summary>
        /// Both credential kinds share one enum; left unset, each reads as Certificate, the enum's
        /// first member.
        /// </summary>
        [DataMember]
        public TiWifiCredentialsType UserCredsType { get; set; }

        [DataMember]
        public TiWifiCredentialsType NetworkCredsType { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public TiWifiEapAuthType EapAuthType { get; set; }
    }

    namespace TiWifi
    {
        /// <summary>
        /// None of these enums gives explicit numbers, so values follow declaration order from
        /// zero, and reordering members changes every stored number; for example, Wep is 1 here but
        /// 3 in TiWifiEncryption.
        /// </summary>
        public enum TiWifiSecurity
        {
            [EnumMember] None,
            [EnumMember] Wep,
            [EnumMember] Wpa2,
            [EnumMember] Wpa2Psk,
            [EnumMember] SecurityInvalid
        }
        
        public enum TiWifiEncryption
        {
            [EnumMember] None,
            [EnumMember] Tkip,
            [EnumMember] Aes,
            [EnumMember] Wep,
            [EnumMember] EncryptionInvalid,
        }
        
        /// <summary>
        /// Peap is first, so a profile whose EapType was never set carries Peap.
        /// </summary>
        public enum TiWifiEapType
        {
            [EnumMember]Peap,
            [EnumMember] EapTls,
            [EnumMember] EapTtls,
            [EnumMember] Leap,
            [EnumMember] EapFast,
            [EnumMember] AuthInvalid,
        }

        public enum TiWifiCredentialsType
        {
            [EnumMember] Certificate,
            [EnumMember] Otp,
            [EnumMember] WindowsCreds,
            [EnumMember] PromptForCreds,
            [EnumMember] UseSavedCreds,
            [EnumMember] CredsTypeInvalid
        }

        public enum TiWifiEapAuthType
        {
            [EnumMember] AnyMethod,
            [EnumMember] EapGtc,
            [EnumMember] EapMschapV2,
            [EnumMember] Invalid
        }
    }
}
