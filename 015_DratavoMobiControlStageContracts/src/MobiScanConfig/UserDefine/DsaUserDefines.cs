using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine
{
  /// <summary>
  /// Data Contract for Devicescape profile userdefine.
  /// </summary> 

  [DataContract]
  public class DsaUserDefines : UserDefines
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
    /// Anonymous Id user define.
    /// </summary>
    [DataMember]
    public bool AnonymousIdUserDefine { get; set; }

    /// <summary>
    /// PAC Tunnel information user define.
    /// </summary>
    [DataMember]
    public bool PacTunnelUserDefine { get; set; }

    /// <summary>
    /// PAC Machine information user define.
    /// </summary>
    [DataMember]
    public bool PacMachineUserDefine { get; set; }
    
    /// <summary>
    /// Client certificate user define.
    /// </summary>
    [DataMember]
    public bool ClientCertUserDefine { get; set; }
  }
}
