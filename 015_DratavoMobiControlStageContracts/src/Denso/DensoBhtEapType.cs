using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Denso
{
  /// <summary>
  /// Specifies the EAP method to be used in authentication
  /// </summary>
  [DataContract]
  public enum DensoBhtEapType
  {
    /// <summary>
    /// None EAP
    /// </summary>
    [EnumMember]
    Disabled = 0,

    /// <summary>
    /// PEAP
    /// </summary>
    [EnumMember]
    Peap = 2,

    /// <summary>
    /// EAP-TLS
    /// </summary>
    [EnumMember]
    EapTls = 3,

    /// <summary>
    /// LEAP
    /// </summary>
    [EnumMember]
    Leap = 4,

    /// <summary>
    /// EAP-FAST
    /// </summary>
    [EnumMember]
    EapFast = 5,

    // Members the serializers and MobiScan name that stand for no member above (new numbers).
    [EnumMember] Gtc = 6,
    [EnumMember] MD5M = 7,
    [EnumMember] Pegap = 8,
    [EnumMember] Ttls = 9,
    [EnumMember] TtlsMschapv2 = 10,
    [EnumMember] EAP_PSK = 11,

    // Names the serializers and MobiScan use for the members above.
    Fast = EapFast,
    None = Disabled,
    Tls = EapTls,
    EAP_FAST = EapFast,
    EAP_LEAP = Leap,
    EAP_NONE = Disabled,
    EAP_PEAP = Peap,
    EAP_TLS = EapTls,
    FAST = EapFast,
    LEAP = Leap,
    NONE = Disabled,
    PEAP = Peap,
    TLS = EapTls,
    TTLS = Ttls
  }
}
