using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data
{
  /// <summary>
  /// Static IP profile Data Contract.
  /// </summary> 

  [DataContract]
  public sealed class StaticIpSetting : WiFiProfile
  {
    /// <summary>
    /// Semi-colon separated names of network adapters for which to apply the configuration
    /// </summary>
    [DataMember]
    public string AdapterNames { get; set; }

    /// <summary>
    /// Semi-colon separated IPv4 addresses that need to be set on the device
    /// </summary>
    [DataMember]
    public string Ipv4Addresses { get; set; }

    /// <summary>
    /// Semi-colon separated subnet masks which corresponding to the IP addresses
    /// </summary>
    [DataMember]
    public string SubnetMask { get; set; }

    /// <summary>
    /// Default gateway IP address
    /// </summary>
    [DataMember]
    public string Gateway { get; set; }

    /// <summary>
    /// Preferred DNS IP addresses
    /// </summary>
    [DataMember]
    public string Dns { get; set; }
  }
}
