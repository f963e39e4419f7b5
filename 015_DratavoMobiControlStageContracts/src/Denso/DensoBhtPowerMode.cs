using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Denso
{
  /// <summary>
  /// Specifies the power save mode of scanner from CAM, PSP, Fust-PSP and Max-PSP
  /// </summary>
  [DataContract]
  public enum DensoBhtPowerMode
  {
    /// <summary>
    /// CAM
    /// </summary>
    [EnumMember]
    PowerSaveCam = 0,

    /// <summary>
    /// PSP
    /// </summary>
    [EnumMember]
    PowerSavePsp = 1,

    /// <summary>
    /// Fast-PSP
    /// </summary>
    [EnumMember]
    PowerSaveFastPsp = 2,

    /// <summary>
    /// Max-PSP
    /// </summary>
    [EnumMember]
    PowerSaveMaxPsp = 3,

    // Names the serializers and MobiScan use for the members above.
    ConstantAccess = PowerSaveCam,
    Fast = PowerSaveFastPsp
  }
}
