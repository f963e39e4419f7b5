using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine
{
  /// <summary>
  /// Data Contract for Ini Setting profile userdefine.
  /// </summary> 

  [DataContract]
  public sealed class IniSettingUserDefines : UserDefines
  {
    /// <summary>
    /// File name user define.
    /// </summary>
    [DataMember]
    public bool FileNameUserDefine { get; set; }

    /// <summary>
    /// Section name user define.
    /// </summary>
    [DataMember]
    public bool SectionNameUserDefine { get; set; }

    /// <summary>
    /// Key name user define.
    /// </summary>
    [DataMember]
    public bool KeyNameUserDefine { get; set; }

    /// <summary>
    /// Data user define.
    /// </summary>
    [DataMember]
    public bool DataUserDefine { get; set; }
  }
}
