using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Android.AndroidWireless
{
  /// <summary>
  /// Open = 0, so an unset field of this type reads as open authentication.
  /// </summary>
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
  }
}
