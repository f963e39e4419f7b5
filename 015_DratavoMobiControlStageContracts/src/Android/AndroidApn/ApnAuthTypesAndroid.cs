/*
 * APN authentication options; as EnumMember values they serialize by name, so renaming one changes
 * the contract.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Android.AndroidApn
{
  [DataContract]
  public enum ApnAuthTypesAndroid
  {
    [EnumMember]
    None = 0,
    [EnumMember]
    PAP = 1,
    [EnumMember]
    CHAP = 2,
    [EnumMember]
    PapChap = 3,
  }
}
