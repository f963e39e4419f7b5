using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Denso
{
  /// <summary>
  /// Specifies the preamble of Radio setting between Long and Short
  /// </summary>
  [DataContract]
  public enum DensoBhtPreambleType
  {
    /// <summary>
    /// Long
    /// </summary>
    [EnumMember]
    Long = 0,

    /// <summary>
    /// Short
    /// </summary>
    [EnumMember]
    Short = 1,
  }
}
