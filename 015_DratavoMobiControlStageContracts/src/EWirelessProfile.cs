using System.Runtime.Serialization;
using Dratavo.MobiControlStage.Contracts.Data.EWireless;
using System.Xml.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data
{
  /// <summary>
  /// EWireless profile Data Contract.
  /// </summary>
  public sealed class EWirelessProfile : WiFiProfile
  {
    /// <summary>
    /// Specifies the network name.
    /// Maximum length of the network name is 32 characters.
    /// </summary>
    [DataMember]
    [CorrelationData]
    public string NetworkName { get; set; }

    /// <summary>
    /// Specifies the profile name.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public string ProfileName { get; set; }

    /// <summary>
    /// Specifies the certificate authority.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public string ClientCert { get; set; }

    /// <summary>
    /// Specifies the server certificate file.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public string ServerCertFileName { get; set; }

    /// <summary>
    /// Specifies the string representing the name of the wireless network 
    /// as it is shown in the Windows XP Configure Wireless Instance dialog box.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    [CorrelationData("NetworkName")]
    public string FriendlyName { get; set; }

    /// <summary>
    /// Specifies the SSID of the access point.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    [CorrelationData("NetworkName")]
    public string Ssid { get; set; }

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
    [XmlIgnore]
    public bool Ieee8021X { get; set; }

    /// <summary>
    /// Specifies the authentication method used to authenticate the user.
    /// </summary>
    [DataMember]
    public EWirelessAuth Authentication { get; set; }

    /// <summary>
    /// Specifies the encryption method used for 802.11 WEP.
    /// </summary>
    [DataMember]
    public EWirelessEncrypt Encryption { get; set; }


    /// <summary>
    /// Defines whether an encryption key is automatically generated.
    /// This member will be obsolete in future release.
    /// </summary>    
    [XmlIgnore]
    public int AutoKey { get; set; }

    /// <summary>
    /// Specifies the index of the WEP key used by all members in the 802.11 wireless network.
    /// </summary>
    [DataMember]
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
    public EWirelessEap EapType { get; set; }

    /// <summary>
    /// Specifies the EAP user identity sent to the authentication server 
    /// during EAP (=802.1X) authentication.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public string Identity { get; set; }

    /// <summary>
    /// Specifies the password of the user.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public string Password { get; set; }

    /// <summary>
    /// Specifies the anonymous name sent to the server during EAP authentication.
    /// </summary>
    /// <remarks>
    /// Please note that currently this feature is only supported on Windows Mobile 5.0 devices 
    /// with EAP-PEAP.
    /// </remarks>
    [DataMember]
    [XmlIgnore]
    public string Anonymous { get; set; }

    /// <summary>
    /// Specifies the validate server.
    /// </summary>
    [DataMember]
    public bool ValidateServer { get; set; }

    /// <summary>
    /// Defines how to connects the Internet or for Work.
    /// </summary>
    /// <remarks>
    /// Applies to: Windows Mobile 6 Professional and Windows Mobile 
    /// 6 Classic.
    /// </remarks>
    [DataMember]
    [XmlIgnore]
    public ConnectionType ConnectsTo { get; set; }

    /// <summary>
    /// Specifies the WEP key used for encryption. 
    /// Maximum length of the WEP key is 12 characters.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public EWirelessWepKey WepKey { get; set; }

    /// <summary>
    /// Defines whether the preceding WEP key is automatically generated.
    /// </summary>
    /// <remarks>
    /// Applies to: Windows Mobile 6 Professional and Windows Mobile 
    /// 6 Classic
    /// </remarks>
    [DataMember]
    [XmlIgnore]
    public bool AutomaticProvidedKey { get; set; }

    /// <summary>
    /// Specifies the Pre-shared Wi-Fi Encryption Key.
    /// </summary>
    [DataMember]
    public string Psk { get; set; }

    /// <summary>
    /// Defines whether network will be hidden.
    /// </summary>
    [DataMember]
    public bool HiddenNetwork { get; set; }
  }
}
