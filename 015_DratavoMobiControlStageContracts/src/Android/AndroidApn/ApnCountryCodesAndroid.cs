/*
 * Four serializable members numbered 0 to 3; Abkhazia, being 0, is what an unset field of this
 * type holds.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Android.AndroidApn
{
  [DataContract]
  public enum ApnCountryCodesAndroid
  {
    [EnumMember]
    Abkhazia = 0,
    [EnumMember]
    Wep = 1,
    [EnumMember]
    WpaPersonal = 2,
    [EnumMember]
    Wpa2Personal = 3,
  }
}
