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
  }
}
