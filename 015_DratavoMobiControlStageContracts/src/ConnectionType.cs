using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data
{
  /// <summary>
  /// Specifies whether a network connects to the Internet or to Work.
  /// </summary>
  [DataContract]
  public enum ConnectionType
  {
    /// <summary>
    /// Internet
    /// </summary>
    [EnumMember]
    Internet = 0,

    /// <summary>
    /// Work
    /// </summary>
    [EnumMember]
    Work = 1,

    // Members the serializers and MobiScan name that stand for no member above (new numbers).
    [EnumMember] BothEquivalent = 2,
    [EnumMember] Infrastructure = 3,

    // Names the serializers and MobiScan use for the members above.
    INTERNET = Internet
  }
}
