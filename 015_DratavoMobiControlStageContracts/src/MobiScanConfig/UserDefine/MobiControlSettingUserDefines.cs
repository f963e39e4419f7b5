using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine
{
  /// <summary>
  /// Data Contract for MobiControl Setting profile userdefine.
  /// </summary> 

  [DataContract]
  public sealed class MobiControlSettingUserDefines : UserDefines
  {
    /// <summary>
    /// Device name user define.
    /// </summary>
    [DataMember]
    public bool DeviceNameUserDefine { get; set; }

    /// <summary>
    /// Site name user define.
    /// </summary>
    [DataMember]
    public bool SiteNameUserDefine { get; set; }

    /// <summary>
    /// Server address user define.
    /// </summary>
    [DataMember]
    public bool ServerAddressUserDefine { get; set; }

    /// <summary>
    /// Stable storage user define.
    /// </summary>
    [DataMember]
    public bool StableStorageUserDefine { get; set; }
  }
}
