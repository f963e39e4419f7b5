/*
 * Holds up to four WEP key strings and an integer KeyIndex that chooses among them; the class
 * carries no DataContract attribute of its own.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.EWireless
{
    public sealed class EWirelessWepKey
    {
        [DataMember]
        public int KeyIndex { get; set; }

        [DataMember]
        public string Key1 { get; set; }

        [DataMember]
        public string Key2 { get; set; }

        [DataMember]
        public string Key3 { get; set; }

        [DataMember]
        public string Key4 { get; set; }
    }
}
