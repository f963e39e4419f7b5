using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Denso
{
  /// <summary>
  /// Specifies the radio mode of the scaner from 802.11BG, 802.11BGN, 802.11A and 802.11AN
  /// </summary>
  [DataContract]
  public enum DensoBhtRadioMode
  {
    /// <summary>
    /// Radio mode for 802.11B
    /// </summary>
    [EnumMember]
    BOnly = 0,

    /// <summary>
    /// Radio mode for 802.11BG
    /// </summary>
    [EnumMember]
    Bg = 1,

    /// <summary>
    /// Radio mode for 802.11BGN
    /// </summary>
    [EnumMember]
    Bgn = 2,

    /// <summary>
    /// Radio mode for 802.11A
    /// </summary>
    [EnumMember]
    AOnly = 3,

    /// <summary>
    /// Radio mode for 802.11AN
    /// </summary>
    [EnumMember]
    An = 4,

    // Name the serializers and MobiScan use for the default mode; it shares AOnly's value.
    [EnumMember] Default = 3,

    // Names the serializers and MobiScan use for the members above.
    B = BOnly
  }
}
