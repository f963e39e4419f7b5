using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Devicescape
{
  /// <summary>
  /// Specifies the WEP authentication types to use.
  /// </summary>
  [DataContract]
  public enum DsaWepAuth
  {
    /// <summary>
    /// Indicates open authentication.
    /// </summary>
    [EnumMember]
    WepAuthOpen = 0,

    /// <summary>
    /// Indiciates shared authentication.
    /// Uses the same password for encrypting and decrypting messages.
    /// Requires that the password contains at least 12-16 characters.
    /// </summary>
    [EnumMember]
    WepAuthShared = 1,

    /// <summary>
    /// Invalid Auth
    /// </summary>
    [EnumMember]
    WepAuthInvalid = 2,

    // Names the serializers and MobiScan use for the members above.
    Open = WepAuthOpen,
    Shared = WepAuthShared,
    WepAuthenticationOpenSystem = WepAuthOpen,
    WepAuthenticationSharedKey = WepAuthShared
  }
}
