/*
 * Top-level configuration profile holding a name, version and platform code, an encryption type
 * with an UnencryptedPassword, and the cold-boot and compression options. It also carries
 * comments, an escape character and SettingList, which holds the MobiScanSetting entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;

namespace Dratavo.MobiControlStage.Contracts.Data
{
    [DataContract]
    public class MobiScanConfigProfile
    {
        [DataMember]
        public string ConfigName { get; set; }
        [DataMember]
        public string Version { get; set; }
        [DataMember]
        public int Platform { get; set; }
        [DataMember]
        public ProfileEncryptType EncryptionType { get; set; }
        [DataMember]
        public string UnencryptedPassword { get; set; }
        [DataMember]
        public bool ApplyColdBoot { get; set; }
        [DataMember]
        public int Compression { get; set; }
        [DataMember]
        public string Comments { get; set; }
        [DataMember]
        public string EscapeCharacter { get; set; }
        /// <summary>
        /// A lazy sequence assigned here is enumerated when the profile is serialized, not when the
        /// property is set.
        /// </summary>
        [DataMember]
        public IEnumerable<MobiScanSetting> SettingList { get; set; }
    }
}
