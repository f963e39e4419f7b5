/*
 * Intermediate base for device settings, adding only OtherSettingName alongside the inherited
 * SettingName.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data
{   
    [DataContract]
    public class OtherSetting : MobiScanSetting
    {
        [DataMember]
        public string OtherSettingName { get; set; }
    }
}
