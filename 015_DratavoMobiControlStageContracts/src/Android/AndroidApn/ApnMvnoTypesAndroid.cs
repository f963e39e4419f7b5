/*
 * Lists the MVNO match kinds an Android APN can use; None, first, is the default.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Android.AndroidApn
{
    public enum ApnMvnoTypesAndroid
    {
        [EnumMember]
        None,

        [EnumMember]
        SPN,

        [EnumMember]
        IMSI,

        [EnumMember]
        GID
    }
}
