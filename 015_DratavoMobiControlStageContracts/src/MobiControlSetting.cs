/*
 * Holds device agent settings as an OtherSetting subtype. These are the device, site and server
 * naming, storage and class text, several integer option codes, an agent name, a retry delay and a
 * Broadcast flag.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data
{
    [DataContract]
    public sealed class MobiControlSetting : OtherSetting
    {
        [DataMember]
        public string DeviceName { get; set; }
        [DataMember]
        public string SiteName { get; set; }
        [DataMember]
        public string ServerAddress { get; set; }
        [DataMember]
        public string StableStorage { get; set; }
        [DataMember]
        public string DeviceClass { get; set; }
        [DataMember]
        public int NameType { get; set; }
        [DataMember]
        public int Method { get; set; }
        [DataMember]
        public int AgentId { get; set; }
        [DataMember]
        public int Rebranding { get; set; }
        [DataMember]
        public int DeviceIdType { get; set; }
        [DataMember]
        public string AgentName { get; set; }
        /// <summary>
        /// RetryDelay is a bare int, so its unit is set by whatever code reads it, not by this
        /// type.
        /// </summary>
        [DataMember]
        public int RetryDelay { get; set; }
        [DataMember]
        public bool Broadcast { get; set; }
    }
}
