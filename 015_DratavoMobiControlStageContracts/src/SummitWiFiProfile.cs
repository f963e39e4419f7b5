using System.Runtime.Serialization;
using Dratavo.MobiControlStage.Contracts.Data.Summit;
using System.Xml.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data
{
  /// <summary>
  /// Summit Data Contract.
  /// </summary>

  [DataContract]
  public sealed class SummitWiFiProfile : WiFiProfile
  {
    /// <summary>
    /// Specifies the profile name.
    /// </summary>
    [DataMember]    
    [CorrelationData]
    public string ConfigName { get; set; }

    /// <summary>
    /// Specifies the SSID of the access point.
    /// </summary>
    [DataMember]
    [CorrelationData("ConfigName")]
    public string Ssid { get; set; }        

    /// <summary>
    /// Specifies the device name.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    [CorrelationData]
    public string ClientName { get; set; }

    /// <summary>
    /// Specifies the max radio transmit power.
    /// </summary>
    [DataMember]
    public SummitTransmitPower TransmitPower { get; set; }

    /// <summary>
    /// Specifies the authentication method to use.
    /// </summary>
    [DataMember]
    public SummitAuth AuthenticationType { get; set; }    

    /// <summary>
    /// Specifies the EAP method to be use (only for LEAP).
    /// </summary>
    [DataMember]
    public SummitEap EapType { get; set; }

    /// <summary>
    /// Specifies the power save mode.
    /// </summary>
    [DataMember]
    public SummitPowerSave PowerSave { get; set; }

    /// <summary>
    /// Specifies the encryption method.
    /// </summary>
    [DataMember]
    public SummitWepType WepType { get; set; }

    /// <summary>
    /// Specifies the radio bit rate.
    /// </summary>
    [DataMember]
    public SummitBitrate Bitrate { get; set; }

    /// <summary>
    /// Specifies the radio either operate 802.11a or b or g.
    /// </summary>
    [DataMember]
    public SummitRadioMode RadioMode { get; set; }

    /// <summary>
    /// Specifies the username.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public string UserName { get; set; }

    /// <summary>
    /// Specifies the password.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public string Password { get; set; }

    /// <summary>
    /// Specifies the Pre-shared Wi-Fi Encryption Key.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public string Psk { get; set; }

    /// <summary>
    /// Specifies the Wi-Fi encryption adapter. 
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public string WepKeys { get; set; }

    /// <summary>
    /// Specifies the PAC file name (only for EAP-FAST).
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public string PacFileName { get; set; }

    /// <summary>
    /// Specifies the password for PAC file (only for EAP-FAST).
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public string PacPassword { get; set; }

    /// <summary>
    /// Specifies the server certificate file (only for EAP-TLS, PEAP-TLS and EAP-FAST).
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public string ServerCertFileName { get; set; }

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
  }
}
