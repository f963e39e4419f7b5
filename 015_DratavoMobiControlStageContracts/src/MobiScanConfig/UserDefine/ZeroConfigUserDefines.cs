using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine
{
  /// <summary>
  /// Data Contract for ZeroConfig profile userdefine.
  /// </summary> 

  [DataContract]
  public class ZeroConfigUserDefines : UserDefines
  {
    /// <summary>
    /// Network name user define.
    /// </summary>
    [DataMember]
    public bool NetworkNameUserDefine { get; set; }

    /// <summary>
    /// Network key user define.
    /// </summary>
    [DataMember]
    public bool NetworkKeyUserDefine { get; set; }
  }
}
