using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data
{
  /// <summary>
  /// Registry Setting Data Contract
  /// </summary>
  [DataContract]
  public sealed class RegistrySetting : OtherSetting
  {
    /// <summary>
    /// Registry Hive specifies the top level hive name to be accessed and need to update registry key
    /// </summary>
    [DataMember]
    public int RegistryHive { get; set; }

    /// <summary>
    /// Key Path is the path containing registry key
    /// </summary>
    [DataMember]
    public string KeyPath { get; set; }

    /// <summary>
    /// Registry Name is the name of the registry key that need to be updated
    /// </summary>
    [DataMember]
    public string RegistryName { get; set; }

    /// <summary>
    /// Data type of the registry data
    /// </summary>
    [DataMember]
    public int DataType { get; set; }

    /// <summary>
    /// Indicates whether hex or decimal option is set and is only used for radio buttons
    /// </summary>
    [DataMember]
    public int HexDecimal { get; set; }

    /// <summary>
    /// Data contains the value to be stored in a particular registry key
    /// </summary>
    [DataMember]
    public string RegistryData { get; set; }
  }
}
