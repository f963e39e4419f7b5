using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Denso
{
  /// <summary>
  /// Specifies the authentication method to use.
  /// </summary>
  [DataContract]
  public enum DensoBhtAuthentication
  {
    /// <summary>
    /// Open
    /// </summary>    
    [EnumMember]
    Open = 0,

    /// <summary>
    /// WPA
    /// </summary>
    [EnumMember]
    Wpa = 5,

    /// <summary>
    /// WPA-PSK
    /// </summary>
    [EnumMember]
    WpaPsk = 6,

    /// <summary>
    /// WPA2
    /// </summary>
    [EnumMember]
    Wpa2 = 7,

    /// <summary>
    /// WPA2-PSK
    /// </summary>
    [EnumMember]
    Wpa2Psk = 8,

    // Members the serializers and MobiScan name that stand for no member above (new numbers).
    [EnumMember] SharedKey = 9,
    [EnumMember] NetworkEapLeap = 10,

    // Names the serializers and MobiScan use for the members above.
    NoEncryption = Open,
    OpenSystem = Open,
    WpaEap = Wpa,
    Wpa2Eap = Wpa2,
    OPEN = Open,
    WPA = Wpa,
    WPA2 = Wpa2,
    WPA2PSK = Wpa2Psk,
    WPA2_PSK = Wpa2Psk,
    WPAPSK = WpaPsk,
    WPA_PSK = WpaPsk
  }
}
