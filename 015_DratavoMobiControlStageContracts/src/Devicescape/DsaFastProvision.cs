using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Devicescape
{
  /// <summary>
  /// Specifies the EAP fast provisioning types to use.
  /// </summary>
  [DataContract]
  public enum DsaFastProvision
  {
    /// <summary>
    /// None.
    /// </summary>
    [EnumMember]
    None = 0,

    /// <summary>
    /// Anonymous Provision.
    /// </summary>
    [EnumMember]
    Anonymous = 1,
    
    /// <summary>
    /// Authenticated Provision with the server.
    /// </summary>
    [EnumMember]
    Authenticated = 2,

    /// <summary>
    /// Both.
    /// </summary>
    [EnumMember]
    AnonAuth = 3,
    
    /// <summary>
    /// Invalid Provision.
    /// </summary>
    [EnumMember]
    FastProvisionInvalid = 4,
  }
}
