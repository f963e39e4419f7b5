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
  }
}
