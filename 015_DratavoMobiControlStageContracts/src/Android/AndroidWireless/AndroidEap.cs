/*
 * Five serializable members numbered 0 to 4; None, as zero, is the value of any unset field.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Android.AndroidWireless
{
  [DataContract]
  public enum AndroidEap
  {
    [EnumMember]
    None = 0,
    [EnumMember]
    PAP = 1,
    [EnumMember]
    MSCHAP = 2,
    [EnumMember]
    Mschapv2 = 3,
    [EnumMember]
    GTC = 4,
  }
}
