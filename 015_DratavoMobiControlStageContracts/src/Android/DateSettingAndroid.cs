/*
 * Holds a date as separate year, month and day integers; nothing here rejects an impossible date
 * such as month 13.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Android
{   
    [DataContract]
    public sealed class DateSettingAndroid : OtherSetting
    {   
        [DataMember]
        public int Year { get; set; }

        [DataMember]
        public int Month { get; set; }

        [DataMember]
        public int Day { get; set; }
    }
}
