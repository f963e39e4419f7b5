using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data
{
  /// <summary>
  /// Defines Radio Control Setting configuration
  /// </summary>
  [DataContract]
  public sealed class RadioControlSetting : OtherSetting
  {
    /// <summary>
    /// Define radio typle.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public RadioControl.RadioType TypeRadio { get; set; }

    /// <summary>
    /// Contains 1 if setting to be enabled, otherwise 0
    /// </summary>
    [DataMember]
    public int RadioAction { get; set; }
  }
}
