/*
 * An OtherSetting data contract holding a file path, a data string and an IsCompacted flag.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data
{
  [DataContract]
  public sealed class XmlConfigSetting : OtherSetting
  {
    [DataMember]
    public string FilePath { get; set; }

    [DataMember]
    public string Data { get; set; }

    [DataMember]
    public bool IsCompacted { get; set; }
  }
}
