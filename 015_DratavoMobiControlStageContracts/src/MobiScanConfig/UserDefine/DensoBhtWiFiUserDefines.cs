using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine
{
  /// <summary>
  /// Data Contract for DensoBht WiFi profile userdefine.
  /// </summary> 

  [DataContract]
  public sealed class DensoBhtWiFiUserDefines : UserDefines
  {
    /// <summary>
    /// SSID user define.
    /// </summary>
    [DataMember]
    public bool SsidUserDefine { get; set; }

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
    /// User Id user define.
    /// </summary>
    [DataMember]
    public bool UserIdUserDefine { get; set; }

    /// <summary>
    /// Password user define.
    /// </summary>
    [DataMember]
    public bool PasswordUserDefine { get; set; }

    /// <summary>
    /// Anonymous Id user define.
    /// </summary>
    [DataMember]
    public bool AnonymousIdUserDefine { get; set; }
    
    /// <summary>
    /// Client certificate ID user define.
    /// </summary>
    [DataMember]
    public bool ClientCertificateIdUserDefine { get; set; }
  }
}
