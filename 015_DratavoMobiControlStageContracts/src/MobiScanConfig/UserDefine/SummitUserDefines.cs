using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine
{
  /// <summary>
  /// Data Contract for Summit profile userdefine.
  /// </summary> 

  [DataContract]
  public class SummitUserDefines : UserDefines
  {
    /// <summary>
    /// Configuration name user define.
    /// </summary>
    [DataMember]
    public bool ConfigNameUserDefine { get; set; }

    /// <summary>
    /// SSID user define.
    /// </summary>
    [DataMember]
    public bool SsidUserDefine { get; set; }

    /// <summary>
    /// Client name user define.
    /// </summary>
    [DataMember]
    public bool ClientNameUserDefine { get; set; }

    /// <summary>
    /// PSK user define.
    /// </summary>
    [DataMember]
    public bool PskUserDefine { get; set; }

    /// <summary>
    /// Wi-Fi encryption key user define.
    /// </summary>
    [DataMember]
    public bool WepKeysUserDefine { get; set; }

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
    /// PAC file name user define.
    /// </summary>
    [DataMember]
    public bool PacFileNameUserDefine { get; set; }

    /// <summary>
    /// PAC file password user define.
    /// </summary>
    [DataMember]
    public bool PacPasswordUserDefine { get; set; }

    /// <summary>
    /// Server certification file name user define.
    /// </summary>
    [DataMember]
    public bool ServerCertificateFileNameUserDefine { get; set; }
  }
}
