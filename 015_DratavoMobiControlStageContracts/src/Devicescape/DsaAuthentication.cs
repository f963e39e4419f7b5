using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Devicescape
{
  /// <summary>
  /// Specifies the authentication method to use.
  /// </summary>
  [DataContract]
  public enum DsaAuthentication
  {
    /// <summary>
    /// Indicates unknown authentication.
    /// </summary>
    [EnumMember]
    None = 0,

    /// <summary>
    /// WEP.
    /// </summary>
    [EnumMember]
    Wep = 1,

    /// <summary>
    /// 8021x, EAP (802.1X authentication).
    /// </summary>
    [EnumMember]
    A8021X = 2,

    /// <summary>
    /// Pre-shared Wi-Fi Encryption Key.
    /// </summary>
    [EnumMember]
    WpaPsk = 3,

    /// <summary>
    /// WpaEap.
    /// </summary>
    [EnumMember]
    WpaEap = 4,

    /// <summary>
    /// Pre-shared Wi-Fi Encryption Key 2.
    /// </summary>
    [EnumMember]
    Wpa2Psk = 5,

    /// <summary>
    /// Wpa2Eap.
    /// </summary>
    [EnumMember]
    Wpa2Eap = 6,

    /// <summary>
    /// Cisco Centralized Key Management.
    /// </summary>
    [EnumMember]
    Cckm = 7,
    
    /// <summary>
    /// Ibss Open.
    /// </summary>
    [EnumMember]
    Ibss = 8,

    /// <summary>
    /// IbssWep.
    /// </summary>
    [EnumMember]
    IbssWep = 9,

    /// <summary>
    /// Wpa2Cckm.
    /// </summary>
    [EnumMember]
    Wpa2Cckm = 10,

    /// <summary>
    /// Invalid Authentication
    /// </summary>
    [EnumMember]
    AuthInvalid = 11,

    // Members the serializers and MobiScan name that stand for no member above (new numbers).
    [EnumMember] LAPS = 12,
    [EnumMember] OPENCISCO = 13,
    [EnumMember] OPEN_ALLOWPREAUTH = 14,
    [EnumMember] OPEN_MSNEGOTIATE = 15,
    [EnumMember] PskOpen = 16,
    [EnumMember] PskShared = 17,
    [EnumMember] WPA2_ENTERPRISE_MIXED_MODE = 18,
    [EnumMember] WPA_WPA2_ENTERPRISE_MIXED_MODE = 19,
    [EnumMember] CcxWpaPsk = 20,
    [EnumMember] OpenWpaor802_1x = 21,
    [EnumMember] Wpa2Aes = 22,
    [EnumMember] Wpa2CcxAes = 23,

    // Names the serializers and MobiScan use for the members above.
    Ccx = Cckm,
    Dynamic_WEP = A8021X,
    Eap = A8021X,
    Open_WEP = Wep,
    WEP = Wep,
    WPA = WpaEap,
    WPA2 = Wpa2Eap,
    WPA2_Enterprise = Wpa2Eap,
    WPA2_Personal = Wpa2Psk,
    WPA_Enterprise = WpaEap,
    WPA_PSK = WpaPsk,
    WPA_Personal = WpaPsk,
    Wpa = WpaEap,
    Wpa2 = Wpa2Eap,
    CckmWpa2 = Wpa2Cckm,
    CcxWpa = Cckm,
    EnterpriseWEP = A8021X,
    EnterpriseWPAor802_1x = WpaEap,
    Network8021X = A8021X,
    PersonalWpa = WpaPsk,
    WEPOpenSystem = Wep,
    WPA2EnterpriseAuthentication = Wpa2Eap,
    WPA2PersonalAuthentication = Wpa2Psk,
    WPAEnterpriseAuthentication = WpaEap,
    WPAPersonalAuthentication = WpaPsk
  }
}
