using System;
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data
{
  /// <summary>
  /// Defines Time Date setting.
  /// </summary>
  [DataContract]
  public sealed class TimeDateSetting : OtherSetting
  {
    /// <summary>
    /// Defines timezone enable.
    /// </summary>
    [DataMember]
    public bool TimeZoneEnable { get; set; }

    /// <summary>
    /// Defines clock enable.
    /// </summary>
    [DataMember]
    public bool ClockEnable { get; set; }

    /// <summary>
    /// Defines time zone Id.
    /// </summary>
    [DataMember]
    public string TimeZoneSelectedId { get; set; }

    /// <summary>
    /// Defines clock set.
    /// </summary>
    [DataMember]
    public DateTime ClockSet { get; set; }
  }
}
