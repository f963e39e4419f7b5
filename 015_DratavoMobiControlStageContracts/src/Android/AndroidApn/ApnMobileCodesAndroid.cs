/*
 * Eight serializable members, None through PeapTls, numbered 0 to 7 and serialized by name.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Android.AndroidApn
{
  [DataContract]
  public enum ApnMobileCodesAndroid
  {
    /// <summary>
    /// Zero, so a field that is never set holds None.
    /// </summary>
    [EnumMember]
    None = 0,
    [EnumMember]
    Leap = 1,
    [EnumMember]
    EapFast = 2,
    [EnumMember]
    PeapMschap = 3,
    [EnumMember]
    PeapGtc = 4,
    [EnumMember]
    EapTls = 5,
    [EnumMember]
    EapTtls = 6,
    [EnumMember]
    PeapTls = 7,
  }
}
