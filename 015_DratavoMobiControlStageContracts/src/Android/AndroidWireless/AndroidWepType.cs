/*
 * Five serializable members numbered 0 to 4; PEAP is zero, so an unset field holds PEAP.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Android.AndroidWireless
{
  [DataContract]
  public enum AndroidWepType
  {
    [EnumMember]
    PEAP = 0,
    [EnumMember]
    TLS = 1,
    [EnumMember]
    LEAP = 2,
    [EnumMember]
    TTLS = 3,
    [EnumMember]
    EapFast = 4,
  }
}
