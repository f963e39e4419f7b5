using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Devicescape
{
  /// <summary>
  /// Specifies the EAP method to be used in authentication
  /// </summary>
  [DataContract]
  public enum DsaEap
  {
    /// <summary>
    /// EAP-FAST with MS-CHAPv2
    /// </summary>
    [EnumMember]
    EapFastMschapv2 = 0,

    /// <summary>
    /// Lightweight EAP (LEAP)
    /// </summary>
    [EnumMember]
    Leap = 1,

    /// <summary>
    /// PEAPv0 with MS-CHAPv2
    /// </summary>
    [EnumMember]
    Peapv0Mschapv2 = 2,

    /// <summary>
    /// PEAP with GTC
    /// </summary>
    [EnumMember]
    PeapGtc = 3,

    /// <summary>
    /// EAP-TLS
    /// </summary>
    [EnumMember]
    EapTls = 4,

    /// <summary>
    /// EAP-FAST with GTC
    /// </summary>
    [EnumMember]
    EapFastGtc = 5,

    /// <summary>
    /// EAP-FAST with TLS
    /// </summary>
    [EnumMember]
    EapFastTls = 6,

    /// <summary>
    /// PEAPv1 with MS-CHAPv2
    /// </summary>
    [EnumMember]
    PeapMschapv2 = 7,

    /// <summary>
    /// PEAP with TLS
    /// </summary>
    [EnumMember]
    PeapTls = 8,

    /// <summary>
    /// EAP-TTLS with MD5
    /// </summary>
    [EnumMember]
    EapTtlsMd5 = 9,

    /// <summary>
    /// EAP-TTLS with MS-CHAPv2
    /// </summary>
    [EnumMember]
    EapTtlsMschapv2 = 10,

    /// <summary>
    /// EAP-TTLS with GTC
    /// </summary>
    [EnumMember]
    EapTtlsGtc = 11,

    /// <summary>
    /// Invalid EAP
    /// </summary>
    [EnumMember]
    EapInvalid = 12,

    // Members the serializers and MobiScan name that stand for no member above (new numbers).
    [EnumMember] TTLS_MSCHAP = 13,
    [EnumMember] Ltp = 14,

    // Names the serializers and MobiScan use for the members above.
    EAP_TLS = EapTls,
    FAST = EapFastMschapv2,
    Fast = EapFastMschapv2,
    LEAP = Leap,
    Md5 = EapTtlsMd5,
    PEAP = Peapv0Mschapv2,
    PEAPV0_MSCHAPV2 = Peapv0Mschapv2,
    PEAPV1_GTC = PeapGtc,
    Peap = Peapv0Mschapv2,
    TLS = EapTls,
    TTLS = EapTtlsMschapv2,
    TTLS_MSCHAPV2 = EapTtlsMschapv2,
    Tls = EapTls,
    Ttls = EapTtlsMschapv2,
    Peap0Mschapv2 = Peapv0Mschapv2,
    Peap1Gtc = PeapGtc
  }
}
