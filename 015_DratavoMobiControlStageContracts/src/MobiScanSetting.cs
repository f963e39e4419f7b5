/*
 * Base of the profile and setting classes, each of which inherits a SettingName plus a UserDefines
 * value from here.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data
{
    /// <summary>
    /// Mobiscan profile class
    /// </summary>
    [DataContract]
    public class MobiScanSetting
    {
        [DataMember]
        public string SettingName { get; set; }

        [DataMember]
        public MobiScanConfig.UserDefine.UserDefines SettingUserDefines { get; set; }
    }
}
