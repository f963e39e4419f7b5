using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Android
{   
    /// <summary>
    /// Settings for Time sync and time zone
    /// </summary>
    [DataContract]
    public sealed class TimeSyncSettingsAndroid : OtherSetting
    {
        /// <summary>
        /// Default server to get the current date time from
        /// </summary>
        [DataMember]
        public string DefaultServer { get; set; }

        /// <summary>
        /// Secondary server as backup to get data time from
        /// </summary>
        [DataMember]
        public string SecondaryServer { get; set; }

        /// <summary>
        /// Time zone id, which is fixed in android framework, specified in 
        /// http://developer.android.com/reference/java/util/TimeZone.html#getAvailableIDs()
        /// </summary>
        [DataMember]
        public string TimeZoneId { get; set; }

        /// <summary>
        /// Time Zone display name
        /// </summary>
        [DataMember]
        public string TimeZoneDisplayName { get; set; }
    }
}
