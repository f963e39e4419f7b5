using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data
{
  /// <summary>
  /// URL Setting Data Contract.
  /// </summary> 

  [DataContract]
  public sealed class UrlSetting : OtherSetting
  {
    /// <summary>
    /// Specifies the URL address.
    /// </summary> 
    [DataMember]
    public string Address { get; set; }
  }
}
