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

    // Members the serializers and MobiScan name that stand for no member above (new numbers).
    [EnumMember] Auto = 2,

    // Names the serializers and MobiScan use for the members above.
    PREAMBLE_SHORT = Short
  }
}
