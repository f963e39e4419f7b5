using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine
{
  /// <summary>
  /// Data Contract for FTP Client Setting profile userdefine.
  /// </summary> 

  [DataContract]
  public sealed class FtpClientSettingUserDefines : UserDefines
  {
    /// <summary>
    /// Host name user define.
    /// </summary>
    [DataMember]
    public bool HostNameUserDefine { get; set; }

    /// <summary>
    /// Port user define.
    /// </summary>
    [DataMember]
    public bool PortUserDefine { get; set; }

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
    /// Source file path user define.
    /// </summary>
    [DataMember]
    public bool SourceFilePathUserDefine { get; set; }

    /// <summary>
    /// Destination folder path user define.
    /// </summary>
    [DataMember]
    public bool DestinationFolderPathUserDefine { get; set; }
  }
}
