using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Devicescape
{
  /// <summary>
  /// Specifies the encryption method to use. 
  /// </summary>
  [DataContract]
  public enum DsaEncryption
  {
    /// <summary>
    /// Temporal Key Integrity Protocol. 
    /// </summary>
    [EnumMember]
    Tkip = 0,

    /// <summary>
    /// Counter Mode CBC-MAC Protocol
    /// </summary>
    [EnumMember]
    Ccmp = 1,

    /// <summary>
    /// Both Temporal Key Integrity Protocol and Counter Mode CBC-MAC Protocol.
    /// </summary>
    [EnumMember]
    TkipCcmp = 2,

    /// <summary>
    /// Invalid encryption.
    /// </summary>
    [EnumMember]
    EncryptionInvalid = 3,
  }
}
