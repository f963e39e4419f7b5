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
  }
}
