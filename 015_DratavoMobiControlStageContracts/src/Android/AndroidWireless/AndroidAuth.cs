/*
 * Wi-Fi authentication modes with five contract members numbered 0 to 4; each later name is an
 * alias sharing one of those numbers.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Android.AndroidWireless
{
  [DataContract]
  public enum AndroidAuth
  {
    [EnumMember]
    Open = 0,

    [EnumMember]
    Wep = 1,

    [EnumMember]
    WpaPersonal = 2,

    [EnumMember]
    Wpa2Personal = 3,

    [EnumMember]
    Enterprise802X = 4,

    // Names the serializers and MobiScan use for the members above.
    WEP = Wep,
    /// <summary>
    /// Aliases carry no EnumMember, so WPA2PSK serializes as Wpa2Personal, and ToString may print
    /// any name that shares value 3.
    /// </summary>
    WPA2PSK = Wpa2Personal,
    WPA2_Personal = Wpa2Personal,
    WPAPSK = WpaPersonal,
    WPA_Enterprise = Enterprise802X,
    WPA_Personal = WpaPersonal,
    EAP = Enterprise802X,
    OPEN = Open,
    WPA = WpaPersonal,
    WPA2 = Wpa2Personal,
    WPA2_PSK = Wpa2Personal,
    WPA_PSK = WpaPersonal
  }
}
