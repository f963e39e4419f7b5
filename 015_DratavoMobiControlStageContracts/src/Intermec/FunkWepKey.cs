/*
 * Holds four WEP key strings and an integer KeyIndex, the key data behind
 * IntermecFunkWiFiProfile.WepKey; it uses a plain int index rather than the enum that WepData
 * uses.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Intermec
{
    public sealed class FunkWepKey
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
