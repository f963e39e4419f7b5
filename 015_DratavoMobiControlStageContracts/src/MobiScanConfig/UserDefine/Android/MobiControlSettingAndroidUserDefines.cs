/*
 * Holds the same four bool flags as ApnSettingAndroidUserDefines, for enrollment name, device
 * name, site name and server address. It is its own UserDefines subtype, so the two remain
 * separate contracts.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.Android
{
    [DataContract]
    public sealed class MobiControlSettingAndroidUserDefines : UserDefines
    {
        [DataMember]
        public bool AndroidEnrollmentNameUserDefine { get; set; }

        [DataMember]
        public bool DeviceNameUserDefine { get; set; }

        [DataMember]
        public bool SiteNameUserDefine { get; set; }

        [DataMember]
        public bool ServerAddressUserDefine { get; set; }
    }
}
