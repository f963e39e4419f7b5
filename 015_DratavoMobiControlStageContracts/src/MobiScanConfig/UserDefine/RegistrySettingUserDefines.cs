using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine
{
  /// <summary>
  /// Data Contract for Registry Setting profile userdefine.
  /// </summary> 

  [DataContract]
  public sealed class RegistrySettingUserDefines : UserDefines
  {
    /// <summary>
    /// Registry data user define.
    /// </summary>
    [DataMember]
    public bool RegistryDataUserDefine { get; set; }
  }
}
