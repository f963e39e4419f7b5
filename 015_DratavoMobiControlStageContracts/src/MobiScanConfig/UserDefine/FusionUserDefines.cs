using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine
{
  /// <summary>
  /// Data Contract for Fusion profile userdefine.
  /// </summary> 

  [DataContract]
  public class FusionUserDefines : UserDefines
  {
    /// <summary>
    /// Friendly name user define.
    /// </summary>
    [DataMember]
    public bool FriendlyNameUserDefine { get; set; }

    /// <summary>
    /// SSID user define.
    /// </summary>
    [DataMember]
    public bool SsidUserDefine { get; set; }

    /// <summary>
    /// WEP user define.
    /// </summary>
    [DataMember]
    public bool WepUserDefine { get; set; }

    /// <summary>
    /// PSK user define.
    /// </summary>
    [DataMember]
    public bool PskUserDefine { get; set; }

    /// <summary>
    /// User certificate friendly name user define.
    /// </summary>
    [DataMember]
    public bool UserCertificateFriendlyNameUserDefine { get; set; }

    /// <summary>
    /// User certificate private key password user define.
    /// </summary>
    [DataMember]
    public bool UserCertPrivateKeyPasswordUserDefine { get; set; }

    /// <summary>
    /// Server certificate friendly name user define.
    /// </summary>
    [DataMember]
    public bool ServerCertificateFriendlyNameUserDefine { get; set; }

    /// <summary>
    /// Server certificate private key password user define.
    /// </summary>
    [DataMember]
    public bool ServerCertPrivateKeyPasswordUserDefine { get; set; }

    /// <summary>
    /// User identity user define.
    /// </summary>
    [DataMember]
    public bool UserIdentityUserDefine { get; set; }

    /// <summary>
    /// User domain user define.
    /// </summary>
    [DataMember]
    public bool UserDomainUserDefine { get; set; }

    /// <summary>
    /// Server name user define.
    /// </summary>
    [DataMember]
    public bool ServerNameUserDefine { get; set; }

    /// <summary>
    /// User credential identity user define.
    /// </summary>
    [DataMember]
    public bool UserCredentialIdentityUserDefine { get; set; }

    /// <summary>
    /// User credential domain user define.
    /// </summary>
    [DataMember]
    public bool UserCredentialDomainUserDefine { get; set; }

    /// <summary>
    /// User credential password user define.
    /// </summary>
    [DataMember]
    public bool UserCredentialPasswordUserDefine { get; set; }
  }
}
