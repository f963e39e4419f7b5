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
  }
}
