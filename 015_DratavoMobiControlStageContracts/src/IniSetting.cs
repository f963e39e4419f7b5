/*
 * Describes a single INI file entry as an OtherSetting subtype: the file, section and key, and the
 * Data string stored there.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data
{
    [DataContract]
    public sealed class IniSetting : OtherSetting
    {
        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string SectionName { get; set; }

        [DataMember]
        public string KeyName { get; set; }

        [DataMember]
        public string Data { get; set; }
    }
}
