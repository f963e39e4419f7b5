using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine
{
  /// <summary>
  /// Data Contract for StaticIp profile userdefine.
  /// </summary> 

  [DataContract]
  public class StaticIpUserDefines : UserDefines
  {
    /// <summary>
    /// Adapter names user define.
    /// </summary>
    [DataMember]
    public bool AdapterNamesUserDefine { get; set; }

    /// <summary>
    /// IPv4 Addresses user define.
    /// </summary>
    [DataMember]
    public bool Ipv4AddressesUserDefine { get; set; }

    /// <summary>
    /// Subnet mask user define.
    /// </summary>
    [DataMember]
    public bool SubnetMaskUserDefine { get; set; }

    /// <summary>
    /// Gateway user define.
    /// </summary>
    [DataMember]
    public bool GatewayUserDefine { get; set; }
    
    /// <summary>
    /// DNS user define.
    /// </summary>
    [DataMember]
    public bool DnsUserDefine { get; set; }
  }
}
