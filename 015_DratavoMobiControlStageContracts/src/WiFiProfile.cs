using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data
{
    /// <summary>
    /// Derived contracts can only be exchanged because this class and MobiScanSetting also carry
    /// [DataContract].
    /// </summary>
    [DataContract]
    public class WiFiProfile : MobiScanSetting
    {
        /// <summary>
        /// WiFi Profile Name
        /// </summary>        
        [DataMember]
        public string WiFiProfileName { get; set; }

        /// <summary>
        /// Time to wait to establish connection
        /// </summary>        
        [DataMember]
        public int WaitForConnection { get; set; }

        /// <summary>
        /// Held as an int rather than a bool, so any integer passes serialization and no range is
        /// enforced here.
        /// </summary>
        [DataMember]
        public int EnableRadio { get; set; }
    }
}
