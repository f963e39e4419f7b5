using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Denso
{
  /// <summary>
  /// Specifies the encryption method to use
  /// </summary>
  [DataContract]
  public enum DensoBhtEncryption
  {
    /// <summary>
    /// Disable
    /// </summary>
    [EnumMember]
    Disabled = 0,

    /// <summary>
    /// WEP
    /// </summary>
    [EnumMember]
    Wep = 1,

    /// <summary>
    /// TKIP
    /// </summary>
    [EnumMember]
    Tkip = 2,

    /// <summary>
    /// AES
    /// </summary>
    [EnumMember]
    Aes = 3,

    // Names the serializers and MobiScan use for the members above.
    NoEncryption = Disabled,
    None = Disabled,
    WEP = Wep,
    NONE = Disabled
  }
}
