using System.Runtime.Serialization;
using System.Xml.Serialization;
using Dratavo.MobiControlStage.Contracts.Data.ZeroConfig;

namespace Dratavo.MobiControlStage.Contracts.Data
{
  /// <summary>
  /// ZeroConfig profile Data Contract.
  /// </summary>
  [DataContract]
  public sealed class ZeroConfigProfile : WiFiProfile
  {
    /// <summary>
    /// Specifies the network name.
    /// </summary>
    [DataMember]
    [CorrelationData]
    public string NetworkName { get; set; }

    /// <summary>
    /// Defines whether packets are transmitted between wireless network clients and 
    /// by way of an access point, whether packets are transmitted between wireless network clients, 
    /// or whether this element is not defined.
    /// </summary>
    [DataMember]
    public int AdHoc { get; set; }

    /// <summary>
    /// Defines whether 802.1X wireless network support is enabled.
    /// </summary>
    [DataMember]
    public int Ieee8021X { get; set; }

    /// <summary>
    /// Specifies the authentication method used to authenticate the user.
    /// </summary>
    [DataMember]
    public WzcAuth Authentication { get; set; }

    /// <summary>
    /// Specifies the encryption method used for 802.11 WEP.
    /// </summary>
    [DataMember]
    public WzcEncrypt Encryption { get; set; }


    /// <summary>
    /// Defines whether an encryption key is automatically generated.
    /// </summary>    
    [DataMember]
    public int AutoKey { get; set; }

    /// <summary>
    /// Specifies the index of the WEP key used by all members in the 802.11 wireless network.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public int KeyIndex { get; set; }

    /// <summary>
    /// Specifies the value of the key at the KeyIndex index value. 
    /// The key size is determined by the KeyLength value.
    /// </summary>
    [DataMember]
    public string NetworkKey { get; set; }

    /// <summary>
    /// Specifies the EAP method to be used in authentication.
    /// </summary>
    /// <remarks>
    /// Applies to: Windows Mobile 5.0, Windows Mobile 6 Professional and 
    /// Windows Mobile 6 Classic
    /// </remarks>
    [DataMember]
    public WzcEap EapType { get; set; }

    /// <summary>
    /// Defines whether web authentication should be serialized.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public bool WebSerializeFlag { get; set; }
  }
}
