using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine
{
  /// <summary>
  /// Data Contract for APN profile userdefine.
  /// </summary> 

  [DataContract]
  public sealed class ApnUserDefines : UserDefines
  {
    /// <summary>
    /// APN user define.
    /// </summary>
    [DataMember]
    public bool ApnNameUserDefine { get; set; }

    /// <summary>
    /// User name user define.
    /// </summary>
    [DataMember]
    public bool UserNameUserDefine { get; set; }

    /// <summary>
    /// Password user define.
    /// </summary>
    [DataMember]
    public bool PasswordUserDefine { get; set; }

    /// <summary>
    /// URL user define.
    /// </summary>
    [DataMember]
    public bool UrlUserDefine { get; set; }
  }
}
