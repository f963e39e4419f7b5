using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Denso
{
  /// <summary>
  /// Specifies the provision type between manual or automatically.
  /// </summary>
  [DataContract]
  public enum DensoBhtPacProvisionType
  {
    /// <summary>
    /// Manual
    /// </summary>    
    [EnumMember]
    Manual = 0,

    /// <summary>
    /// Auto
    /// </summary>
    [EnumMember]
    Auto = 1,

    // Names the serializers and MobiScan use for the members above.
    ManualOnly = Manual,
    AUTO_PROVISIONING = Auto,
    MANUAL_PROVISIONING_ENABLED = Manual
  }
}
