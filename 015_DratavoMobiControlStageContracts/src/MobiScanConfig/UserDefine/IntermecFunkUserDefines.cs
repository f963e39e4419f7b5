using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine
{
  /// <summary>
  /// Data Contract for IntermecFunk profile userdefine.
  /// </summary> 

  [DataContract]
  public class IntermecFunkUserDefines : UserDefines
  {
    /// <summary>
    /// Profile Label user define.
    /// </summary>
    [DataMember]
    public bool ProfileLabelUserDefine { get; set; }
    
    /// <summary>
    /// SSID user define.
    /// </summary>
    [DataMember]
    public bool SsidUserDefine { get; set; }
    
    /// <summary>
    /// Wi-Fi encryption key user define.
    /// </summary>
    [DataMember]
    public bool WepKeysUserDefine { get; set; }

     /// <summary>
    /// PSK user define.
    /// </summary>
    [DataMember]
    public bool PskUserDefine { get; set; }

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
    /// Anonymous Name user define.
    /// </summary>
    [DataMember]
    public bool AnonymousNameUserDefine { get; set; }
    
     /// <summary>
    /// Root CA Certifiate user define.
    /// </summary>
    [DataMember]
    public bool RootCAUserDefine { get; set; }

    /// <summary>
    /// Server 1 Common Name user define.
    /// </summary>
    [DataMember]
    public bool Server1CommonNameUserDefine { get; set; }

    /// <summary>
    /// Server 2 Common Name user define.
    /// </summary>
    [DataMember]
    public bool Server2CommonNameUserDefine { get; set; }
    
    /// <summary>
    /// Subject Name user define.
    /// </summary>
    [DataMember]
    public bool SubjectNameUserDefine { get; set; }
  }
}
